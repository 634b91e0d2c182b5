/*
 * Drives an asset booking page: it works out whose bookings are shown, fills the category list
 * from that employee's group, and serves a set of static page methods that the browser calls one
 * after another (sub-categories, assets, a month of availability, slots, save, cancel, asset
 * remarks). The employee code lives in hidden fields on the page, and each page method builds its
 * own BookingSystem from the session "Provider" value, so page methods share no state other than
 * the session. A caller mode of "hr", "HOD" or empty is passed from the client into most methods.
 * The mode decides whose employee code is used, which remark text is written and whether approval
 * fields are set.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Configuration;
using Microsoft.VisualBasic;
using SpineWorkFlow;

public partial class Booking_AssetsBooking : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Reassigned with a new BookingSystem by FillDropDown and CheckGroups. The page object is
    /// rebuilt on every request, so neither this field nor objWorkFlow keeps a value between
    /// postbacks.
    /// </summary>
    BrasaRo.BookingSystem objBooking = null;
    WorkFlowRules objWorkFlow = null; //Declare Object Here....
    /// <summary>
    /// The message labels are cleared on every request, postbacks included. All other setup runs
    /// only on the first GET.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        /// Setting Message Labels To Empty 
        lblErrMsg.Text = "";
        lblMsg.Text = "";
     
        // Values set here survive postbacks only through the hidden fields and view state.
        // HdnEmp_ValueChanged relies on hdnEmpCode and related fields posted back from this first
        // render.
        if (!IsPostBack)
        {
            try
            {
                /// Title Of Page 
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                // <-----------------------Page Role Assignment------------------>
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    // When page access validation returns 0, the rest of setup is skipped, so the
                    // hidden fields keep their defaults and the category list stays empty.
                    return;
                }
                /// <----------Page Role Assignment End------------->

                hdnCallFrom.Value = Convert.ToString(Request.QueryString["CallFrom"]);
                hdnWFDefined.Value = "0"; 
                trEmp.Visible = false;

                if (hdnCallFrom.Value != "")
                {
                    General.GetCurrentEmp();
                    // The query value arrives encoded and is decoded before it is compared with
                    // "hr" and "HOD".
                    hdnCallFrom.Value = General.DecodeData(hdnCallFrom.Value);
                }
                if (hdnCallFrom.Value == "hr" || hdnCallFrom.Value == "HOD")
                {
                    if (hdnCallFrom.Value == "hr")
                    {
                        // HR mode also calls ValidateRoleEmp with role code "3" before the
                        // employee picker is shown.
                        General.ValidateRoleEmp("3");
                    }
                    if (hdnCallFrom.Value == "HOD")
                    {
                        General.GetCurrentEmp();
                    }
                    // In HR or HOD mode the employee picker row is shown and the current user's
                    // code goes into hdnHrCode. hdnEmpCode stays empty until an employee is
                    // picked, so categories are not loaded yet.
                    trEmp.Visible = true;
                    hdnHrCode.Value = Convert.ToString(General.GetCurrentEmp());
                }
                else
                {
                    // In self mode the logged-in employee is also the person being booked for, so
                    // the category list can be filled at once.
                    hdnEmpCode.Value = Convert.ToString(General.GetCurrentEmp());
                    FillDropDown();
                }
                objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                objBooking = new BrasaRo.BookingSystem(Convert.ToString(Session["Provider"]));
                // The group check runs only in self mode. In HR or HOD mode hdnEmpCode is still
                // empty, and Convert.ToInt32 of an empty string would throw a FormatException.
                if (hdnCallFrom.Value != "hr" && hdnCallFrom.Value != "HOD")
                {
                    objBooking.GetGroupID(Convert.ToInt32(hdnEmpCode.Value));
                    CheckGroups();
                }
            }
            catch (Exception ex)
            {
                // The exception is kept in a shared global for the error page. Passing false to
                // Redirect avoids ending the response with a ThreadAbortException.
                SpineCommon.GlobalFunctions.gException = ex;
               Response.Redirect("~/ErrorPage.aspx", false);
            }
        }

       
    }
    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET only accepts a change to Page.Theme during PreInit or earlier, which is why the
        // theme is set here.
        this.Page.Theme = General.LoadTheme();
    }
    protected void btnShow_Click(object sender, EventArgs e)
    {
        
    }

    /// <summary>
    /// Looks up the group of the employee in hdnEmpCode and binds that group's category heads to
    /// ddlCategory. Conversion.Val turns an empty or non-numeric group id into 0, and with group 0
    /// the list is left empty. hdnEmpCode must hold a number, otherwise Convert.ToInt32 throws.
    /// </summary>
    private void FillDropDown()
    {
         objBooking = new BrasaRo.BookingSystem(Convert.ToString(Session["Provider"]));
         objBooking.GetGroupID(Convert.ToInt32(hdnEmpCode.Value));
         int intGroupID = Convert.ToInt32(Conversion.Val(objBooking.BK_GroupId));
        
        ddlCategory.Items.Clear();
        if (ddlCategory.Items.Count == 0)
        {
            if (intGroupID != 0)
            {

                DataTable dt = objBooking.GetBK_AssetsCategoryHeadGroupBases(intGroupID);
                ddlCategory.DataSource = dt;
                // Converting a DataColumn without an expression to a string gives its column name,
                // so the text and value fields bind to those two columns.
                ddlCategory.DataTextField = Convert.ToString(dt.Columns["AssetsCategoryHeadName"]);
                ddlCategory.DataValueField = Convert.ToString(dt.Columns["AssetsCategoryHeadId"]);
                ddlCategory.DataBind();
                // A blank first entry means no category is preselected. The client then has to
                // pick one before it can ask for sub-categories.
                ddlCategory.Items.Insert(0, new ListItem("", ""));

            }
        }
        if (ddlSubCategory.Items.Count == 0)
        {
        }

    }


    /// <summary>
    /// HdnEmp holds the picker's text, split on "-" with the second piece used as the employee
    /// code. For example "Name-1234" gives words[1] = "1234". Text with no dash makes words[1]
    /// throw, and a dash inside the first part shifts which piece is taken.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {

        lEmp.Text = HdnEmp.Value;

        if (lEmp.Text != "")
        {
            string[] delimiters = { "-" };
            string[] words = lEmp.Text.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
            hdnEmpCode.Value = Convert.ToString(words[1]);
            // The group check comes before the category fill, so a missing group is reported even
            // though FillDropDown then leaves the list empty.
            CheckGroups();
            FillDropDown();
        }
        else
        {
            // Clearing the picker also clears the employee code and the category list, so nothing
            // stale can be booked for the previous employee.
            hdnEmpCode.Value = string.Empty;
            ddlCategory.Items.Clear();
        }

    }

    /// <summary>
    /// Shows an error popup when the employee in hdnEmpCode has no group (group id 0). It only
    /// warns and does not stop the caller's later steps.
    /// </summary>
    private void CheckGroups()
    {
        objBooking = new BrasaRo.BookingSystem(Convert.ToString(Session["Provider"]));
        objBooking.GetGroupID(Convert.ToInt32(hdnEmpCode.Value));
        int intGroupID = Convert.ToInt32(Conversion.Val(objBooking.BK_GroupId));
        if (intGroupID == 0)
        {
            Message.ShowError_UP(this, "* Groups are not defined for you, Contact your administrator.", "Error");

        }
        else
        {
        }
    }


    /// <summary>
    /// Called from client script with the chosen category head and employee. Each row becomes a
    /// text/value ListItem that is serialised back to the browser, and an empty table gives an
    /// empty list.
    /// </summary>
    [System.Web.Services.WebMethod]
    public static ArrayList GetSubCategory(Int32 HeadCategoryID,Int32 EmpCode)
    {
        BrasaRo.BookingSystem objBooking = new BrasaRo.BookingSystem(Convert.ToString(HttpContext.Current.Session["Provider"]));
        // The local ArrayList is named ListItem. In the `new ListItem(...)` expressions the name
        // still resolves to the WebControls type, because a `new` expression looks the name up as
        // a type.
        DataTable dtSbCat; ArrayList ListItem = new ArrayList();
        dtSbCat = objBooking.FillBK_AssetsCategoryForBooking(HeadCategoryID,EmpCode);
        if (dtSbCat.Rows.Count > 0)
        {
            for (int i = 0; i < dtSbCat.Rows.Count; i++)
            {
                ListItem.Add(new ListItem(Convert.ToString(dtSbCat.Rows[i]["AssetsCategoryName"]), (Convert.ToString(dtSbCat.Rows[i]["AssetsCategoryId"]))));

            }
        }
        return ListItem;
    }


    /// <summary>
    /// Returns the assets in one category as name/id pairs for the asset dropdown, or an empty list
    /// when none exist.
    /// </summary>
    [System.Web.Services.WebMethod]
    public static ArrayList GetAssetsList(Int32  CategoryId)
    {
         BrasaRo.BookingSystem objBooking = new BrasaRo.BookingSystem(Convert.ToString(HttpContext.Current.Session["Provider"]));
        DataTable dtAssets; ArrayList ListItem = new ArrayList();
        dtAssets = objBooking.FillBK_AssetsMaster(CategoryId);
        if (dtAssets.Rows.Count > 0)
        {
            for (int i = 0; i < dtAssets.Rows.Count; i++)
            {
                ListItem.Add(new ListItem(Convert.ToString(dtAssets.Rows[i]["BK_AssetsName"]), (Convert.ToString(dtAssets.Rows[i]["BK_AssetsId"]))));

            }
        }
        return ListItem;
    }

    /// <summary>
    /// Builds, for one asset and one calendar month, a map from date ("MM-dd-yyyy") to ready-made
    /// HTML. The HTML is an availability link, plus a cancel link when the given employee holds
    /// bookings that day. MonthName must be a full English month name, or ParseExact throws.
    /// </summary>
    [System.Web.Services.WebMethod]
    public static Dictionary<string, string> GetAvailabilityList(Int32 AssetsID, String MonthName, Int32 Year, int EmpCode, string CallFromHr)
    {
        BrasaRo.BookingSystem objBooking = new BrasaRo.BookingSystem(Convert.ToString(HttpContext.Current.Session["Provider"]));
        DataTable dtAvailabilty,dtdisinctdate,dtchildData; string empDet = ""; ArrayList ListItem = new ArrayList();
        Dictionary<string, string> finalData = new Dictionary<string,string>(); 
        string startdate = ""; string enddate = "";

        string AType = ""; string tdStyle = ""; string empSlotDet = "";
        string empDet2 = ""; string BlockName = ""; string message = "";
        string Cancel = ""; string mode = ""; string cancelbtn = ""; string CallFrom = CallFromHr;
        int nextval = 0; int Emp_Code = EmpCode; Int32 sMonth = 0; string message1 = "Booked Slots";
        DateTime datestart; DateTime dateend; Boolean blfullmatch = false;
        // Example: MonthName "February" with Year 2024 gives sMonth 2, a start of 2024-02-01 and
        // an end of 2024-02-29, because one month is added and then one day taken away.
        sMonth = System.DateTime.ParseExact(MonthName, "MMMM", new System.Globalization.CultureInfo("en-US")).Month;
        Int32 intYear = Year;
        datestart = new DateTime(Year, sMonth, 1);
        dateend = datestart.AddMonths(1).AddDays(-1);
        // The dates go to FillTimeAvailability as strings in the server's current culture format,
        // not in a fixed format.
        startdate = Convert.ToString(datestart);
        enddate = Convert.ToString(dateend);

        objBooking.BK_AssetsId = AssetsID;
        dtAvailabilty = objBooking.FillTimeAvailability(startdate, enddate);
         // ToTable with true keeps only the distinct combinations of the listed columns. Each date
         // can still have several rows, one per slot and booking.
         dtdisinctdate = dtAvailabilty.AsDataView().ToTable(true, "BK_date", "BK_PeriodTypeMode", "BK_BookedDate", "Emp_code", "emp_t_code", "emp_name", "BK_FromTime", "BK_ToTime", "BK_Isavailable","BK_ID","BK_Remark");
        if (dtdisinctdate.Rows.Count > 0)
        {
            for (int j = 0; j < dtdisinctdate.Rows.Count; j++)
            {
                dtchildData = new DataTable();
                // Per-date values are reset here, but mode is not. A period-type code other than
                // 1, 2 or 3 therefore keeps the mode of the previous row.
                nextval = 0; 
                BlockName = ""; AType = ""; message = ""; Cancel = "";
                DateTime datedate = Convert.ToDateTime(dtdisinctdate.Rows[j]["BK_date"]);
                message1 = "Booked Slots";
                // Picks every distinct row for the same date, using the DateTime's string form
                // inside the filter expression.
                dtchildData = dtdisinctdate.Select("BK_date='" + datedate + "'").CopyToDataTable();
                // cMatch counts all raw slot rows on this date and nMatch counts the available
                // ones. Example: 4 slots with 1 free gives cMatch 4 and nMatch 1, a partial day. 4
                // free gives a full match, and 0 free gives Booked.
                int cMatch = (from DataRow dr in dtAvailabilty.AsEnumerable()
                              where Convert.ToDateTime(dr["BK_date"]) == datedate
                              select dr).Count();
                int nMatch = (from DataRow dr in dtAvailabilty.AsEnumerable()
                              where Convert.ToInt32(dr["BK_Isavailable"]) == 1 && Convert.ToDateTime(dr["BK_date"]) == datedate
                              select dr).Count();
               
                if (Convert.ToString(dtdisinctdate.Rows[j]["BK_PeriodTypeMode"]) == "1")
                {
                    mode = "Full day";
                }
                if (Convert.ToString(dtdisinctdate.Rows[j]["BK_PeriodTypeMode"]) == "2")
                {
                    mode = "Half day";
                }
                if (Convert.ToString(dtdisinctdate.Rows[j]["BK_PeriodTypeMode"]) == "3")
                {
                    mode = "Time slots";
                }
                // When every slot is free, the popover title is dropped, since there are no booked
                // slots to list.
                if (cMatch == nMatch)
                {
                    blfullmatch = true;
                    message1 = "";
                }
                else
                {
                    blfullmatch = false;
                }


                // nextval = 1 marks a date with no free slot. Such a date gets a red "Booked"
                // label and, further down, a link with no onclick that cannot open the booking
                // popup.
                if (nMatch == 0)
                {
                    nextval = 1;
                    tdStyle = " background-color: #DA1C0B; color: white;";
                    BlockName = "Booked";
                }
               
                 if (nextval == 0) 
                {
                     if (blfullmatch == true)
                     {
                         BlockName = "Available | " + mode;
                         tdStyle = " background-color: #3bb190d1; color: white;";
                     }
                     else
                     {
                         BlockName = "Available | Partial ";
                         tdStyle = " background-color: #6CDDF2; color: white;"; 
                     }
                 }
                        // This first pass builds the slot list, the booker's details and a
                        // comma-separated list of booking ids (cancelbtn) from the date's booked
                        // rows. In non-HR mode only the given employee's slots and ids are
                        // collected. In HR mode every booked slot is listed, but only ids
                        // belonging to Emp_Code are collected.
                        if (dtdisinctdate.Rows[j]["emp_code"] != DBNull.Value)
                    {
                        empDet = ""; empSlotDet = ""; empDet2 = ""; cancelbtn = "";
                        for (int i = 0; i < dtchildData.Rows.Count; i++)
                        {
                                if (CallFrom != "hr")
                                {
                                    if (Convert.ToInt32(dtchildData.Rows[i]["BK_Isavailable"]) == 0)
                                    {
                                        if (Emp_Code == Convert.ToInt32(Conversion.Val(dtchildData.Rows[i]["emp_code"])))
                                        {
                                            empSlotDet = empSlotDet + Convert.ToString(Convert.ToDateTime(dtchildData.Rows[i]["BK_FromTime"]).ToString("HH:mm") + "-" + Convert.ToDateTime(dtchildData.Rows[i]["BK_ToTime"]).ToString("HH:mm") + "</br>");
                                            cancelbtn = cancelbtn + Convert.ToString(dtchildData.Rows[i]["Bk_ID"]) + ",";
                                            empDet = Convert.ToString(Convert.ToString(dtdisinctdate.Rows[j]["emp_t_code"])) + "-" + Convert.ToString(dtdisinctdate.Rows[j]["emp_name"]);
                                        }

                                        // The message is only built when the employee on this
                                        // distinct row is the given employee, so other people's
                                        // bookings show no details outside HR mode.
                                        if (Emp_Code == Convert.ToInt32(Conversion.Val(dtdisinctdate.Rows[j]["emp_code"])))
                                        {
                                                message = "Booked on : " + Convert.ToDateTime(dtdisinctdate.Rows[j]["BK_BookedDate"]).ToString("dd-MMM-yy") + "</br>By : " + empDet + "</br>Selected Slots : </br>" + empSlotDet + "Remark :" + Convert.ToString(dtchildData.Rows[i]["BK_Remark"]);
                                        }
                                    }
                                }
                                else
                                {
                                    if (Convert.ToInt32(dtchildData.Rows[i]["BK_Isavailable"]) == 0)
                                    {
                                        empSlotDet = empSlotDet + Convert.ToString(Convert.ToDateTime(dtchildData.Rows[i]["BK_FromTime"]).ToString("HH:mm") + "-" + Convert.ToDateTime(dtchildData.Rows[i]["BK_ToTime"]).ToString("HH:mm") + "</br>");
                                        empDet = Convert.ToString(Convert.ToString(dtchildData.Rows[i]["emp_t_code"])) + "-" + Convert.ToString(dtchildData.Rows[i]["emp_name"]);

                                        if (Emp_Code == Convert.ToInt32(Conversion.Val(dtchildData.Rows[i]["emp_code"])))
                                        {
                                            cancelbtn = cancelbtn + Convert.ToString(dtchildData.Rows[i]["Bk_ID"]) + ",";
                                        }
                                        message = "Booked on : " + Convert.ToDateTime(dtdisinctdate.Rows[j]["BK_BookedDate"]).ToString("dd-MMM-yy") + "</br>By : " + empDet + "</br>Selected Slots : </br>" + empSlotDet + "Remark :" + Convert.ToString(dtchildData.Rows[i]["BK_Remark"]);
                                    }
                                }

                        }
                    }
                

                // Only the first distinct row for a date produces an entry. Later rows for the
                // same date are skipped, which keeps Dictionary.Add from throwing on a duplicate
                // key.
                if (!finalData.Keys.Contains((Convert.ToDateTime(dtdisinctdate.Rows[j]["BK_date"])).ToString("MM-dd-yyyy")))
                {
                        for (int k = 0; k < dtchildData.Rows.Count; k++)
                        {

                            if (Convert.ToInt32(dtchildData.Rows[k]["BK_Isavailable"]) == 0)
                            {
                                // This second pass fills details only when the first pass
                                // collected no booking ids. For example, it runs when the distinct
                                // row had no employee code and the first pass was skipped.
                                if (cancelbtn == "")
                                {
                                    if (CallFrom != "hr")
                                    {
                                        if (Emp_Code == Convert.ToInt32(Conversion.Val(dtchildData.Rows[k]["emp_code"])))
                                        {
                                            empSlotDet = empSlotDet + Convert.ToString(Convert.ToDateTime(dtchildData.Rows[k]["BK_FromTime"]).ToString("HH:mm") + "-" + Convert.ToDateTime(dtchildData.Rows[k]["BK_ToTime"]).ToString("HH:mm") + "</br>");
                                            cancelbtn = cancelbtn + Convert.ToString(dtchildData.Rows[k]["Bk_ID"]) + ",";
                                            empDet = Convert.ToString(Convert.ToString(dtchildData.Rows[k]["emp_t_code"])) + "-" + Convert.ToString(dtchildData.Rows[k]["emp_name"]);
                                            if (dtchildData.Rows[k]["BK_BookedDate"] != DBNull.Value)
                                            { 
                                                message = "Booked on : " + Convert.ToDateTime(dtchildData.Rows[k]["BK_BookedDate"]).ToString("dd-MMM-yy") + "</br>By: " + empDet + "</br>Selected Slots: </br>" + empSlotDet + "Remark :" + Convert.ToString(dtchildData.Rows[k]["BK_Remark"]);
                                            }
                                        }
                                    }
                                    else { 

                                        // In HR mode, per-employee slot details are added only for
                                        // dates that still have a free slot.
                                        if (nextval == 0)
                                        {
                                        empSlotDet = empSlotDet + Convert.ToString(Convert.ToString(Convert.ToString(dtchildData.Rows[k]["emp_t_code"])) + "-" + Convert.ToString(dtchildData.Rows[k]["emp_name"])
                                            + " : </br>" + Convert.ToString(Convert.ToDateTime(dtchildData.Rows[k]["BK_FromTime"]).ToString("HH:mm")) + "-" + Convert.ToString(Convert.ToDateTime(dtchildData.Rows[k]["BK_ToTime"]).ToString("HH:mm")) + "</br>");

                                        if (Emp_Code == Convert.ToInt32(Conversion.Val(dtchildData.Rows[k]["emp_code"])))
                                        {
                                            cancelbtn = cancelbtn + Convert.ToString(dtchildData.Rows[k]["Bk_ID"]) + ",";
                                        }
                                        if (dtchildData.Rows[k]["BK_BookedDate"] != DBNull.Value)
                                        {
                                        message = "Booked on : " + Convert.ToDateTime(dtchildData.Rows[k]["BK_BookedDate"]).ToString("dd-MMM-yy") + "</br>Selected Slots: </br>" + empSlotDet + "Remark :" + Convert.ToString(dtchildData.Rows[k]["BK_Remark"]);
                                        }
                                        }
                                    
                                    }
                                }

                            }
                            // AType is rebuilt for each child row, so the anchor from the last row
                            // is the one kept. Cancel is set whenever any row belongs to Emp_Code.
                            // The data attributes carry the date, the mode and the popover text
                            // that the client script reads.
                            if (mode != "")
                            {
                                if (nextval == 0)
                                {
                                    AType = "<a class='abtn' data-dt='" + Convert.ToString(Convert.ToDateTime(dtchildData.Rows[k]["BK_date"]).ToString("dd-MMM-yy")) + "' id='atype' style = '" + tdStyle + "' onclick='ShowPopup(this)' data-toggle='popover' data-placement='top' title='" + message1
                                           + "' data-html='true'  data-content='" + message + "' data-type='" + mode + "' >" + BlockName + "</a>";
                                    // A fully available date has no booked slots, so a cancel link
                                    // is only offered on partially available dates.
                                    if (blfullmatch == false)
                                    {
                                        // Because && binds tighter than ||, this condition reduces
                                        // to the employee-code match alone, whatever the value of
                                        // CallFrom.
                                        if (Convert.ToInt32(Conversion.Val(dtchildData.Rows[k]["emp_code"])) == Emp_Code || Convert.ToInt32(Conversion.Val(dtchildData.Rows[k]["emp_code"])) == Emp_Code && CallFrom == "hr")
                                        {
                                            Cancel = "<a class='abtn' data-toggle='popover' data-id='" + cancelbtn + "' id='adel' style = 'background-color: #00B5FC; color: white;margin-left: 2px;' title='" + message1
                                          + "' data-placement='top' data-html='true' data-content='" + message + "' onclick='ShowCancelpopup(this)' > Cancel Booking </a>";
                                        }
                                        }

                                }
                                else
                                {
                                    // This branch is for fully booked dates. The link shows the
                                    // details popover but has no ShowPopup handler, so no new
                                    // booking can start from it.
                                    AType = "<a class='abtn' data-toggle='popover' data-placement='top'" +
                                      " data-html='true' data-dt='" + Convert.ToString(Convert.ToDateTime(dtchildData.Rows[k]["BK_date"]).ToString("dd-MMM-yy")) + "' id='atype' style = '" + tdStyle + "' title='" + message1
                                      + "' data-content='" + message + "'data-type='" + mode + "' >" + BlockName + "</a>";

                                    if (Convert.ToInt32(Conversion.Val(dtchildData.Rows[k]["emp_code"])) == Emp_Code || Convert.ToInt32(Conversion.Val(dtchildData.Rows[k]["emp_code"])) == Emp_Code && CallFrom == "hr")
                                    {
                                        Cancel = "<a class='abtn' data-toggle='popover' data-placement='top' data-html='true' data-id='" + cancelbtn + "' id='adel' style = 'background-color: #00B5FC; color: white;margin-left: 2px;' title='" + message1
                                      + "' data-content='" + message + "' onclick='ShowCancelpopup(this)' > Cancel Booking </a>";
                                    }
                                }

                            }

                        }

                        // The cancel link, if any, sits right after the availability link in the
                        // same calendar cell.
                        AType = AType + Cancel;
                  
                    finalData.Add(Convert.ToDateTime(dtdisinctdate.Rows[j]["BK_date"]).ToString("MM-dd-yyyy"), AType);
                }
            }
        }
       


        // Dates with no availability rows are absent from the map, and the client decides how to
        // show them.
        return finalData;
    }

    /// <summary>
    /// Returns the bookable slots (ListItem1) and the already booked slots (ListItem2) for a date
    /// range, as an anonymous object serialised to JSON.
    /// </summary>
    [System.Web.Services.WebMethod]
    public static object GetSlots(string Fromdate, string ToDate, int AssetsID, string type)
    {
        BrasaRo.BookingSystem objBooking = new BrasaRo.BookingSystem(Convert.ToString(HttpContext.Current.Session["Provider"]));
        int ntype = 0;
        // The comparisons are case-sensitive and use exactly "Full day", "HALF DAY" and "TIME
        // SLOTS". Any other text leaves ntype at 0.
        if (type == "Full day")
        {
            ntype = 1;
        }
        if (type == "HALF DAY")
        {
            ntype = 2;
        }
        if (type == "TIME SLOTS")
        {
            ntype = 3;
        }
        List<ListItem> items = new List<ListItem>();
        List<ListItem> Allitems = new List<ListItem>();
        DataTable dtAvailabilty = objBooking.GetSlotsList(Fromdate, ToDate, AssetsID, false);

        string fromdate1 = SpineCommon.GlobalFunctions.FormatDate(Fromdate, (int)SpineCommon.GlobalFunctions.DateFormatStyle.MMddyyyHHmmss);
        string ToDate1 = SpineCommon.GlobalFunctions.FormatDate(ToDate, (int)SpineCommon.GlobalFunctions.DateFormatStyle.MMddyyyHHmmss);
        // Convert.ToInt32 rounds the day span. For example, 01 to 03 of a month gives totaldays =
        // 2, so a range check further down expects 3 rows.
        int totaldays = Convert.ToInt32((Convert.ToDateTime(ToDate1) - Convert.ToDateTime(fromdate1)).TotalDays);
        if (dtAvailabilty.Rows.Count > 0)
        {
            // For a single day, every free slot is offered and every taken slot is listed, with no
            // further checks.
            if (Convert.ToDateTime(Fromdate) == Convert.ToDateTime(ToDate))
            {
                for (int i = 0; i < dtAvailabilty.Rows.Count; i++)
                {
                    if (Convert.ToInt32(dtAvailabilty.Rows[i]["BK_Isavailable"]) == 1)
                    {
                        items.Add(new ListItem()
                        {
                            Text = Convert.ToString(Convert.ToDateTime(dtAvailabilty.Rows[i]["BK_date"]).ToString("dd-MMM-yy")) + " " + Convert.ToString(Convert.ToDateTime(dtAvailabilty.Rows[i]["Bk_FromTime"]).ToString("HH:mm")) + "-" + Convert.ToString(Convert.ToDateTime(dtAvailabilty.Rows[i]["BK_ToTime"]).ToString("HH:mm")),
                            Value = Convert.ToString(dtAvailabilty.Rows[i]["Bk_Id"])
                        });
                    }
                    if (Convert.ToInt32(dtAvailabilty.Rows[i]["BK_Isavailable"]) == 0)
                        Allitems.Add(new ListItem()
                        {
                            Text = Convert.ToString(Convert.ToDateTime(dtAvailabilty.Rows[i]["BK_date"]).ToString("dd-MMM-yy")) + " " + Convert.ToString(Convert.ToDateTime(dtAvailabilty.Rows[i]["Bk_FromTime"]).ToString("HH:mm")) + "-" + Convert.ToString(Convert.ToDateTime(dtAvailabilty.Rows[i]["BK_ToTime"]).ToString("HH:mm")),
                           
                            Value = Convert.ToString(dtAvailabilty.Rows[i]["Bk_Id"])
                        });
                }
            }
            else
            {
                // A multi-day range is only offered when CheckDateRangeAvail accepts every date in
                // it. If it fails, both lists come back empty.
                if (CheckDateRangeAvail(dtAvailabilty, ntype) == true)
                {

                    for (int i = 0; i < dtAvailabilty.Rows.Count; i++)
                    {
                        // Free slots are added only when the table holds exactly one row per day
                        // in the range. For three days with two slots on one day, 4 rows are not
                        // equal to 3, so nothing is offered while booked rows are still listed.
                        if (totaldays + 1 == dtAvailabilty.Rows.Count)
                        {

                            if (Convert.ToInt32(dtAvailabilty.Rows[i]["BK_Isavailable"]) == 1)
                            {
                                items.Add(new ListItem()
                                {
                                    Text = Convert.ToString(Convert.ToDateTime(dtAvailabilty.Rows[i]["BK_date"]).ToString("dd-MMM-yy")) + " " + Convert.ToString(Convert.ToDateTime(dtAvailabilty.Rows[i]["Bk_FromTime"]).ToString("HH:mm")) + "-" + Convert.ToString(Convert.ToDateTime(dtAvailabilty.Rows[i]["BK_ToTime"]).ToString("HH:mm")),
                                    Value = Convert.ToString(dtAvailabilty.Rows[i]["Bk_Id"])
                                });
                            }
                        }
                        if (Convert.ToInt32(dtAvailabilty.Rows[i]["BK_Isavailable"]) == 0)
                            Allitems.Add(new ListItem()
                            {
                                Text = Convert.ToString(Convert.ToDateTime(dtAvailabilty.Rows[i]["BK_date"]).ToString("dd-MMM-yy")) + " " + Convert.ToString(Convert.ToDateTime(dtAvailabilty.Rows[i]["Bk_FromTime"]).ToString("HH:mm")) + "-" + Convert.ToString(Convert.ToDateTime(dtAvailabilty.Rows[i]["BK_ToTime"]).ToString("HH:mm")),
                                
                                Value = Convert.ToString(dtAvailabilty.Rows[i]["Bk_Id"])
                            });
                    }

                }
            }
        }
        return new { ListItem1 = items, ListItem2 = Allitems };
    }
              /// <summary>
              /// Accepts a table only if, for every date in it, at least one row is free and all of
              /// that date's rows are full-day (period type 1). An empty table returns true.
              /// Example: one free full-day row gives 1 match, 0 booked and 1 full-day, so the date
              /// passes. Two time-slot rows give 0 full-day against 2 rows, so the check fails.
              /// </summary>
              [System.Web.Services.WebMethod]
        public static  Boolean CheckDateRangeAvail(DataTable dt,int ntype)
        {
            DataTable dtParentData;
            Int32 cntmatch = 0; Int32 cntnmatch = 0; Int32 cntFulday = 0;
            Boolean result = true;

            if (dt.Rows.Count > 0)
            {
                for (int k = 0; k < dt.Rows.Count; k++)
                {
                    DateTime dtdisinctdate = Convert.ToDateTime(dt.Rows[k]["BK_date"]);
                    dtParentData = new DataTable();
                    // Filters the rows for the current date with the same string-formatted date
                    // used in GetAvailabilityList, then stops at the first date that fails.
                    dtParentData = dt.Select("BK_date = '" + dtdisinctdate + "'").CopyToDataTable();
                    cntmatch = (from DataRow dr in dtParentData.AsEnumerable()
                                where Convert.ToDateTime(dr["BK_date"]) == dtdisinctdate
                                select dr).Count();
                    cntnmatch = (from DataRow dr in dtParentData.AsEnumerable()
                                 where Convert.ToInt32(dr["BK_Isavailable"]) == 0 && Convert.ToDateTime(dr["BK_date"]) == dtdisinctdate
                                 select dr).Count();
                    cntFulday = (from DataRow dr in dtParentData.AsEnumerable()
                                 where Convert.ToInt32(dr["BK_PeriodTypeMode"]) == 1 && Convert.ToDateTime(dr["BK_date"]) == dtdisinctdate
                                 select dr).Count();
                    if  (cntmatch == cntnmatch || cntmatch != cntFulday)
                    {
                        result = false;
                        break;
                    }
                }
            }
           
            return result;

        }

        /// <summary>
        /// Books the comma-separated slot ids in BkID for an employee and returns "true", "false"
        /// or a conflict message. In HR or HOD mode the employee comes from Empcode, otherwise from
        /// the session's EmpCode.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string SaveEmpBooking(string Remark, string BkID, string CallFromHr, string Empcode,string AssetsID,string Date_Time)
        {
            string result = "true";
            string selectedbooking = BkID;
            Int32 BkId = 0;
            Int32 Emp_Code = 0;
            if (CallFromHr == "hr" || CallFromHr == "HOD")
            {
                Emp_Code = Convert.ToInt32(Empcode);
            }
            else
            {
                Emp_Code = Convert.ToInt32(HttpContext.Current.Session["EmpCode"]);
            }

            BrasaRo.BookingSystem objBooking = new BrasaRo.BookingSystem(Convert.ToString(HttpContext.Current.Session["Provider"]));
            try
            {

                if (selectedbooking != "")
                {
                    List<int> ids = new List<int>(); 
                    // int.Parse throws on any non-numeric id. The outer catch then returns "false"
                    // before anything is saved.
                    ids = selectedbooking.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
                    DataTable dtdata;
                    try
                    {
                        // Date_Time is a comma-separated list of "date HH:mm-HH:mm" entries. Empty
                        // entries and entries with no space are skipped. Each remaining entry is
                        // checked against existing slot bookings for the asset.
                        string[] inputs = Date_Time.Split(',');

                        foreach (string input in inputs)
                        {
                            if (string.IsNullOrWhiteSpace(input) || !input.Contains(" ")) continue;
                            string[] halves = input.Split(' ');
                            string bookingDate = halves[0];
                            string[] times = halves[1].Split('-');
                            string[] hrMin = times[0].Split(':');
                            string[] hrMin2 = times[1].Split(':');
                            // Example: "12-Mar-24 09:30-10:00" gives FromTime 1900-01-01 09:30 and
                            // ToTime 1900-01-01 10:00, so only the time of day is carried, on a
                            // fixed base date.
                            DateTime dtime = new DateTime(1900, 01, 01);
                            dtime = dtime.AddHours(Convert.ToDouble(hrMin[0]));
                            DateTime FromTime = dtime.AddMinutes(Convert.ToDouble(hrMin[1]));
                            dtime = new DateTime(1900, 01, 01);
                            dtime = dtime.AddHours(Convert.ToDouble(hrMin2[0]));
                            DateTime ToTime = dtime.AddMinutes(Convert.ToDouble(hrMin2[1]));
                            dtdata = objBooking.GetBK_AssetsSlotDetails(Convert.ToInt32(AssetsID), Convert.ToDateTime(bookingDate),
                                FromTime, ToTime);
                            // The first entry that already has a booking stops the method before
                            // any id is saved.
                            if (dtdata.Rows.Count > 0)
                            {
                                result = "Slot time is already Booked.";
                                return result;
                            }

                        }
                    }
                           catch (Exception)
                           { }
                            if (ids != null)
                            {
                                if (ids.Count > 0)
                                {
                                    for (int i = 0; i < ids.Count; i++)
                                    {
                                        BkId = ids[i];
                                        objBooking.AvailBkID = BkId;
                                        // The stored remark depends on the mode: HR gets a fixed
                                        // "[Entry by HR]" tag with the user's remark dropped, HOD
                                        // gets a tag built from General.HODCaption followed by the
                                        // remark, and self mode keeps the remark as typed.
                                        if (CallFromHr == "hr")
                                        {
                                            objBooking.AvailBKRemark = "[Entry by HR]";
                                        }
                                        else if (CallFromHr == "HOD")
                                        {
                                            objBooking.AvailBKRemark = "[Entry by " + General.HODCaption + "]" + Remark;
                                        }
                                        else
                                        {
                                            objBooking.AvailBKRemark = Remark;
                                        }
                                        objBooking.EmpBKDate = Convert.ToDateTime(DateTime.Now);
                                        objBooking.EmpCode = Emp_Code;
                                        // Each id is marked taken (available = 0) with status "A"
                                        // and stamped with the current time and the target
                                        // employee.
                                        objBooking.AvailBKIsAvailable = 0;
                                        objBooking.Status = "A";


                                        // Only an empty mode uses the employee update path and
                                        // only "hr" or "HOD" use the approval path. Any other mode
                                        // value saves nothing and still returns "true".
                                        if (CallFromHr == "")
                                        {
                                            if (!objBooking.UpdateDetails(false, "EMP"))
                                            {
                                                result = "false";
                                                // A failed update stops the loop. Ids already
                                                // updated before it stay saved.
                                                break;
                                            }
                                        }
                                        if (CallFromHr == "hr" || CallFromHr == "HOD")
                                        {
                                            // Formatting and parsing again keeps only the date
                                            // part of now, so the approval date has a midnight
                                            // time.
                                            objBooking.AprDate = Convert.ToDateTime(DateTime.Now.ToString("dd-MMM-yyyy"));
                                            objBooking.AprEmpCode = Convert.ToInt32(HttpContext.Current.Session["EmpCode"]);
                                            if (CallFromHr == "hr")
                                            {
                                                objBooking.AprRemark = "[Entry by HR] " + Remark;
                                            }
                                            if (CallFromHr == "HOD")
                                            {
                                                // HOD approval reuses the tagged booking remark,
                                                // while HR writes its own tag followed by the user's
                                                // remark.
                                                objBooking.AprRemark = objBooking.AvailBKRemark;
                                            }
                                            objBooking.Status = "A";

                                            // ToUpper passes "HR" or "HOD" as the update mode.
                                            if (!objBooking.UpdateDetails(true, CallFromHr.ToUpper()))
                                            {
                                                result = "false";
                                                break;
                                            }
                                        }
                                    }

                                    
                                }
                            }
                        
                }
                return result;
            }
            catch (Exception)
            {
                return result = "false";
            }

        }
        /// <summary>
        /// Cancels each comma-separated booking id for the given employee. Employees' own
        /// cancellations get status "EC" and HR or HOD cancellations get "C".
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string CancelBooking(string BkID,int EmpCode, string CallFrom)
        {
             string result = "true";
             string selectedbooking = BkID;
             Int32 BkId = 0;
            BrasaRo.BookingSystem objBooking = new BrasaRo.BookingSystem(Convert.ToString(HttpContext.Current.Session["Provider"]));
            try
            {

                if (selectedbooking != "")
                {
                    List<int> ids = new List<int>();
                    // A non-numeric id makes int.Parse throw, and the method then returns "false".
                    ids = selectedbooking.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
                    if (ids != null)
                    {
                        if (ids.Count > 0)
                        {
                            // The loop does not stop on failure and result is overwritten on each
                            // pass, so the return value reflects only the last id.
                            for (int i = 0; i < ids.Count; i++)
                            {
                                BkId = ids[i];
                                objBooking.AvailBkID = BkId;
                                if (CallFrom != "hr" && CallFrom != "HOD")
                                {
                                    objBooking.Status = "EC";
                                }
                                else
                                {
                                    objBooking.Status = "C";
                                }
                                objBooking.EmpCode = Convert.ToInt32(EmpCode);
                                if (CallFrom == "hr" || CallFrom == "HOD")
                                {
                                    // In HR or HOD mode the acting user is recorded as approver,
                                    // with the current time and an empty remark. Conversion.Val
                                    // gives 0 when the session value is missing.
                                    objBooking.AprEmpCode = Convert.ToInt32(Conversion.Val(HttpContext.Current.Session["Empcode"]));
                                    objBooking.AprDate = General.getDateTimeNow();
                                    objBooking.AprRemark = "";

                                }
                                if (CallFrom != "hr" && CallFrom != "HOD")
                                {
                                    if (!objBooking.CancelEmpBooking(false, "EMP"))
                                    {
                                        result = "false";
                                        
                                    }
                                    else
                                    {
                                        result = "true";
                                    }
                                }
                                else
                                {
                                    if (!objBooking.CancelEmpBooking(true, CallFrom.ToUpper()))
                                    {
                                        result = "false";
                                       
                                    }
                                    else
                                    {
                                        result = "true";
                                    }
                                }
                            }
                        

                        }
                    }
                        
                }
                return result;
            }
            catch (Exception)
            {
                return result = "false";
            }
        }

        /// <summary>
        /// Returns two lists for an asset that line up index by index. ListItem1 holds description
        /// and period-type label per row. ListItem2 holds the slot time range and slot remark, or
        /// an empty pair when the row has no start time.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static object GetAssetsRemark(string AssetsId)
        {
            BrasaRo.BookingSystem objBooking = new BrasaRo.BookingSystem(Convert.ToString(HttpContext.Current.Session["Provider"]));
            DataTable dtRemark;
            string AssetsRemark = "";
            string PTypeMode = "";
            List<ListItem> items = new List<ListItem>();
            List<ListItem> Allitems = new List<ListItem>();
            dtRemark = objBooking.GetAssetsRemarkList(Convert.ToInt32(Conversion.Val(AssetsId)));
            if (dtRemark.Rows.Count > 0)
            {
                for (int i = 0; i < dtRemark.Rows.Count; i++)
                {
                    
                    // A period-type code other than 1, 2 or 3 keeps the label from the previous
                    // row. On the first row it stays empty.
                    if (Convert.ToInt32(Conversion.Val(Convert.ToString(dtRemark.Rows[i]["BK_PeriodTypeMode"]))) == 1)
                    {
                        PTypeMode = "Full Day";
                    }
                    if (Convert.ToInt32(Conversion.Val(Convert.ToString(dtRemark.Rows[i]["BK_PeriodTypeMode"]))) == 2)
                    {
                        PTypeMode = "Half Day";
                    }
                    if (Convert.ToInt32(Conversion.Val(Convert.ToString(dtRemark.Rows[i]["BK_PeriodTypeMode"]))) == 3)
                    {
                        PTypeMode = "Time Slots";
                    }
                    items.Add(new ListItem()
                    {
                        Text = Convert.ToString(dtRemark.Rows[i]["BK_AssetsDesc"]),
                        Value = PTypeMode
                    });
                    if (dtRemark.Rows[i]["Bk_FromTime"] != DBNull.Value)
                    {


                        Allitems.Add(new ListItem()
                        {
                            Text = Convert.ToString(Convert.ToDateTime(dtRemark.Rows[i]["Bk_FromTime"]).ToString("HH:mm")) + "-" + Convert.ToDateTime(dtRemark.Rows[i]["BK_ToTime"]).ToString("HH:mm"),

                            Value = Convert.ToString(dtRemark.Rows[i]["BK_SlotRemark"])
                        });
                    }
                    else
                    {
                        // The empty placeholder keeps ListItem2 the same length as ListItem1, so
                        // the client can pair entries by position.
                        Allitems.Add(new ListItem()
                        {
                            Text = "",

                            Value = ""
                        });
                    }

                    AssetsRemark = Convert.ToString(dtRemark.Rows[i]["BK_AssetsDesc"]);
                }
            }
            
            return new { ListItem1 = items, ListItem2 = Allitems };
       
        }

        protected void btnCancelrpt_Click(object sender, EventArgs e)
        {
                // The one-argument Redirect ends the current response right away.
                Response.Redirect("~/Booking/BookingCancellationRpt.aspx"); 
        }
}
