/*
 * Serves an asset-booking approval page whose work is done by static page methods that client
 * script calls, while the page's own load sends the request to the logoff page. Each page method
 * builds its own BookingSystem from the session "Provider" value, so no state is kept between
 * calls except what the session holds. The lookup methods feed cascading lists: head category to
 * subcategory to asset, each returned as ListItem text/value pairs. GetSlots lists the period-type
 * headings and open time ranges for a single day. SaveAprBooking and CancelBooking take
 * comma-separated booking ids and process them in order, stopping at the first one that fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Collections;
using System.Web.Services;
using System.Web.SessionState;
using BrasaRo;

public partial class Booking_AssetsBookingApr : System.Web.UI.Page
{
    BookingSystem objBooking = null;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Both message labels are cleared on every load, so text from an earlier request never
        // carries over.
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        try
        {
            lblErrMsg.Text = "Invalid Request";
            divPageContainer.Visible = false;
            // Response.Redirect with only a URL ends the response by raising an exception, which
            // the empty catch below receives.
            Response.Redirect("~/LogOff.aspx");
        }
        catch (Exception)
        {
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET only lets Page.Theme be set during PreInit, so this assignment cannot move into
        // Page_Load.
        this.Page.Theme = General.LoadTheme();
    }
    void FillDropDown()
    {
        objBooking = new BookingSystem(Convert.ToString(Session["Provider"]));
        objBooking.GetBK_AssetsCategoryHead(ref CategorySqlDataSource);
        ddlCategory.DataSource = CategorySqlDataSource;
        ddlCategory.DataTextField = "AssetsCategoryHeadName";
        ddlCategory.DataValueField = "AssetsCategoryHeadId";
        ddlCategory.DataBind();
        ddlCategory.Items.Insert(0, new ListItem("", ""));
    }
    #region -------------- Page Methods ------------

    [WebMethod]
    public static ArrayList GetsubCategoryList(int HeadCategoryID)
    {
        // Page methods are static and have no page instance, so the provider comes from the
        // session through HttpContext.Current.
        BookingSystem objBooking = new BookingSystem(Convert.ToString(HttpContext.Current.Session["Provider"]));
        DataTable dt;
        ArrayList radList = new ArrayList();
        dt = objBooking.FillBK_AssetsCategory(HeadCategoryID);
        // A table with no rows yields an empty list, which the client receives as an empty JSON
        // array.
        if (dt.Rows.Count > 0)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The subcategory name becomes the display text and its id the value; the client
                // reads the value back to request that subcategory's assets.
                radList.Add(new ListItem(Convert.ToString(dt.Rows[i]["AssetsCategoryName"]), Convert.ToString(dt.Rows[i]["AssetsCategoryId"])));
            }
        }
        return radList;
    }

    [WebMethod]
    public static ArrayList GetAssetsList(int CategoryId)
    {
        BookingSystem objBooking = new BookingSystem(Convert.ToString(HttpContext.Current.Session["Provider"]));
        DataTable dt;
        ArrayList radList = new ArrayList();
         // Same pattern as the subcategory lookup, one level down: each asset row becomes a
         // name/id ListItem.
         dt = objBooking.FillBK_AssetsMaster(CategoryId);
        if (dt.Rows.Count > 0)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                radList.Add(new ListItem(Convert.ToString(dt.Rows[i]["BK_AssetsName"]), Convert.ToString(dt.Rows[i]["BK_AssetsId"])));
            }
        }
        return radList;
    }

    [WebMethod]
    public static string[] CreateCalender()
    {
        List<string> fullMonth = new List<string>();

        var first = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        // The last day is the first day of the next month minus one day. For a 30-day month this
        // gives a last date of day 30.
        var last = first.AddMonths(1).AddDays(-1);

        for (DateTime day = first; day <= last; day = day.AddDays(1))
        {
            // The "dd" format zero-pads, so a 30-day month returns "01" through "30".
            fullMonth.Add(Convert.ToString(Convert.ToDateTime(day).ToString("dd")));
        }
        return fullMonth.ToArray();

    }
    [WebMethod]
    public static Dictionary<string, string> GetAssetsNameList_old(string CatgoryID, string AssetsID)
    {
        int i = 0, j = 0;
        string s = "", Dt = "", BkID = "", s1 = "";
        Dictionary<string, string> dict = new Dictionary<string, string>();
        var first = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        var last = first.AddMonths(1).AddDays(-1);

        BookingSystem objBooking = new BookingSystem(Convert.ToString(HttpContext.Current.Session["Provider"]));
        objBooking.AssetsCategoryId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(CatgoryID));
        objBooking.BK_AssetsId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(AssetsID));
         
        DataTable dtAllAssets = null;

        DataTable dtAValue;
        if (dtAllAssets.Rows.Count > 0)
        {
            var dt = dtAllAssets.AsDataView().ToTable(true, "BK_AssetsId", "BK_AssetsName");

            for (i = 0; i < dt.Rows.Count; i++)//Assets
            {
                j = Convert.ToInt32(dt.Rows[i]["BK_AssetsId"]);

                dtAValue = dtAllAssets.Select("BK_AssetsId='" + j + "'").CopyToDataTable();

                for (int K = 0; K < dtAValue.Rows.Count; K++)
                {
                    s = s + Convert.ToString(Convert.ToDateTime(dtAValue.Rows[K]["BK_date"]).ToString("dd")) + ",";
                    BkID += Convert.ToString(dtAValue.Rows[K]["Bk_Id"] + ",");

                    s1 = s + "|" + BkID;
                }

                ////Checking if record exist
                if (!dict.Keys.Contains(Convert.ToString(dt.Rows[i]["BK_AssetsName"])))
                {
                    Dt = Convert.ToString(dt.Rows[i]["BK_AssetsName"] + "|" + Convert.ToString(j));
                }
                //////add if not
                dict.Add(Dt, s1);
                s = "";
            }
        }
        return dict;
    }

    [WebMethod]
    public static Dictionary<string, List<KeyValuePair<string, string>>> GetAssetsNameList(string CatgoryID, string AssetsID, string Year, string Month, string Status)
    {
        int i = 0, j = 0;
        string s = "", Dt = "", BkID = "";
        Dictionary<string, List<KeyValuePair<string, string>>> dict = new Dictionary<string, List<KeyValuePair<string, string>>>();

        var first = new DateTime(Convert.ToInt32(Year), Convert.ToInt32(Month), 1);
        var last = first.AddMonths(1).AddDays(-1);

        BookingSystem objBooking = new BookingSystem(Convert.ToString(HttpContext.Current.Session["Provider"]));
        // Conversion.Val reads the leading number in the text and gives 0 when there is none, so
        // an empty or non-numeric id becomes 0 rather than throwing.
        objBooking.AssetsCategoryId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(CatgoryID));
        objBooking.BK_AssetsId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(AssetsID));
        // The approver's employee code is read from the session, not from the client.
        objBooking.AprEmpCode = Convert.ToInt32(HttpContext.Current.Session["EmpCode"]);

        DataTable dtAllAssets = new DataTable();

        DataTable dtAValue;
        List<KeyValuePair<string, string>> lstBkId;
        if (dtAllAssets.Rows.Count > 0)
        {
            // ToTable with distinct set to true keeps one row per asset id/name pair, giving the
            // outer loop one pass per asset.
            var dt = dtAllAssets.AsDataView().ToTable(true, "BK_AssetsId", "BK_AssetsName");

            for (i = 0; i < dt.Rows.Count; i++)//Assets
            {
                j = Convert.ToInt32(dt.Rows[i]["BK_AssetsId"]);

                // The Select filter picks every booking row for the current asset, so each asset's
                // bookings are gathered into its own list.
                dtAValue = dtAllAssets.Select("BK_AssetsId='" + j + "'").CopyToDataTable();
                lstBkId = new List<KeyValuePair<string, string>>();

                for (int K = 0; K < dtAValue.Rows.Count; K++)
                {
                    s = Convert.ToString(Convert.ToDateTime(dtAValue.Rows[K]["BK_date"]).ToString("dd"));
                    BkID = Convert.ToString(dtAValue.Rows[K]["Bk_Id"]);
                    // Each entry pairs the two-digit day of the booking with its booking id. For
                    // example, a booking on day 7 with id 41 adds ("07", "41").
                    lstBkId.Add(new KeyValuePair<string, string>(s, BkID));
                }

                ////Checking if record exist
                if (!dict.Keys.Contains(Convert.ToString(dt.Rows[i]["BK_AssetsName"])))
                {
                    // The dictionary key joins the asset name and id with "|", for example
                    // "Projector|5", so the client can split it back into name and id.
                    Dt = Convert.ToString(dt.Rows[i]["BK_AssetsName"] + "|" + Convert.ToString(j));
                }
                ////add if not
                dict.Add(Dt, lstBkId);
                s = "";

            }
        }

        return dict;
    }

    [WebMethod]
    public static object GetSlots(string Fromdate, string ToDate, int AssetsID)
    {
        BookingSystem objBooking = new BookingSystem(Convert.ToString(HttpContext.Current.Session["Provider"]));
        List<ListItem> radList = new List<ListItem>();
        List<ListItem> lstSlots = new List<ListItem>();
        DataTable dt;
        string isFullPeriod = "";
        string timeSlot = "";

        dt = objBooking.GetSlotsList(Fromdate, ToDate, AssetsID, true);
        // Slots are built only when both dates parse to the same day; a multi-day range returns
        // two empty lists.
        if (Convert.ToDateTime(Fromdate) == Convert.ToDateTime(ToDate))
        {
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Only rows whose BK_Isavailable is 0 produce output; all other rows are
                    // passed over.
                    if (Convert.ToInt32(dt.Rows[i]["BK_Isavailable"]) == 0)
                    {
                        // A heading is added only when the period mode differs from that of the
                        // previous qualifying row. Modes 3, 3, 1 therefore give two headings, not
                        // three.
                        if (isFullPeriod != Convert.ToString(dt.Rows[i]["BK_PeriodTypeMode"]))
                        {
                            if (Convert.ToInt32(dt.Rows[i]["BK_PeriodTypeMode"]) == 1)
                            {
                                timeSlot = "FULL DAY";
                            }
                            if (Convert.ToInt32(dt.Rows[i]["BK_PeriodTypeMode"]) == 2)
                            {
                                timeSlot = "HALF DAY";
                            }
                            // A mode other than 1, 2 or 3 leaves timeSlot unchanged, so it keeps
                            // the previous label, or stays empty if it is the first.
                            if (Convert.ToInt32(dt.Rows[i]["BK_PeriodTypeMode"]) == 3)
                            { timeSlot = "TIME SLOTS"; }
                            // The heading's text is the row's remark and its value is the period
                            // label.
                            lstSlots.Add(new ListItem() { Text = Convert.ToString(dt.Rows[i]["BK_Remark"]), Value = Convert.ToString(timeSlot) });
                        }
                        isFullPeriod = Convert.ToString(dt.Rows[i]["BK_PeriodTypeMode"]);
                    }
                    if (Convert.ToInt32(dt.Rows[i]["BK_Isavailable"]) == 0)
                    {
                        // Each qualifying row becomes a "HH:mm-HH:mm" range, such as
                        // "09:00-10:30", with the booking id as its value.
                        radList.Add(new ListItem() { Text = Convert.ToString(Convert.ToString(Convert.ToDateTime(dt.Rows[i]["Bk_FromTime"]).ToString("HH:mm")) + "-" + Convert.ToString(Convert.ToDateTime(dt.Rows[i]["BK_ToTime"]).ToString("HH:mm"))), Value = Convert.ToString(dt.Rows[i]["Bk_Id"]) });
                    }

                }

            }
        }
        // The anonymous object is serialized to JSON with two properties named lstSlots and
        // radList.
        return new { lstSlots, radList };
    }

    [WebMethod]
    public static string SaveAprBooking(string Remark, string BkID, string CallFromHr, string status)
    {
        // The result goes back to the client as the string "true" or "false", not as a boolean.
        string result = "true";
        string bookingIds = BkID;
        int availBkId = 0;
        int empCode = 0;
        empCode = Convert.ToInt32(HttpContext.Current.Session["EmpCode"]);
        BookingSystem objBooking = new BookingSystem(Convert.ToString(HttpContext.Current.Session["Provider"]));
        try
        {
            // An empty id string returns "true" without touching any booking.
            if (bookingIds != "")
            {
                List<int> lstBkId = new List<int>();
                // RemoveEmptyEntries drops blank items, so "12,,15," gives [12, 15]. A non-numeric
                // item makes int.Parse throw, and the catch turns that into "false".
                lstBkId = bookingIds.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
                if (lstBkId != null && lstBkId.Count > 0)
                {
                    for (int i = 0; i < lstBkId.Count; i++)
                    {
                        availBkId = lstBkId[i];
                        // One BookingSystem instance is reused for every id, and each iteration
                        // overwrites the properties it sets.
                        objBooking.AvailBkID = availBkId;
                        if (CallFromHr == "hr")
                        {
                            // An approval made by HR is marked by appending a fixed suffix to the
                            // remark.
                            objBooking.AprRemark = Remark + " [Approve by HR]";
                        }
                        else
                        {
                            objBooking.AprRemark = Remark;
                        }
                        // Formatting the current time as a date string and parsing it back drops
                        // the time of day, leaving midnight.
                        objBooking.AprDate = Convert.ToDateTime(DateTime.Now.ToString("dd-MMM-yyyy"));
                        objBooking.AprEmpCode = Convert.ToInt32(HttpContext.Current.Session["EmpCode"]);
                        objBooking.Status = status;
                        // A rejection ("R") is stored as "AR", or as "HRR" when HR rejects, and
                        // goes through the cancel routine. Any other status goes through
                        // SaveAprBooking unchanged.
                        if (status == "R")
                        {
                            objBooking.Status = "AR";
                            if (CallFromHr == "hr")
                            {
                                objBooking.Status = "HRR";
                            }
                            if (!objBooking.CancelEmpBooking(true, "EMP"))
                            {
                                result = "false";
                                // Processing stops at the first failure. Ids already handled
                                // earlier in the loop are not reverted by this method.
                                break;
                            }
                        }
                        else
                        {
                            if (!objBooking.SaveAprBooking())
                            {
                                result = "false";
                                break;
                            }
                        }
                    }
                }
            }
            return result;
        }
        catch (Exception)
        {
            // Any exception, including a parse failure, reports "false" to the client.
            return result = "false";
        }
    }

    [WebMethod]
    public static string CancelBooking(string BkID)
    {
        string result = "true";
        string bookingIds = BkID;
        int availBkId = 0;
        BookingSystem objBooking = new BookingSystem(Convert.ToString(HttpContext.Current.Session["Provider"]));
        try
        {
            if (bookingIds != "")
            {
                List<int> lstBkId = new List<int>();
                lstBkId = bookingIds.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
                if (lstBkId != null && lstBkId.Count > 0)
                {
                    for (int i = 0; i < lstBkId.Count; i++)
                    {
                        availBkId = lstBkId[i];
                        objBooking.AvailBkID = availBkId;
                        // Every booking cancelled here gets the status "EC". The approval path
                        // instead passes true to CancelEmpBooking with "AR" or "HRR".
                        objBooking.Status = "EC";
                        objBooking.EmpCode = Convert.ToInt32(HttpContext.Current.Session["Empcode"]);
                        if (!objBooking.CancelEmpBooking(false, "EMP"))
                        {
                            result = "false";
                            // As in the approval path, the first failed cancellation stops the
                            // loop and leaves earlier cancellations in place.
                            break;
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
    #endregion
}
