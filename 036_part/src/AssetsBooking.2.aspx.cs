/*
 * Code-behind for an asset booking page. The client calls its static page methods to list
 * bookings, show free days and time slots, book a slot and cancel a booking. Each method builds an
 * SQL text, usually an EXEC of spAssetsBookingProc with a @flag that picks the operation. It runs
 * that text through dboperations and returns a JSON string, a message or a marker such as "~" or
 * "Error". The methods share session state: Sip_Username identifies the caller, ExpData holds the
 * last booking list and DateFormat drives date conversion.
 */
#region namespaces
using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;
using System.Collections;
using System.Text;
using System.Data.SqlClient;
using SpineHrSoftware;
using AjaxControlToolkit;
using System.Collections.Generic;
using System.Web.Services;
#endregion

public partial class Booking_AssetsBooking : System.Web.UI.Page
{
    #region Page Load
    /// <summary>
    /// PageLoad Definition
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Only on the first load is the accounting year code put in session; postbacks keep the
        // stored value.
        if (!IsPostBack)
        {
            Session["sACode"] = Common.GetSessionAccYear();
        }
    }
    #endregion

    #region WebMethod

    /// <summary>
    /// Doubles every single quote so the value stays inside the quoted literal it is pasted into,
    /// e.g. O'Neil becomes O''Neil. A null input comes back null, which string concatenation then
    /// renders as empty text.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    [WebMethod]
    public static String CancelBooking(String BookSlotCode)
    {
        DataSet dsAsset = new DataSet();
        String Msg = string.Empty;
        try
        {
            string strCommand;
            dboperations dbo = new dboperations();

            // If Sip_Username is missing from session, ToString throws; the catch below turns that
            // into the returned message.
            strCommand = "declare @hrcode varchar(50);select @hrcode =hrcode from spk_vwUsers where UserName='" + SqlText(HttpContext.Current.Session["Sip_Username"].ToString()) + "'; EXEC spAssetsBookingProc @flag='DeleteBooking',@AssetsBookingCode='" + SqlText(BookSlotCode) + "',@usercode=@hrcode";
            Msg = dbo.ExecuteScalar(strCommand);
            return Msg;
        }
        catch (Exception ex)
        {
            return ex.Message; 
        }
        finally
        {
            dsAsset.Dispose();
        }
    }

    /// <summary>
    /// Returns nothing, and the empty catch ends any failure quietly, so the client learns the
    /// outcome only by reloading bookings or slots.
    /// </summary>
    [WebMethod]
    public static void BookSlot(String AssetsCode, String Date, String SlotCode, String Remark)
    {
        DataSet dsAsset = new DataSet();
        dboperations dbo = new dboperations();
        String strCommand;
        String Msg = string.Empty;

        try
        {
            // Here the session user name goes in as @hrcode together with @uaccess='empid', unlike
            // CancelBooking, which resolves the hrcode itself.
            strCommand = "EXEC spAssetsBookingProc @flag='SlotBooking',@AssetsCode='" + SqlText(AssetsCode) + "',@date='" + SqlText(Date) + "',@SlotCode='" + SqlText(SlotCode) + "',@Remark='" + SqlText(Remark) + "',@hrcode='" + SqlText(HttpContext.Current.Session["Sip_Username"].ToString()) + "',@uaccess='empid' ";
            dsAsset = dbo.FillDataSet(strCommand);
        }
        catch
        {
        }
        finally
        {
            dsAsset.Dispose();
        }
    }

    [WebMethod]
    public static string GetMyBooking(string empcode, string sdate, string edate, string search, string fltrcond)
    {
        DataSet dsAsset = new DataSet();
        String Query = "";
        string strCommnad;
        if (fltrcond != "")
        {
            Query = fltrcond;
        }
        else
        {
            if (empcode != "")
            {
                Query = Query + " and EmpCode=" + empcode;
            }
            if (sdate != "")
            {
                Query = Query + " and ASlotBkng_Date>=" + sdate;
            }
            if (edate != "")
            {
                Query = Query + " and ASlotBkng_Date<=" + edate;
            }
            if (search != "")
            {
                Query = Query + " and AssetsName+ABookingSlotTime like + '%" + SqlText(search) + "%'";
            }
        }
        // Cleared before querying, so an empty or failed query leaves no earlier result under
        // ExpData.
        HttpContext.Current.Session.Remove("ExpData");
        String strJSONOut = string.Empty;
        String Msg = string.Empty;
        try
        {
            if (Query != "")
                strCommnad = "exec spAssetsBookingProc @flag='GetMyBooking',@Empcode='" + SqlText(empcode) + "',@fltrcond='" + SqlText(Query) + "'";
            else
                strCommnad = "exec spAssetsBookingProc @flag='GetMyBooking',@Empcode='" + SqlText(empcode) + "'";

            dsAsset = SpineHrSoftware.dboperations.FillDataSetString(strCommnad);
            // Only a non-empty result is reshaped and stored; with no rows the method returns an
            // empty string.
            if (dsAsset.Tables[0].Rows.Count > 0)
            {
                // The internal booking code column is dropped and display_ID is exposed as ID. The
                // same reshaped set is what gets stored in session and serialized.
                dsAsset.Tables[0].Columns.Remove("ASlotBkng_Code");
                dsAsset.Tables[0].Columns["display_ID"].ColumnName = "ID";
                HttpContext.Current.Session["ExpData"] = dsAsset;
                strJSONOut = SpineHrSoftware.dboperations.DataTableToJSONWithJSONNet(dsAsset.Tables[0]);
            }
            return strJSONOut;
        }
        catch (Exception ex)
        {
            return ex.Message;
        }
        finally
        {
            dsAsset.Dispose();
        }
    }

    /// <summary>
    /// Works like GetMyBooking and sends the same GetMyBooking flag, but it has no search clause;
    /// the search argument is ignored.
    /// </summary>
    [WebMethod]
    public static string GetAssetsList(string empcode, string sdate, string edate, string search, string fltrcond)
    {
        DataSet dsAsset = new DataSet();
        string strCommnad;
        string Query = "";
        if (fltrcond != "")
        {
            Query = fltrcond;
        }
        else
        {
            if (empcode != "")
            {
                Query = Query + " and EmpCode=" + empcode;
            }
            if (sdate != "")
            {
                Query = Query + " and ASlotBkng_Date>=" + sdate;
            }
            if (edate != "")
            {
                Query = Query + " and ASlotBkng_Date<=" + edate;
            }
        }
        HttpContext.Current.Session.Remove("ExpData");
        String strJSONOut = string.Empty;
        String Msg = string.Empty;
        try
        {
            if (Query != "")
                strCommnad = "exec spAssetsBookingProc @flag='GetMyBooking',@Empcode='" + SqlText(empcode) + "',@fltrcond='" + SqlText(Query) + "'";
            else
                strCommnad = "exec spAssetsBookingProc @flag='GetMyBooking',@Empcode='" + SqlText(empcode) + "'";

            dsAsset = SpineHrSoftware.dboperations.FillDataSetString(strCommnad);
            if (dsAsset.Tables[0].Rows.Count > 0)
            {
                dsAsset.Tables[0].Columns.Remove("ASlotBkng_Code");
                dsAsset.Tables[0].Columns["display_ID"].ColumnName = "ID";
                HttpContext.Current.Session["ExpData"] = dsAsset;
                strJSONOut = SpineHrSoftware.dboperations.DataTableToJSONWithJSONNet(dsAsset.Tables[0]);
            }
            return strJSONOut;
        }
        catch (Exception ex)
        {
            return ex.Message;
        }
        finally
        {
            dsAsset.Dispose();
        }
    }

    [WebMethod]
    public static String GetTimeSlot(string Datefrom, string Dateto, String ACode)
    {
        DataSet dsAsset = new DataSet();
        String strJSONOut = string.Empty;
        String Msg = string.Empty;
        string strCommnad;

        List<Calendar> calendarList = new List<Calendar>();
        try
        {
            if (Dateto == "")
            {
                Dateto = Datefrom;
            }
            strCommnad = "exec spAssetsBookingProc @flag='GetTimeSlot',@AssetsCode='" + SqlText(ACode) + "',@date='" + SqlText(Dateto) + "',@hrcode='" + SqlText(HttpContext.Current.Session["Sip_Username"].ToString()) + "'";
            dsAsset = SpineHrSoftware.dboperations.FillDataSetString(strCommnad);
            if (dsAsset.Tables.Count > 0)
            {
                if (dsAsset.Tables[0].Rows.Count > 0)
                {
                    DataRow[] dr = null;
                    Calendar calendar = null;
                    ArrayList sday = new ArrayList();

                    dr = dsAsset.Tables[0].Select();

                    int i = 0;
                    for (i = 0; i <= dr.Length - 1; i++)
                    {
                        calendar = new Calendar();
                        // The slot time string is used both as the help attribute and as the
                        // visible text.
                        calendar.AvailableTime.Append("<div class=\"data\"><p help=\"" + dr[i]["ASlot_timestr"] + "\" class=\"time active\">" + dr[i]["ASlot_timestr"] + "</p>");

                        // The remark always comes from the first row, so every slot shows the same
                        // remark.
                        calendar.AvailableTime.Append("<p class=\"slotrem active\">" + dsAsset.Tables[0].Rows[0]["SlotRemark"] + " </p></div>");
                        calendar.AvailableTime.Append("");
                        calendarList.Add(calendar);

                    }

                    // Trailing sentinel: after the loop, i equals the row count. For example, 3
                    // rows give a list of 4 entries whose last AvailableTime is "3".
                    calendarList.Add(new Calendar() { AvailableTime = new StringBuilder(i.ToString()) });
                    strJSONOut = SpineHrSoftware.dboperations.SerializeObjecttoJSON(calendarList);

                }
                else
                {
                    // "~" tells the client there are no slots. An empty table set gets the same
                    // marker below.
                    strJSONOut = "~";
                }
                return strJSONOut;
            }
            else
            {
                strJSONOut = "~";
            }
            return strJSONOut;
        }
        catch (Exception ex)
        {
            // Every failure is reported as the literal "Error", without the exception text.
            return "Error";
        }
    }


    /// <summary>
    /// Expects three result tables. Table 0's first cell is a message; if it is non-empty, that
    /// message is returned serialized and no days are listed. Table 1 has one row per day. Table 2
    /// is read by the same row index to decide availability, so it needs at least as many rows as
    /// Table 1.
    /// </summary>
    [WebMethod]
    public static String GetAvailableSlotList(string Datefrom, string Dateto, String ACode)
    {
        DataSet dsAsset = new DataSet();
        String strJSONOut = string.Empty;
        String Msg = string.Empty;


        List<Calendar> calendarList = new List<Calendar>();
        try
        {
            if (Dateto == "")
            {
                Dateto = Datefrom;
            }
            dsAsset = objSysMgmtFactory.GetAvailableSlotListDS(Datefrom, Dateto, ACode);

            if (dsAsset.Tables.Count > 0)
            {
                // If table 0 has no rows, this indexing throws and the caller receives "Error".
                Msg = dsAsset.Tables[0].Rows[0][0].ToString();
                if (Msg != "")
                {
                    strJSONOut = SpineHrSoftware.dboperations.SerializeObjecttoJSON(Msg);
                    return strJSONOut;
                }
                if (dsAsset.Tables[1].Rows.Count > 0)
                {
                    DataRow[] dr = null;
                    Calendar calendar = null;
                    ArrayList sday = new ArrayList();

                    dr = dsAsset.Tables[1].Select();

                    int lastday = 0;
                    int i = 0;
                    for (i = 0; i <= dr.Length - 1; i++)
                    {
                        calendar = new Calendar();
                        if ((dr[i]["Slot_Bkngdate"]) != null)
                        {
                            // A null first column in the matching table 2 row marks the day as Not
                            // Available.
                            if (!dsAsset.Tables[2].Rows[i].IsNull(0))
                            {
                                // Hovering the link calls the client function ShowTimeSlot with
                                // that day's date and the asset code.
                                calendar.AvailableTime.Append("<li><a href= '#' onmouseover=\"ShowTimeSlot('" + dr[i]["Slot_Bkngdate"] + "','" + ACode + "',this);\" href=\"#\">View Time Slot</a></li>");
                            }
                            else
                            {
                                calendar.AvailableTime.Append("<li>Not Available</li>");
                            }

                        }
                        else
                        {
                            calendar.AvailableTime.Append("<li>Not Available</li>");
                        }
                        calendarList.Add(calendar);
                    }

                    // The same trailing count entry as in GetTimeSlot, here equal to the number of
                    // day rows.
                    calendarList.Add(new Calendar() { AvailableTime = new StringBuilder(i.ToString()) });
                    strJSONOut = SpineHrSoftware.dboperations.SerializeObjecttoJSON(calendarList);

                }
                else
                {
                    strJSONOut = "~";
                }
                return strJSONOut;
            }
            else
            {
                strJSONOut = "~";
            }
            return strJSONOut;
        }
        catch (Exception ex)
        {
            return "Error";
        }
        finally
        {
            dsAsset.Dispose();
        }
    }

    /// <summary>
    /// Reads one Mas_BookingItem row whose AssetsCode equals CategoryCode. The query also returns
    /// the server's current date, formatted with the session date style.
    /// </summary>
    [WebMethod]
    public static String GetSubCategoryDetails(String CategoryCode)
    {
        DataSet dsAsset = new DataSet();
        string strCommand;
        string strJSONOut = string.Empty;
        dboperations dbo = new dboperations();
        try
        {
            // The preferred date format is stored in session, with 120 as the fallback; the value
            // becomes the style argument of CONVERT.
            if (DataObjects.AppSetting.GetAppPreferences.GetDateFormat != null)
                HttpContext.Current.Session["DateFormat"] = DataObjects.AppSetting.GetAppPreferences.GetDateFormat;
            else
                HttpContext.Current.Session["DateFormat"] = "120";

            strCommand = "select bi.AssetsCode,bi.AssetsName,bi.AssetsDescription,bi.AssetsRemark,ISNULL(bi.AssetsMode,'') AssetsMode,bi.AssetsAvilStartDate,bi.AssetsAvilEndDate,convert(varchar,getdate(),#DateFormat#) as CurrentDate from Mas_BookingItem bi where bi.AssetsCode='#AssetsCode#'";
            // The tokens are replaced in the text. #DateFormat# is taken as stored, while
            // #AssetsCode# is quote-doubled.
            strCommand = strCommand.Replace("#DateFormat#", HttpContext.Current.Session["DateFormat"].ToString()).Replace("#AssetsCode#", SqlText(CategoryCode));
            dsAsset = dbo.FillDataSet(strCommand);
            if (dsAsset.Tables[0].Rows.Count > 0)
            {
                // No matching item yields an empty string rather than an empty JSON array.
                strJSONOut = SpineHrSoftware.dboperations.DataTableToJSONWithJSONNet(dsAsset.Tables[0]);
            }
            return strJSONOut;
        }
        catch (Exception ex)
        {
            return ex.Message;
        }
        finally
        {
            dsAsset.Dispose();
        }
    }
    #endregion

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
       // On each change, the hidden field's value is copied into both labels.
       lblErrMsg.Text=lEmp.Text = HdnEmp.Value;
    }
}
