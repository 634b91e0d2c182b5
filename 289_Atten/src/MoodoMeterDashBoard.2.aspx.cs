/*
 * Serves a mood dashboard page. Its first, non-postback load reads the server date, the year and
 * month lists, locations and filter settings from stored procedures, and fills the page's
 * dropdowns. Static web methods, called from script, return chart and edit-grid data as strings.
 * Most database calls go through the static CommonClasses.SQLDB.SqlCmd, so each method calls
 * CommonClasses.SqlConnectionObj before it sets the command text and adds parameters. The chart
 * methods turn result tables into lists of lists, with a label row followed by one row per mood
 * type, for Newtonsoft.Json to serialize. Server events check or reset the filter dropdowns and
 * reload month lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.IO;
using Newtonsoft.Json;
using System.Linq.Expressions;

public partial class Atten_MoodoMeterDashBoard : System.Web.UI.Page
{
    DataSet ds = new DataSet();
    String strSQL;
    int iRslt;
    string strErrorText;
    string title;
    static string status;
    static string EmpSNo;

    protected void Page_Load(object sender, EventArgs e)
    {
        #region Page Level Settings
        // All setup runs on the first request only. Postbacks do no work here, so whatever is set
        // below must be restored by the controls themselves on later requests.
        if (!IsPostBack)
        {
            // Requires an EMP_SNO entry in session. Without it, ToString is called on null and the
            // page load fails.
            EmpSNo = Session["EMP_SNO"].ToString();

            // Only the presence of CallFrom is tested, so any value, even an empty one, marks the
            // request as coming from the app.
            if (Request.QueryString.Get("CallFrom") != null)
                hdnCallFrom.Value = "APP";
            else
            {
                hdnCallFrom.Value = "DT";
                // A mobile browser that reaches the desktop URL is sent to the same page with
                // CallFrom=APP, so the next request takes the branch above.
                if (Request.Browser.IsMobileDevice == true)
                {
                    Response.Redirect("MoodoMeterDashboard.aspx?CallFrom=APP");
                    hdnCallFrom.Value = "APP";
                }
                else
                    hdnCallFrom.Value = "DT";

            }


            DataSet dsSrvValues = new DataSet();


            //Date Actions.
            CommonClasses.SqlConnectionObj();
            string strCurrMonth, strCurrYr, strTdyDt;

            // Spine_Atn_GetDateWithFormat runs on its own connection, built from the Dbconnection
            // app setting and separate from the shared CommonClasses command. The using blocks
            // close it once the adapter has filled dsSrvValues. The code below reads table 0 for
            // the current date, table 1 for years and table 3 for months, so the procedure must
            // keep returning its result sets in that order.
            using (SqlConnection connection = new SqlConnection(ConfigurationManager.AppSettings["Dbconnection"]))
            using (SqlCommand command = new SqlCommand("Spine_Atn_GetDateWithFormat"))
            using (SqlDataAdapter oAdapt = new SqlDataAdapter(command))
            {
                command.Parameters.Add("@DD", SqlDbType.VarChar).Value = "DD MMM, YYYY";
                command.Connection = connection;
                command.CommandType = System.Data.CommandType.StoredProcedure;
                connection.Open();
                oAdapt.Fill(dsSrvValues);
            }
            drpYear.Items.Clear(); drpYear1.Items.Clear();
            // The first row's CurrentDate becomes the page's reference date. The month, year and
            // label below are all derived from this hidden field, not from the web server's clock.
            hdnTodayDt.Value = CommonClasses.GetServerFormatDate(dsSrvValues.Tables[0].Rows[0]["CurrentDate"].ToString());
            lblDate.Text = CommonClasses.FormatDateTime(hdnTodayDt.Value, "MMMM, yyyy");
            // Month and year come out as zero-padded text; for example, a date in March gives
            // "03". The month is later joined with the year into the yyyy-MM-01 key that
            // preselects the month dropdowns.
            strCurrMonth = CommonClasses.FormatDateTime(hdnTodayDt.Value, "MM");
            strCurrYr = CommonClasses.FormatDateTime(hdnTodayDt.Value, "yyyy");
            strTdyDt = CommonClasses.FormatDateTime(hdnTodayDt.Value, "yyyy-MM-dd");

            hdnCurrMonth.Value = strCurrMonth;
            hdnCallFrom.Value = "DT";

          
            // Each year row becomes one ListItem added to both year dropdowns. Because the same
            // object sits in both lists, a Selected flag set through one list is the flag the
            // other sees. Both are then set to the current year, so the shared state agrees.
            for (int i = 0; i < dsSrvValues.Tables[1].Rows.Count; i++)
            {
                ListItem li = new ListItem();
                li.Text = dsSrvValues.Tables[1].Rows[i]["YearsYYYY"].ToString();
                li.Value = dsSrvValues.Tables[1].Rows[i]["YearsYYYY"].ToString();
                drpYear.Items.Add(li);
                drpYear1.Items.Add(li);
            }
            drpYear.SelectedValue = strCurrYr;
            drpYear1.SelectedValue = strCurrYr;

            Label2.Text = "Filter By"; Label6.Text = "Filter By"; Label7.Text = "Filter By"; Label10.Text = "Filter By"; Label11.Text = "Filter By";

            #region Quarter Month filter

            CommonClasses.SqlConnectionObj();
            #endregion

            #region designation

            // Locations for the logged-in employee fill drpSelected. The employee number passed
            // here is CommonClasses.sEmpSNo, not the session value read above.
            strSQL = "Atn_MoodoLocation";
            CommonClasses.SqlConnectionObj();
            CommonClasses.SQLDB.SqlCmd.CommandText = strSQL;
            // A CommandTimeout of 0 lets the command wait without any time limit.
            CommonClasses.SQLDB.SqlCmd.CommandTimeout = 0;
            CommonClasses.SQLDB.SqlCmd.Parameters.Add("@empSno", System.Data.SqlDbType.Int).Value = CommonClasses.sEmpSNo;

            DataSet dsLoc = new DataSet();
            CommonClasses.SQLDB.SqlDA = new SqlDataAdapter(CommonClasses.SQLDB.SqlCmd);
            CommonClasses.SQLDB.SqlDA.Fill(dsLoc);

            drpSelected.Items.Clear();
            drpSelected.DataSource = dsLoc;
            // Item text comes from loname and item values from lo_sno, so anything reading the
            // selection gets the lo_sno value.
            drpSelected.DataTextField = "loname";
            drpSelected.DataValueField = "lo_sno";
            drpSelected.DataBind();


            #endregion

            #region Bind Data
            CommonClasses.SqlConnectionObj();

            // Both month dropdowns bind table 3's monthdata as both text and value, then preselect
            // the first day of the current month. For example, year Y and month 03 give "Y-03-01",
            // so monthdata must use exactly that form or nothing matches.
            drpMonth1.DataSource = dsSrvValues.Tables[3];
            drpMonth1.DataTextField = "monthdata";
            drpMonth1.DataValueField = "monthdata";
            drpMonth1.DataBind();
            drpMonth1.SelectedValue = strCurrYr + "-" + strCurrMonth + "-01";
            drpMonth.DataSource = dsSrvValues.Tables[3];
            drpMonth.DataTextField = "monthdata";
            drpMonth.DataValueField = "monthdata";
            drpMonth.DataBind();
            drpMonth.SelectedValue = strCurrYr + "-" + strCurrMonth + "-01";
            #endregion

            #region User level filtrs
            // Filter setup starts from a cleared command. RemoveAllSchema runs and the parameter
            // list is emptied, so the earlier @empSno parameter is not sent with
            // SPINE_SPN_GETFILTERVALUES.
            CommonClasses.RemoveAllSchema();
            CommonClasses.SQLDB.SqlCmd.Parameters.Clear();
            // The page is identified by its physical file name alone. Path.GetFileName drops the
            // folders, so only the .aspx file name goes as @pgurl.
            CommonClasses.sFormName = Path.GetFileName(Request.PhysicalPath);
            CommonClasses.sUserColumns = "";
            CommonClasses.sUserNoneColumns = "";
            CommonClasses.sSqlQry = "SPINE_SPN_GETFILTERVALUES";

            CommonClasses.SqlConnectionObj();
            CommonClasses.SQLDB.SqlCmd.CommandText = CommonClasses.sSqlQry;
            CommonClasses.SQLDB.SqlCmd.Parameters.Add("@pgurl", System.Data.SqlDbType.VarChar).Value = CommonClasses.sFormName;
            CommonClasses.SQLDB.SqlCmd.CommandType = CommandType.StoredProcedure;
            DataSet dsFilters = new DataSet();
            CommonClasses.SQLDB.SqlDA = new SqlDataAdapter(CommonClasses.SQLDB.SqlCmd);
            CommonClasses.SQLDB.SqlDA.Fill(dsFilters);

            #endregion

            #region Horizontal level filrs
            // A cascading category is computed only when the first filter flag is true. Otherwise
            // CascadingDropDown1 gets "sVw".
            if (CommonClasses.DDLVisibleFilter1 == true)
            {
                // i_Filter counts the visible filter dropdowns. Inside this block, filter 1 is
                // always counted, so the count runs from 1 to 4. Flags 2 to 4 count unless they
                // equal false.
                int i_Filter = 0;
                if (CommonClasses.DDLVisibleFilter1 != false) { ddlMainFilter1.Visible = true; i_Filter = i_Filter + 1; }
                else ddlMainFilter1.Visible = false;

                if (CommonClasses.DDLVisibleFilter2 != false) { ddlMainFilter2.Visible = true; i_Filter = i_Filter + 1; }
                else ddlMainFilter2.Visible = false;

                if (CommonClasses.DDLVisibleFilter3 != false) { ddlMainFilter3.Visible = true; i_Filter = i_Filter + 1; }
                else ddlMainFilter3.Visible = false;

                if (CommonClasses.DDLVisibleFilter4 != false) { ddlMainFilter4.Visible = true; i_Filter = i_Filter + 1; }
                else ddlMainFilter4.Visible = false;



                // The first branch whose test holds wins. Because filter 1 is always visible in
                // this block, the chain sets CascadingDropDown1.Category to the count as text. For
                // example, with filters 1 and 3 visible, i_Filter is 2 and the category is "2".
                if (i_Filter == 0)
                {
                    CascadingDropDown1.Category = "sVw";
                }
                else if (i_Filter == 1 && CommonClasses.DDLVisibleFilter1 != false)
                {
                    CascadingDropDown1.Category = "1";
                }
                else if (i_Filter == 1 && CommonClasses.DDLVisibleFilter2 != false)
                {
                    CascadingDropDown5.Category = "1";
                }
                else if (i_Filter == 1 && CommonClasses.DDLVisibleFilter3 != false)
                {
                    CascadingDropDown7.Category = "1";
                }
                else if (i_Filter == 1 && CommonClasses.DDLVisibleFilter4 != false)
                {
                    CascadingDropDown3.Category = "1";
                }
                else if (i_Filter == 2 && CommonClasses.DDLVisibleFilter1 != false)
                {
                    CascadingDropDown1.Category = "2";
                }
                else if (i_Filter == 2 && CommonClasses.DDLVisibleFilter2 != false)
                {
                    CascadingDropDown5.Category = "2";
                }
                else if (i_Filter == 2 && CommonClasses.DDLVisibleFilter3 != false)
                {
                    CascadingDropDown7.Category = "2";
                }
                else if (i_Filter == 2 && CommonClasses.DDLVisibleFilter4 != false)
                {
                    CascadingDropDown3.Category = "2";
                }
                else if (i_Filter == 3 && CommonClasses.DDLVisibleFilter1 != false)
                {
                    CascadingDropDown1.Category = "3";
                }
                else if (i_Filter == 3 && CommonClasses.DDLVisibleFilter2 != false)
                {
                    CascadingDropDown5.Category = "3";
                }
                else if (i_Filter == 3 && CommonClasses.DDLVisibleFilter3 != false)
                {
                    CascadingDropDown7.Category = "3";
                }
                else if (i_Filter == 3 && CommonClasses.DDLVisibleFilter4 != false)
                {
                    CascadingDropDown3.Category = "3";
                }
                else if (i_Filter == 4 && CommonClasses.DDLVisibleFilter1 != false)
                {
                    CascadingDropDown1.Category = "4";
                }
                else if (i_Filter == 4 && CommonClasses.DDLVisibleFilter2 != false)
                {
                    CascadingDropDown5.Category = "4";
                }
                else if (i_Filter == 4 && CommonClasses.DDLVisibleFilter3 != false)
                {
                    CascadingDropDown7.Category = "4";
                }
                else if (i_Filter == 4 && CommonClasses.DDLVisibleFilter4 != false)
                {
                    CascadingDropDown3.Category = "4";
                }
                else
                {
                    CascadingDropDown1.Category = "sVw";
                }
            }
            else
            {
                CascadingDropDown1.Category = "sVw";
            }
            #endregion
        }
        #endregion
    }

    #region web methods
    [System.Web.Services.WebMethod(EnableSession = true)]
    [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Serialization.ResponseFormat.Json)]
    public static string GetMasters()
    {
        try
        {
            SqlDataAdapter Da = new SqlDataAdapter();
            CommonClasses.SqlConnectionObj();

            CommonClasses.SQLDB.SqlCmd.CommandText = "Spine_Atn_GetMasRptPrm";
            CommonClasses.SQLDB.SqlCmd.CommandType = CommandType.StoredProcedure;
            CommonClasses.SQLDB.SqlCmd.Parameters.Add("@pgUrl", SqlDbType.VarChar).Value = "";
            CommonClasses.SQLDB.SqlCmd.Parameters.Add("@Cls", SqlDbType.VarChar).Value = "";

            Da.SelectCommand = CommonClasses.SQLDB.SqlCmd;
            DataSet ds = new DataSet();
            Da.Fill(ds);

            DataTable dtComp = ds.Tables[0];
            DataTable dtLoc = ds.Tables[1];
            DataTable dtDept = ds.Tables[2];
            DataTable dtEmp = ds.Tables[3];

            // For example, one company and two departments give
            // [["compid","compname"],[id,name],["DeptId","OptText"],[id,text],[id,text]]. Every
            // cell is a string.
            List<List<Object>> masterList = new List<List<Object>>();

            if (dtComp.Rows.Count > 0)
            {
                List<Object> columnList = new List<object>();

                columnList.Add("compid");
                columnList.Add("compname");
                masterList.Add(columnList);

                foreach (DataRow row in dtComp.Rows)
                {
                    List<object> rowList = new List<object>();

                    rowList.Add(row["compid"].ToString());
                    rowList.Add(row["compname"].ToString());

                    masterList.Add(rowList);
                }
            }

            if (dtLoc.Rows.Count > 0)
            {
                List<Object> columnList = new List<object>();

                columnList.Add("LocationId");
                columnList.Add("LocationName");
                masterList.Add(columnList);

                foreach (DataRow row in dtLoc.Rows)
                {
                    List<object> rowList = new List<object>();

                    rowList.Add(row["LocationId"].ToString());
                    rowList.Add(row["LocationName"].ToString());

                    masterList.Add(rowList);
                }
            }

            if (dtDept.Rows.Count > 0)
            {
                List<Object> columnList = new List<object>();

                columnList.Add("DeptId");
                columnList.Add("OptText");
                masterList.Add(columnList);

                foreach (DataRow row in dtDept.Rows)
                {
                    List<object> rowList = new List<object>();

                    rowList.Add(row["DeptId"].ToString());
                    rowList.Add(row["OptText"].ToString());

                    masterList.Add(rowList);
                }
            }

            if (dtEmp.Rows.Count > 0)
            {
                // Employee rows have three cells: the EmpSno value, the name with the mobile
                // number in parentheses, and the mobile number again. The header names the first
                // cell Emp_SNO.
                List<Object> columnList = new List<object>();

                columnList.Add("Emp_SNO");
                columnList.Add("Emp_Name");
                columnList.Add("MobileNo");
                masterList.Add(columnList);

                foreach (DataRow row in dtEmp.Rows)
                {
                    List<object> rowList = new List<object>();

                    rowList.Add(row["EmpSno"].ToString());
                    rowList.Add(row["Emp_Name"].ToString() + " (" + row["MobileNo"].ToString() + ")");
                    rowList.Add(row["MobileNo"].ToString());

                    masterList.Add(rowList);
                }
            }

            // The JSON is returned as a string, so it reaches the caller as a string value inside
            // the script-service response.
            return JsonConvert.SerializeObject(masterList);
        }


        catch (Exception Ex)
        {
            CommonClasses.SendError("Leave Dashboard", "Moodo Meter Dashboard ", Ex.ToString());
            string ErrorStsMsg = "Unable to load data. ";
            return ErrorStsMsg;
        }
    }

  
    /// <summary>
    /// Loads one employee's entry for a given day from Spine_Atn_MoodoMeter_Edit. It returns the
    /// ConvertingDsToGS text, then "||", then the first cell of Tables[1], so the caller splits on
    /// "||". The part after "||" is empty when that table has no rows. There is no try/catch, so a
    /// database error reaches the caller as a failed call.
    /// </summary>
    [System.Web.Services.WebMethod(EnableSession = true)]
    [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Serialization.ResponseFormat.Json)]
    public static string GetEditGridData(string fcDate, string empSNo)
    {
        DataSet dsGrid = new DataSet();
        dsGrid.Tables.Add();
        CommonClasses.SqlConnectionObj();
        CommonClasses.SQLDB.SQLCSB.CommandTimeout = 0;
        CommonClasses.SQLDB.SqlCmd.CommandText = "Spine_Atn_MoodoMeter_Edit";
        CommonClasses.SQLDB.SqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
        CommonClasses.SQLDB.SqlCmd.CommandTimeout = 0;
        CommonClasses.SQLDB.SqlCmd.Parameters.AddWithValue("@empSno", empSNo);
        // The date is converted to server format and midnight is appended. AddWithValue therefore
        // passes text such as "<server-format date> 00:00:00", a start-of-day value.
        CommonClasses.SQLDB.SqlCmd.Parameters.AddWithValue("@entryDate", CommonClasses.GetServerFormatDate(fcDate) + " 00:00:00");

        SqlDataAdapter sda = new SqlDataAdapter(CommonClasses.SQLDB.SqlCmd);
        sda.SelectCommand.CommandTimeout = 0;

        sda.Fill(dsGrid);

        string selectedValue = "";

        if (dsGrid.Tables[1].Rows.Count > 0)
        {
            selectedValue = dsGrid.Tables[1].Rows[0][0].ToString();
        }

     
            // With selected Value
            return CommonClasses.ConvertingDsToGS(dsGrid) + "||" + selectedValue;

    }

    /// <summary>
    /// Saves edited content through Spine_Atn_MoodoMeter_EditUpdate for the employee in
    /// CommonClasses.sEmpSNo, then logs the same content under the "Daily Moodo Meter Report"
    /// title. It answers "Success" whenever the update and the log call return without throwing;
    /// the DataSet the procedure fills is not examined.
    /// </summary>
    [System.Web.Services.WebMethod(EnableSession = true)]
    [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Serialization.ResponseFormat.Json)]
    public static string EditMoodo(string empSNo, string contents)
    {
        string csTitle = "Daily Moodo Meter Report", csErrPg = "MoodoMeterDashboard.aspx", csPlace = "Page Load";
        CommonClasses.SqlConnectionObj();
        DataSet dsMsg = new DataSet();

        CommonClasses.SQLDB.SqlCmd.CommandText = "Spine_Atn_MoodoMeter_EditUpdate";
        CommonClasses.SQLDB.SqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
        CommonClasses.SQLDB.SqlCmd.Parameters.Add("@empSno", SqlDbType.Int).Value = CommonClasses.sEmpSNo;
        CommonClasses.SQLDB.SqlCmd.Parameters.Add("@content", SqlDbType.VarChar).Value = contents;
        // Stores the referring page's URL. A request with no Referer header leaves UrlReferrer
        // null, so this line throws before the update runs.
        CommonClasses.SQLDB.SqlCmd.Parameters.Add("@physicalPath", SqlDbType.VarChar).Value = HttpContext.Current.Request.UrlReferrer.ToString();
        CommonClasses.SQLDB.SqlDA = new SqlDataAdapter(CommonClasses.SQLDB.SqlCmd);
        CommonClasses.SQLDB.SqlDA.Fill(dsMsg);


        // Logging happens only after the update's Fill has returned, so a failed update leaves no
        // log entry.
        CommonClasses.WriteLog(csTitle, csErrPg, csPlace, contents, CommonClasses.sModuleName);

        return "Success";
    }


    /// <summary>
    /// Builds a daily chart from Spine_Atn_MoodoDt. Row 0 holds table 0's dates as dd-MMM-yyyy.
    /// Four series follow, each led by its label, in this order: Excellent from table 3, Worst from
    /// table 4, Happy from table 1 and Bad from table 2. Values are the Res_Value cells in row
    /// order, so the nth value of a series belongs to the nth date.
    /// </summary>
    [System.Web.Services.WebMethod(EnableSession = true)]
    [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Serialization.ResponseFormat.Json)]
    public static string GetBarGraph(string strFilter, string strCtgry, string strAscType)
    {
        CommonClasses.SqlConnectionObj();

        try
        {

            #region ListGraph

            CommonClasses.RemoveAllSchema();
            CommonClasses.SqlConnectionObj();
            CommonClasses.SQLDB.SqlCmd.Parameters.Add("@empSno", SqlDbType.VarChar).Value = CommonClasses.sEmpSNo;
            CommonClasses.SQLDB.SqlCmd.Parameters.Add("@usrTyp", SqlDbType.VarChar).Value = CommonClasses.sUserRight;
            // The filter string passes through ReplaceTildaColin before reaching @strFilter. Every
            // chart method applies the same step.
            CommonClasses.SQLDB.SqlCmd.Parameters.Add("@strFilter", SqlDbType.VarChar).Value = CommonClasses.ReplaceTildaColin(strFilter);
            CommonClasses.SQLDB.SqlCmd.CommandText = "Spine_Atn_MoodoDt";
            CommonClasses.SQLDB.SqlCmd.CommandType = CommandType.StoredProcedure;
            DataSet dsCntXAxis = new DataSet();
            CommonClasses.SQLDB.SqlDA = new SqlDataAdapter(CommonClasses.SQLDB.SqlCmd);
            CommonClasses.SQLDB.SqlDA.Fill(dsCntXAxis);
            //ContentLabelGraphData
            List<List<Object>> labelGraphData = new List<List<Object>>();

            // With no result tables the method returns "[]". Once any table exists, tables 0 to 4
            // are all read by index.
            if (dsCntXAxis.Tables.Count > 0)
            {
                List<Object> rowData = new List<object>();
                foreach (DataRow row in dsCntXAxis.Tables[0].Rows)
                {

                    rowData.Add(CommonClasses.FormatDateTime(row[0].ToString(), "dd-MMM-yyyy"));

                }
                labelGraphData.Add(rowData);


                // For example, three dates and Res_Value cells 2, 0 and 5 in table 3 give
                // ["Excellent",2,0,5].
                rowData = new List<Object>();

                rowData.Add("Excellent");
                foreach (DataRow row in dsCntXAxis.Tables[3].Rows)
                {
                    rowData.Add(row["Res_Value"]);

                }
                labelGraphData.Add(rowData);

                rowData = new List<Object>();

                rowData.Add("Worst");
                foreach (DataRow row in dsCntXAxis.Tables[4].Rows)
                {
                    rowData.Add(row["Res_Value"]);

                }
                labelGraphData.Add(rowData);

                rowData = new List<Object>();

                rowData.Add("Happy");
                foreach (DataRow row in dsCntXAxis.Tables[1].Rows)
                {
                    rowData.Add(row["Res_Value"]);

                }
                labelGraphData.Add(rowData);
                rowData = new List<Object>();
                rowData.Add("Bad");
                foreach (DataRow row in dsCntXAxis.Tables[2].Rows)
                {
                    rowData.Add(row["Res_Value"]);

                }
                labelGraphData.Add(rowData);


            }

            return JsonConvert.SerializeObject(labelGraphData);
            #endregion
        }
        catch (Exception ex)
        {
            return "Error";
        }
    }


    /// <summary>
    /// Returns one row of five values from table 2 of Spine_Atn_MoodoDt_3, always in the order
    /// Excellent, Happy, Average, Bad, Worst. Each value is the mood cell of the first row with
    /// that MoodoType. A type with no row yields the string "0", so present values keep the
    /// column's type while absent ones are strings. There is no try/catch, so errors reach the
    /// caller.
    /// </summary>
    [System.Web.Services.WebMethod(EnableSession = true)]
    [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Serialization.ResponseFormat.Json)]
    public static string GetPieGraph(string strFilter)
    {
        CommonClasses.SqlConnectionObj();

        CommonClasses.RemoveAllSchema();

        CommonClasses.SqlConnectionObj();
        CommonClasses.SQLDB.SqlCmd.Parameters.Add("@empSno", SqlDbType.VarChar).Value = CommonClasses.sEmpSNo;
        CommonClasses.SQLDB.SqlCmd.Parameters.Add("@usrTyp", SqlDbType.VarChar).Value = CommonClasses.sUserRight;
        CommonClasses.SQLDB.SqlCmd.Parameters.Add("@strFilter", SqlDbType.VarChar).Value = CommonClasses.ReplaceTildaColin(strFilter);
        CommonClasses.SQLDB.SqlCmd.CommandText = "Spine_Atn_MoodoDt_3";
        CommonClasses.SQLDB.SqlCmd.CommandType = CommandType.StoredProcedure;
        DataSet dsCntXAxis = new DataSet();
        CommonClasses.SQLDB.SqlDA = new SqlDataAdapter(CommonClasses.SQLDB.SqlCmd);
        CommonClasses.SQLDB.SqlDA.Fill(dsCntXAxis);
        //ContentLabelGraphData
        List<List<Object>> labelGraphData = new List<List<Object>>();

        if (dsCntXAxis.Tables.Count > 0)
        {
            List<Object> rowData = new List<object>();

            // Select compares MoodoType without regard to case by default. If a type has several
            // rows, only the first is used.
            DataRow[] excllent = dsCntXAxis.Tables[2].Select("MoodoType = 'Excellent'");
            if (excllent.Length > 0)
                rowData.Add(excllent[0]["mood"]);
            else
                rowData.Add("0");

            DataRow[] happy = dsCntXAxis.Tables[2].Select("MoodoType = 'Happy'");
            if (happy.Length > 0)
                rowData.Add(happy[0]["mood"]);
            else
                rowData.Add("0");

            DataRow[] average = dsCntXAxis.Tables[2].Select("MoodoType = 'Average'");
            if (average.Length > 0)
                rowData.Add(average[0]["mood"]);
            else
                rowData.Add("0");

            DataRow[] bad = dsCntXAxis.Tables[2].Select("MoodoType = 'Bad'");
            if (bad.Length > 0)
                rowData.Add(bad[0]["mood"]);
            else
                rowData.Add("0");

            DataRow[] worst = dsCntXAxis.Tables[2].Select("MoodoType = 'Worst'");
            if (worst.Length > 0)
                rowData.Add(worst[0]["mood"]);
            else
                rowData.Add("0");

            // For example, rows only for Happy with mood 4 and Bad with mood 1 give
            // [["0",4,"0",1,"0"]].
            labelGraphData.Add(rowData);


        }

        return JsonConvert.SerializeObject(labelGraphData);
    }

    [System.Web.Services.WebMethod(EnableSession = true)]
    [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Serialization.ResponseFormat.Json)]
    public static string GetMonthBarGraph(string strCtgry, string strLocFilter, string strMnth, string strYr, string strCount, string strAscType)
    {
        CommonClasses.SqlConnectionObj();


        CommonClasses.RemoveAllSchema();

        CommonClasses.SqlConnectionObj();
        CommonClasses.SQLDB.SqlCmd.Parameters.Add("@dttype", SqlDbType.VarChar).Value = strCtgry;
        CommonClasses.SQLDB.SqlCmd.Parameters.Add("@empSno", SqlDbType.VarChar).Value = CommonClasses.sEmpSNo;
        CommonClasses.SQLDB.SqlCmd.Parameters.Add("@usrTyp", SqlDbType.VarChar).Value = CommonClasses.sUserRight;
        CommonClasses.SQLDB.SqlCmd.Parameters.Add("@strFilter", SqlDbType.VarChar).Value = CommonClasses.ReplaceTildaColin(strLocFilter);
        CommonClasses.SQLDB.SqlCmd.Parameters.Add("@mnth", SqlDbType.VarChar).Value = strMnth;
        CommonClasses.SQLDB.SqlCmd.Parameters.Add("@yr", SqlDbType.VarChar).Value = strYr;
        // For a stored procedure, SqlClient sends parameters by name. Setting CommandType after
        // adding them, or adding them in another order, does not change how they bind.
        CommonClasses.SQLDB.SqlCmd.CommandType = CommandType.StoredProcedure;
        CommonClasses.SQLDB.SqlCmd.CommandText = "Spine_Atn_MoodoMonth";
        DataSet dsCntXAxis = new DataSet();
        CommonClasses.SQLDB.SqlDA = new SqlDataAdapter(CommonClasses.SQLDB.SqlCmd);
        CommonClasses.SQLDB.SqlDA.Fill(dsCntXAxis);
        //ContentLabelGraphData
        List<List<Object>> labelGraphData = new List<List<Object>>();

        if (dsCntXAxis.Tables.Count > 0)
        {
            List<Object> rowData = new List<object>();
            foreach (DataRow row in dsCntXAxis.Tables[0].Rows)
            {

                rowData.Add(CommonClasses.FormatDateTime(row[0].ToString(), "MMM-yyyy"));

            }
            labelGraphData.Add(rowData);


            rowData = new List<Object>();

            rowData.Add("Excellent");
            foreach (DataRow row in dsCntXAxis.Tables[3].Rows)
            {
                rowData.Add(row["Res_Value"]);

            }
            labelGraphData.Add(rowData);

            rowData = new List<Object>();

            rowData.Add("Worst");
            foreach (DataRow row in dsCntXAxis.Tables[4].Rows)
            {
                rowData.Add(row["Res_Value"]);

            }
            labelGraphData.Add(rowData);

            rowData = new List<Object>();

            rowData.Add("Happy");
            foreach (DataRow row in dsCntXAxis.Tables[1].Rows)
            {
                rowData.Add(row["Res_Value"]);

            }
            labelGraphData.Add(rowData);
            rowData = new List<Object>();
            rowData.Add("Bad");
            foreach (DataRow row in dsCntXAxis.Tables[2].Rows)
            {
                rowData.Add(row["Res_Value"]);

            }
            labelGraphData.Add(rowData);


        }

        return JsonConvert.SerializeObject(labelGraphData);
    }

    [System.Web.Services.WebMethod(EnableSession = true)]
    [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Serialization.ResponseFormat.Json)]
    public static string GetMonthBarGraphCount(string strCtgry, string strLocFilter, string strMnth, string strYr, string strCount, string strChrt)
    {
        CommonClasses.SqlConnectionObj();

        CommonClasses.RemoveAllSchema();

        CommonClasses.SqlConnectionObj();
        CommonClasses.SQLDB.SqlCmd.Parameters.Add("@dttype", SqlDbType.VarChar).Value = strCtgry;
        CommonClasses.SQLDB.SqlCmd.Parameters.Add("@usrTyp", SqlDbType.VarChar).Value = CommonClasses.sUserRight;
        CommonClasses.SQLDB.SqlCmd.Parameters.Add("@empSno", SqlDbType.VarChar).Value = CommonClasses.sEmpSNo;

        CommonClasses.SQLDB.SqlCmd.Parameters.Add("@strFilter", SqlDbType.VarChar).Value = CommonClasses.ReplaceTildaColin(strLocFilter);
        CommonClasses.SQLDB.SqlCmd.Parameters.Add("@MnthSel", SqlDbType.VarChar).Value = strMnth;
        CommonClasses.SQLDB.SqlCmd.Parameters.Add("@yearSel", SqlDbType.VarChar).Value = strYr;
        CommonClasses.SQLDB.SqlCmd.CommandType = CommandType.StoredProcedure;
        CommonClasses.SQLDB.SqlCmd.CommandText = "Spine_Atn_MonthWiseMoodoCnt_Pct";
        DataSet dsCntXAxis = new DataSet();
        CommonClasses.SQLDB.SqlDA = new SqlDataAdapter(CommonClasses.SQLDB.SqlCmd);
        CommonClasses.SQLDB.SqlDA.Fill(dsCntXAxis);
        //ContentLabelGraphData
        List<List<Object>> labelGraphData = new List<List<Object>>();

        if (dsCntXAxis.Tables.Count > 0)
        {
            // ToTable(true) keeps only rows that differ in at least one column, so repeated month
            // rows in table 0 produce one label each. For example, rows for months A, A, B give
            // two labels. The series tables 1 to 4 are read without this step.
            DataTable dt = dsCntXAxis.Tables[0].DefaultView.ToTable(true);

            List<Object> rowData = new List<object>();
            foreach (DataRow row in dt.Rows)
            {

                rowData.Add(CommonClasses.FormatDateTime(row[0].ToString(), "MMM-yyyy"));

            }
            labelGraphData.Add(rowData);


            rowData = new List<Object>();

            rowData.Add("Excellent");
            foreach (DataRow row in dsCntXAxis.Tables[3].Rows)
            {
                rowData.Add(row["Res_Value"]);

            }
            labelGraphData.Add(rowData);

            rowData = new List<Object>();

            rowData.Add("Worst");
            foreach (DataRow row in dsCntXAxis.Tables[4].Rows)
            {
                rowData.Add(row["Res_Value"]);

            }
            labelGraphData.Add(rowData);

            rowData = new List<Object>();

            rowData.Add("Happy");
            foreach (DataRow row in dsCntXAxis.Tables[1].Rows)
            {
                rowData.Add(row["Res_Value"]);

            }
            labelGraphData.Add(rowData);
            rowData = new List<Object>();
            rowData.Add("Bad");
            foreach (DataRow row in dsCntXAxis.Tables[2].Rows)
            {
                rowData.Add(row["Res_Value"]);

            }
            labelGraphData.Add(rowData);


        }

        return JsonConvert.SerializeObject(labelGraphData);

    }

    /// <summary>
    /// Reads Spine_Atn_MonthWiseMoodoCntPct and returns two rows: table 0's month labels as
    /// MMM-yyyy, then pie values from table 1. Unlike GetPieGraph, the values follow the order in
    /// which MoodoType values appear among table 1's distinct rows. A type with no row adds nothing
    /// rather than "0".
    /// </summary>
    [System.Web.Services.WebMethod(EnableSession = true)]
    [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Serialization.ResponseFormat.Json)]
    public static string GetMonthPieGraph(string strCtgry, string strLocFilter, string strMnth, string strYr, string strCount, string strPieShowAs)
    {
        CommonClasses.SqlConnectionObj();
        CommonClasses.RemoveAllSchema();

        CommonClasses.SqlConnectionObj();
        CommonClasses.SQLDB.SqlCmd.Parameters.Add("@dttype", SqlDbType.VarChar).Value = strCtgry;
        CommonClasses.SQLDB.SqlCmd.Parameters.Add("@usrTyp", SqlDbType.VarChar).Value = CommonClasses.sUserRight;
        CommonClasses.SQLDB.SqlCmd.Parameters.Add("@empSno", SqlDbType.VarChar).Value = CommonClasses.sEmpSNo;

        CommonClasses.SQLDB.SqlCmd.Parameters.Add("@strFilter", SqlDbType.VarChar).Value = CommonClasses.ReplaceTildaColin(strLocFilter);

        CommonClasses.SQLDB.SqlCmd.Parameters.Add("@MnthSel", SqlDbType.VarChar).Value = strMnth;
        CommonClasses.SQLDB.SqlCmd.Parameters.Add("@yearSel", SqlDbType.VarChar).Value = strYr;
        CommonClasses.SQLDB.SqlCmd.CommandType = CommandType.StoredProcedure;
        CommonClasses.SQLDB.SqlCmd.CommandText = "Spine_Atn_MonthWiseMoodoCntPct";
        DataSet dsCntXAxis = new DataSet();
        CommonClasses.SQLDB.SqlDA = new SqlDataAdapter(CommonClasses.SQLDB.SqlCmd);
        CommonClasses.SQLDB.SqlDA.Fill(dsCntXAxis);
        //ContentLabelGraphData
        List<List<Object>> labelGraphData = new List<List<Object>>();

        if (dsCntXAxis.Tables.Count > 0)
        {
            List<Object> rowData = new List<object>();
            foreach (DataRow row in dsCntXAxis.Tables[0].Rows)
            {
                rowData.Add(CommonClasses.FormatDateTime(row[0].ToString(), "MMM-yyyy"));
            }
            labelGraphData.Add(rowData);

            rowData = new List<Object>();

            // Distinctness covers every column, so two rows with the same MoodoType but different
            // mood both survive, and that type is added twice, each time with the first matching
            // row's mood. For example, rows (Happy,3), (Happy,5), (Bad,1) give [3,3,1].
            DataTable dt = dsCntXAxis.Tables[1].DefaultView.ToTable(true);
            foreach (DataRow ro in dt.Rows)
            {
                if (ro["MoodoType"].ToString() == "Excellent")
                {
                    DataRow[] dr = dsCntXAxis.Tables[1].Select("MoodoType = 'Excellent'");
                    if (dr.Length > 0)
                        rowData.Add(dr[0]["mood"]);
                    else
                        rowData.Add("0");
                }

                if (ro["MoodoType"].ToString() == "Happy")
                {
                    DataRow[] dr1 = dsCntXAxis.Tables[1].Select("MoodoType = 'Happy'");
                    if (dr1.Length > 0)
                        rowData.Add(dr1[0]["mood"]);
                    else
                        rowData.Add("0");
                }

                if (ro["MoodoType"].ToString() == "Average")
                {
                    DataRow[] dr2 = dsCntXAxis.Tables[1].Select("MoodoType = 'Average'");
                    if (dr2.Length > 0)
                        rowData.Add(dr2[0]["mood"]);
                    else
                        rowData.Add("0");
                }

                if (ro["MoodoType"].ToString() == "Bad")
                {
                    DataRow[] dr3 = dsCntXAxis.Tables[1].Select("MoodoType = 'Bad'");
                    if (dr3.Length > 0)
                        rowData.Add(dr3[0]["mood"]);
                    else
                        rowData.Add("0");
                }

                if (ro["MoodoType"].ToString() == "Worst")
                {
                    DataRow[] dr4 = dsCntXAxis.Tables[1].Select("MoodoType = 'Worst'");
                    if (dr4.Length > 0)
                        rowData.Add(dr4[0]["mood"]);
                    else
                        rowData.Add("0");
                }

            }

            labelGraphData.Add(rowData);


        }

        return JsonConvert.SerializeObject(labelGraphData);
    }

    #endregion

    #region Buttons
    /// <summary>
    /// Checks filter 4 on the server. With no head selected, it shows a message and clears both the
    /// cascading head and the value. With a head but no value, it shows a different message and
    /// clears only the value. When both are chosen, nothing more happens here.
    /// </summary>
    protected void btnFilter4_Click(object sender, EventArgs e)
    {
        if (ddlMainFilter4.SelectedValue == "")
        {
            lblMsgFilter4.Text = "Message: Select - Filter Head";
            CascadingDropDown3.SelectedValue = "";
            ddlFilter4.SelectedValue = "";
            return;
        }
        if (ddlFilter4.SelectedValue == "")
        {
            lblMsgFilter4.Text = "Message: Select - Filter By";
            ddlFilter4.SelectedValue = "";
            return;
        }
    }
    /// <summary>
    /// Filter 4 is paired with CascadingDropDown3, the same extender whose category Page_Load sets
    /// for it.
    /// </summary>
    protected void btnReset4_Click(object sender, EventArgs e)
    {
        CascadingDropDown3.SelectedValue = "";
        ddlFilter4.SelectedValue = "";
    }
    protected void btnPrev_Click(object sender, EventArgs e)
    {
    }
    protected void btnNxt_Click(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Filter 2 is paired with CascadingDropDown5 and follows the same two-step check as filter 4.
    /// </summary>
    protected void btnFilter2_Click(object sender, EventArgs e)
    {
        if (ddlMainFilter2.SelectedValue == "")
        {
            lblMsgFilter2.Text = "Message: Select - Filter Head";
            CascadingDropDown5.SelectedValue = "";
            ddlFilter2.SelectedValue = "";
            return;
        }
        if (ddlFilter2.SelectedValue == "")
        {
            lblMsgFilter2.Text = "Message: Select - Filter By";
            ddlFilter2.SelectedValue = "";
            return;
        }
    }
    protected void btnReset2_Click(object sender, EventArgs e)
    {
        CascadingDropDown5.SelectedValue = "";
        ddlFilter2.SelectedValue = "";
    }
    /// <summary>
    /// Filter 3 is paired with CascadingDropDown7 and follows the same two-step check.
    /// </summary>
    protected void btnFilter3_Click(object sender, EventArgs e)
    {
        if (ddlMainFilter3.SelectedValue == "")
        {
            lblMsgFilter3.Text = "Message: Select - Filter Head";
            CascadingDropDown7.SelectedValue = "";
            ddlFilter3.SelectedValue = "";
            return;
        }
        if (ddlFilter3.SelectedValue == "")
        {
            lblMsgFilter3.Text = "Message: Select - Filter By";
            ddlFilter3.SelectedValue = "";
            return;
        }
    }
    protected void btnReset3_Click(object sender, EventArgs e)
    {
        CascadingDropDown7.SelectedValue = "";
        ddlFilter3.SelectedValue = "";
    }
    /// <summary>
    /// Resets filter 1, whose head is driven by CascadingDropDown1.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        CascadingDropDown1.SelectedValue = "";
        ddlFilter1.SelectedValue = "";
    }
    #endregion

    protected void drpMonth1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    protected void drpMnthSelected_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// e.NewPageIndex is the page the pager asked for, and it is stored as GridView1's current
    /// page.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
    }

    protected void GridView2_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView2.PageIndex = e.NewPageIndex;
    }
    protected void driGridPgUp_SelectedIndexChanged1(object sender, EventArgs e)
    {
    }
    protected void driGridPgDwn_SelectedIndexChanged1(object sender, EventArgs e)
    {
    }
    protected void Chart_Click1(object sender, ImageMapEventArgs e)
    {

    }

    /// <summary>
    /// Rebuilds drpMonth for the chosen year through GetMonthList, which receives the dropdown by
    /// ref.
    /// </summary>
    protected void drpYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        CommonClasses.GetMonthList(ref drpMonth, drpYear.SelectedItem.Value);
    }
    protected void drpYear1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // drpMnthSelected is emptied before GetMonthList fills it for the year chosen in drpYear1.
        drpMnthSelected.Items.Clear();
        CommonClasses.GetMonthList(ref drpMnthSelected, drpYear1.SelectedItem.Value);
    }
}
