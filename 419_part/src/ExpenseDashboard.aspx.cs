using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Web.Services;
using RenlaFen;
using System.Text;

public partial class Expense_ExpenseDashboard : System.Web.UI.Page
{
    private static string IsCallForm = string.Empty;
    private ExpenseEntry objExpenseEntry;
    private TravelRequest objTravelRequest;
    #region Body fetch

    /// <summary>
    /// Method to intialise the fields 
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // For Showing Page Heading
        if (!IsPostBack)
        {
            // Applying the Common Code Required in Every page
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }

            if (Request.QueryString["CallFrom"] != null)
            {
                string CallFrom = General.DecodeData(Convert.ToString(Request.QueryString["CallFrom"]));
                if (CallFrom.ToUpper() == "HOD")
                {
                    hdnISHOD.Value = "1";
                }
                hdnCall.Value = CallFrom;
                IsCallForm = CallFrom;
            }

            if (hdnCall.Value == "HR")
            {
                General.ValidateRoleEmp("3,17");
            }

            lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"]), "");

            hdnFilterCond.Value = GetFilterCondition();

            // EMP STATUS TO PROCESS
            SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
            rdoEmp.SelectedValue = hdnEmpStatus.Value;
            hdnToggleFilter.Value = "collapseOne"; //For Maintaining Accrodian active state
            hdnToggleFilter.Value = "collapseTwo"; //For Maintaining Accrodian active state
            FillYear();
        }
    }

    /// <summary>
    /// Method for Filling the Year Drop down based on Min date available in T_TRVL_APP table
    /// </summary>
    private void FillYear()
    {
        DateTime dtmindate = default(DateTime), dtmaxdate = default(DateTime);
        objTravelRequest = new RenlaFen.TravelRequest(Convert.ToString(Session["Provider"]));
        // Date will Start for Every Year from 1-Apr-YYYY to 31-Mar-(YYYY+1)
        // YYYY will depend on the Min(App_Dt) from T_TRVL_APP table
        int noMinYr = objTravelRequest.GetMinTravelReqDate(ref dtmindate, ref dtmaxdate);
        int curdtYr = DateTime.Today.Year;
        StringBuilder sb = new StringBuilder();
        ddlCalYear.Items.Clear();
        Dictionary<string, string> dictCalYr = new Dictionary<string, string>();
        if (dtmindate != default(DateTime))
        {
            if (dtmindate.Month <= 3 && dtmaxdate.Month > 3)
            {
                dtmaxdate.AddYears(1);
            }
            while (!(dtmindate.Year > dtmaxdate.Year))
            {
                sb.Clear();
                if (!chkSwitchYr.Checked)
                {
                    if (dtmindate.Month > 3)
                    {
                        // financial year display: 1-Apr-year to 31-Mar-(year+1)
                        sb.Append("April ").Append(Convert.ToString(dtmindate.Year));
                        sb.Append(" - March ").Append(Convert.ToString(dtmindate.Year + 1));
                    }
                    else
                    {
                        sb.Append("April ").Append(Convert.ToString(dtmindate.Year - 1));
                        sb.Append(" - March ").Append(Convert.ToString(dtmindate.Year));
                    }

                }
                else if (chkSwitchYr.Checked)
                {
                    sb.Append("January ").Append(Convert.ToString(dtmindate.Year));
                    sb.Append(" - December ").Append(Convert.ToString(dtmindate.Year));
                }

                if (sb.ToString().Trim() != "")
                {
                    if (!chkSwitchYr.Checked && dtmindate.Month <= 3)
                    {
                        dictCalYr.Add(sb.ToString(), Convert.ToString(dtmindate.Year - 1));
                    }
                    else
                    {
                        dictCalYr.Add(sb.ToString(), Convert.ToString(dtmindate.Year));
                    }
                    
                }

                dtmindate = dtmindate.AddYears(1);
            }

            var collectionForDropdownView = dictCalYr.OrderByDescending(x => x.Value);

            ddlCalYear.DataSource = collectionForDropdownView;
            ddlCalYear.DataTextField = "Key";
            ddlCalYear.DataValueField = "Value";
            ddlCalYear.DataBind();
        }
        else
        {
            //If there is no travel request present
            mainContent.Visible = mainContent2.Visible = false; // Hiding the flex container
            lblErrMsg.Text = "Details not available";
        }
    }
    #endregion


    #region Page Setting


    void Page_PreInit(object sender, EventArgs e)
    {
        // load the theme from the session variabel
        this.Page.Theme = General.LoadTheme();
    }

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    /// <summary>
    /// Application instance
    /// </summary>
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    #endregion

    #region WebMethod 

    #region Travel Monthwise
    /// <summary>
    /// method to fetch Travel request for Month wise Graph
    /// </summary>
    /// <param name="FromDate">year selected</param>
    /// <param name="FilterCond">Condition for Employee cjhosen based on the filter</param>
    /// <param name="IsCalYear">YEar stack based on the month-1st to last month </param>
    /// <returns></returns>
    [WebMethod]
    public static object GetMonthWiseTravelReq(string FromDate, string FilterCond,string IsCalYear)
    {

        try
        {
            DataTable dtAdv = new DataTable();
            TravelRequest ObjTravReq = new RenlaFen.TravelRequest(Convert.ToString(HttpContext.Current.Session["Provider"]));
            
            // Extra Conditions 
            // Like EmpLoggedHas Emp Has Navigated From my Travel Req to Travel req-code is added below
            SetCommonHodEmpCode(ObjTravReq);
            SetCommonEmpStatus(ObjTravReq);

            DateTime fromdate, todate;
            GetFilterDates(FromDate,out fromdate, out  todate,IsCalYear);
          
            if (IsCallForm == "HOD")
            {
                dtAdv = ObjTravReq.getTravelReqMonthWise(fromdate,  todate, FilterCond, IsCallForm, General.GetCurrentEmp());
            }
            else
            {
                dtAdv = ObjTravReq.getTravelReqMonthWise(fromdate,  todate, FilterCond);
            }
            return getGraphData(dtAdv, "Month_Name", "ReqCount");
        }
        catch (Exception ex)
        {
            return false;
        }
    }


    /// <summary>
    /// method to fetch the tour  Travel request for Month wise Graph
    /// </summary>
    /// <param name="FromDate">year selected</param>
    /// <param name="FilterCond">Condition for Employee cjhosen based on the filter</param>
    /// <param name="IsCalYear">YEar stack based on the month-1st to last month </param>
    /// <returns></returns>
    [WebMethod]
    public static string GetTravelReqCountTour(string FromDate, string FilterCond,string IsCalYear)
    {

        try
        {
            string count = "";
            DataTable dtAdv = new DataTable();
            TravelRequest ObjTravReq = new RenlaFen.TravelRequest(Convert.ToString(HttpContext.Current.Session["Provider"]));
            DateTime fromdate, todate;
            GetFilterDates(FromDate, out fromdate, out  todate,IsCalYear);

            // Extra Conditions 
            // Like EmpLoggedHas Emp Has Navigated From my Travel Req to Travel req-code is added below
            SetCommonHodEmpCode(ObjTravReq);
            SetCommonEmpStatus(ObjTravReq);

            if (IsCallForm == "HOD")
            {
                dtAdv = ObjTravReq.getTravelReqEmpCountforTour(fromdate, todate, FilterCond, IsCallForm, General.GetCurrentEmp());
            }
            else
            {
                dtAdv = ObjTravReq.getTravelReqEmpCountforTour(fromdate, todate, FilterCond);
            }

            if (dtAdv != null && dtAdv.Rows.Count > 0)
            {
                count = Convert.ToString(Convert.ToString(dtAdv.Rows[0]["TourReqCount"]));
                return count;
            }
            else
            {
                return "N/A";
            }
        }
        catch (Exception ex)
        {
            return "N/A";
        }
    }
    #endregion

    #region Travel Status
    /// <summary>
    /// method to fetch travel request based on status
    /// </summary>
    /// <param name="FromDate">year selected</param>
    /// <param name="FilterCond">Condition for Employee cjhosen based on the filter</param>
    /// <param name="IsCalYear">YEar stack based on the month-1st to last month </param>
    /// <returns></returns>
    [WebMethod]
    public static object GetTravelReqStatus(string FromDate, string FilterCond,string IsCalYear)
    {
        try
        {
            DataTable dtLvStatus = new DataTable();
            TravelRequest ObjTravReq = new RenlaFen.TravelRequest(Convert.ToString(HttpContext.Current.Session["Provider"]));
            DateTime fromdate, todate;
            GetFilterDates(FromDate, out fromdate, out  todate,IsCalYear);

            // Extra Conditions 
            // Like EmpLoggedHas Emp Has Navigated From my Travel Req to Travel req-code is added below
            SetCommonHodEmpCode(ObjTravReq);
            SetCommonEmpStatus(ObjTravReq);

            if (IsCallForm == "HOD")
            {
                dtLvStatus = ObjTravReq.getTravelReqStatus(fromdate, todate, FilterCond, IsCallForm, General.GetCurrentEmp());
            }
            else
            {
                dtLvStatus = ObjTravReq.getTravelReqStatus(fromdate, todate, FilterCond);
            }

            DataTable dtStatus = new DataTable();
            dtStatus.Columns.Add("ReqCount");
            dtStatus.Columns.Add("AppStatus");
            DataRow dr = null;
            string[] AppStatus = { "A", "I", "R", "L" };

            for (int i = 0; i < 4; i++)
            {
                var statusArr = dtLvStatus.Select("AppStatus = '" + AppStatus[i] + "'");
                if (statusArr.Length == 0)
                {
                    dr = dtStatus.NewRow();
                    dr["ReqCount"] = 0;
                    dr["AppStatus"] = AppStatus[i];
                    dtStatus.Rows.Add(dr);
                }
                else
                {
                    dr = dtStatus.NewRow();
                    dr["ReqCount"] = Convert.ToString(statusArr[0][0]);
                    dr["AppStatus"] = Convert.ToString(statusArr[0][1]);
                    dtStatus.Rows.Add(dr);
                }
            }

            if (dtStatus != null && dtStatus.Rows.Count > 0)
            {
                var listAppStatus = dtStatus.AsEnumerable().Select(x => Convert.ToString(x["AppStatus"])).ToArray();
                var listReqCount = dtStatus.AsEnumerable().Select(x => Convert.ToString(x["ReqCount"])).ToArray();
                
                string[] arrAppStatus = new string[5];
                string[] arrAppCount = new string[5];

                var statusKeyValuePare = new Dictionary<string, string>() { { "A", "Approved" }, { "R", "Rejected" }, { "I", "Pending" }, { "L", "Lapsed" }, { "C", "Canceled" } };

                int i = 0;
                for (int j = 0; j < statusKeyValuePare.Count; j++)
                {
                    if (listAppStatus.Contains(statusKeyValuePare.Keys.ElementAt(j))) // 1. Indexing each Status as per countDict if not there in result the default value and stat will come(from below)
                    {
                        arrAppStatus[j] = statusKeyValuePare[listAppStatus[i]];
                        arrAppCount[j] = listReqCount[i];
                        i++;
                    }
                    else
                    {
                        arrAppStatus[j] = statusKeyValuePare.Values.ElementAt(j);
                        arrAppCount[j] = "0";
                    }
                }
                
                return new { arrAppStatus, arrAppCount };
            }
            return null;

        }
        catch (Exception ex)
        {
            return null;
        }
    }

    /// <summary>
    /// Get date range of the selected year, financial (1-Apr to 31-Mar) or calendar (1-Jan to 31-Dec)
    /// </summary>
    /// <param name="FromDate">Selected Year from combobox</param>
    /// <param name="fromdate">1-Apr-Selected Year</param>
    /// <param name="todate">31-Mar-(Selected Year+1)</param>
    /// <param name="IsCalYear">Is financial YEar or Normal Calendar year</param>
    private static void GetFilterDates(string FromDate, out DateTime fromdate, out DateTime todate, string IsCalYear)
    {
        if (IsCalYear == "1") //Inclusive
        {
           // Get Year from 1-Jan-CurrYr to 31-Dec-CurrYr for Calendar Year
            fromdate = new DateTime(Convert.ToInt32(FromDate), 1, 1);
            todate = new DateTime(fromdate.Year, 12, 31);
        }
        else
        {
           // Get Year from 1-Apr-CurrYr to 31-Mar-(CurrYr+1) for Financial Year
            fromdate = new DateTime(Convert.ToInt32(FromDate), 4, 1);
            todate = new DateTime(fromdate.Year, 3, 31).AddYears(1);
        }
    }
    #endregion

    #region Travel Type
    /// <summary>
    /// Get Travel type wise Request Count
    /// </summary>
    /// <param name="FromDate">selected Year</param>
    /// <param name="FilterCond">Filter Condition</param>
    /// <param name="IsCalYear">Calender year check</param>
    /// <returns></returns>
    [WebMethod]
    public static object GetTravelTypeWise(string FromDate, string FilterCond,string IsCalYear)
    {
        try
        {
            DataTable dtAdv = new DataTable();
            TravelRequest ObjTravReq = new RenlaFen.TravelRequest(Convert.ToString(HttpContext.Current.Session["Provider"]));
            DateTime fromdate, todate;
            GetFilterDates(FromDate, out fromdate, out  todate,IsCalYear);

            // Extra Conditions 
            // Like EmpLoggedHas Emp Has Navigated From my Travel Req to Travel req-code is added below
            SetCommonHodEmpCode(ObjTravReq);
            SetCommonEmpStatus(ObjTravReq);

            if (IsCallForm == "HOD")
            {
                dtAdv = ObjTravReq.getTravelTypeWise(fromdate, todate, FilterCond, IsCallForm, General.GetCurrentEmp());
            }
            else
            {
                dtAdv = ObjTravReq.getTravelTypeWise(fromdate, todate, FilterCond);
            }
            return getGraphData(dtAdv, "TravelType", "ReqCount");
        }
        catch (Exception ex)
        {
            return null;
        }
    }
    #endregion

    #region City Wise Travel Data
    /// <summary>
    /// Get City wise travel request count
    /// </summary>
    /// <param name="FromDate">selected Year</param>
    /// <param name="FilterCond">Filter Condition</param>
    /// <param name="IsCalYear">Calender year check</param>
    /// <returns></returns>
    [WebMethod]
    public static object GetCityWiseTravel(string FromDate, string FilterCond,string IsCalYear)
    {
        try
        {
            DataTable dtAdv = new DataTable();
            TravelRequest ObjTravReq = new RenlaFen.TravelRequest(Convert.ToString(HttpContext.Current.Session["Provider"]));
            DateTime fromdate, todate;
            GetFilterDates(FromDate, out fromdate, out  todate,IsCalYear);

            // Extra Conditions 
            // Like EmpLoggedHas Emp Has Navigated From my Travel Req to Travel req-code is added below
            SetCommonHodEmpCode(ObjTravReq);
            SetCommonEmpStatus(ObjTravReq);

            if (IsCallForm == "HOD")
            {
                dtAdv = ObjTravReq.getTravelCityWise(fromdate, todate, FilterCond, IsCallForm, General.GetCurrentEmp());
            }
            else
            {
                dtAdv = ObjTravReq.getTravelCityWise(fromdate, todate, FilterCond);
            }
            return getGraphData(dtAdv, "CityName", "ReqCount");
        }
        catch (Exception ex)
        {
            return false;
        }
    }
    #endregion

    #region Top Travelling Employee
    /// <summary>
    /// Get Employee who traveled maximum times
    /// </summary>
    /// <param name="FromDate">selected Year</param>
    /// <param name="FilterCond">Filter Condition</param>
    /// <param name="IsCalYear">Calender year check</param>
    /// <returns></returns>
    [WebMethod]
    public static object GetTopTenTravelEmp(string FromDate, string FilterCond,string IsCalYear)
    {
        try
        {
            DataTable dtAdv = new DataTable();
            TravelRequest ObjTravReq = new RenlaFen.TravelRequest(Convert.ToString(HttpContext.Current.Session["Provider"]));
            DateTime fromdate, todate;
            GetFilterDates(FromDate, out fromdate, out  todate,IsCalYear);

            // Extra Conditions 
            // Like EmpLoggedHas Emp Has Navigated From my Travel Req to Travel req-code is added below
            SetCommonHodEmpCode(ObjTravReq);
            SetCommonEmpStatus(ObjTravReq);
            if (IsCallForm == "HOD")
            {
                dtAdv = ObjTravReq.getTopTenTravelEmp(fromdate, todate, FilterCond, IsCallForm, General.GetCurrentEmp());
            }
            else
            {
                dtAdv = ObjTravReq.getTopTenTravelEmp(fromdate, todate, FilterCond);
            }
            return getGraphData(dtAdv, "EmployeeName", "ReqCount");
        }
        catch (Exception ex)
        {
            return false;
        }
    }
    #endregion

    #region Travelling Group wise Data
    /// <summary>
    /// Group wise Travel Request
    /// </summary>
    /// <param name="FromDate">selected Year</param>
    /// <param name="FilterCond">Filter Condition</param>
    /// <param name="IsCalYear">Calender year check</param>
    /// <returns></returns>
    [WebMethod]
    public static object GetGroupWiseTravelReq(string FromDate, string FilterCond,string IsCalYear)
    {
        try
        {
            DataTable dtAdv = new DataTable();
            TravelRequest ObjTravReq = new RenlaFen.TravelRequest(Convert.ToString(HttpContext.Current.Session["Provider"]));
            DateTime fromdate, todate;
            GetFilterDates(FromDate, out fromdate, out  todate,IsCalYear);

            // Extra Conditions 
            // Like EmpLoggedHas Emp Has Navigated From my Travel Req to Travel req-code is added below
            SetCommonHodEmpCode(ObjTravReq);
            SetCommonEmpStatus(ObjTravReq);
            if (IsCallForm == "HOD")
            {
                dtAdv = ObjTravReq.getTravelReqGroupWise(fromdate, todate, FilterCond, IsCallForm, General.GetCurrentEmp());
            }
            else
            {
                dtAdv = ObjTravReq.getTravelReqGroupWise(fromdate, todate, FilterCond);
            }
            return getGraphData(dtAdv, "TravelRequestGroupName", "ReqCount");
        }
        catch (Exception ex)
        {
            return false;
        }
    }
    #endregion

    #region Travel Mode wise Traveling
    /// <summary>
    /// Travel Mode Wise Traveling counts
    /// </summary>
    /// <param name="FromDate">selected Year</param>
    /// <param name="FilterCond">Filter Condition</param>
    /// <param name="IsCalYear">Calender year check</param>
    /// <returns></returns>
    [WebMethod]
    public static object GetModeWise(string FromDate, string FilterCond,string IsCalYear)
    {
        try
        {
            DataTable dtAdv = new DataTable();
            TravelRequest ObjTravReq = new RenlaFen.TravelRequest(Convert.ToString(HttpContext.Current.Session["Provider"]));
            DateTime fromdate, todate;
            GetFilterDates(FromDate, out fromdate, out  todate,IsCalYear);

            // Extra Conditions 
            // Like EmpLoggedHas Emp Has Navigated From my Travel Req to Travel req-code is added below
            SetCommonHodEmpCode(ObjTravReq);
            SetCommonEmpStatus(ObjTravReq);
            if (IsCallForm == "HOD")
            {
                dtAdv = ObjTravReq.getTravelModeWise(fromdate, todate, FilterCond, IsCallForm, General.GetCurrentEmp());
            }
            else
            {
                dtAdv = ObjTravReq.getTravelModeWise(fromdate, todate, FilterCond);
            }
            return getGraphData(dtAdv, "TravelModeName", "ReqCount");
        }
        catch (Exception ex)
        {
            return false;
        }
    }
    #endregion

    #region Year drop Down
    /// <summary>
    /// Fetching Year from min travel date
    /// </summary>
    /// <param name="Ischecked"> year financial or calendar</param>
    /// <returns></returns>
    [WebMethod]
    public static List<ListItem> GetYearForTravelReq(string Ischecked)
    {
        DateTime dtmindate = default(DateTime), dtmaxdate = default(DateTime);
        TravelRequest objTravelRequest = new RenlaFen.TravelRequest(Convert.ToString(HttpContext.Current.Session["Provider"]));

        // Date will Start for Every Year from 1-Apr to 31-Mar from the first travel request date
        int noMinYr = objTravelRequest.GetMinTravelReqDate(ref dtmindate, ref dtmaxdate);
        int curdtYr = DateTime.Today.Year;
        StringBuilder sb = new StringBuilder();
        List<ListItem> ilst = new List<ListItem>();
        // Display Year -> from first year to current year

        while (!(noMinYr > curdtYr))
        {
            sb.Clear();

            if ((DateTime.Today.Month < 3 && curdtYr == DateTime.Today.Year) || Ischecked == "0")
            {
                // financial year display: 1-Apr-year to 31-Mar-(year+1)
                sb.Append("April ").Append(Convert.ToString(curdtYr));
                sb.Append(" - March ").Append(Convert.ToString(curdtYr + 1));
            }
            else if (Ischecked == "1")
            {
                sb.Append("January ").Append(Convert.ToString(curdtYr));
                sb.Append(" - December ").Append(Convert.ToString(curdtYr));
            }

            if (sb.ToString().Trim() != "")
            {
                ilst.Add(new ListItem()
                {
                    Value = Convert.ToString( curdtYr),
                    Text = sb.ToString()
                });
            }
            curdtYr--;
        }
        return ilst;
    }

    #endregion

    /// <summary>
    /// Binding the Graph data depending on the result fetched from the Database
    /// </summary>
    /// <param name="dt">Data fetched from DB</param>
    /// <param name="strLabel">Label for Graph data</param>
    /// <param name="strValue">No Represented in graph</param>
    /// <param name="IsStacked">Checking whether the graph is stacked or not</param>
    /// <returns>Array depending on the string contents whether stacked or single</returns>
    private static Object getGraphData(DataTable dt, string strLabel, string strValue, bool IsStacked = false)
    {
        try
        {
            if (dt != null && dt.Rows.Count > 0)
            {
                var xValueArr = dt.AsEnumerable().Select(x => Convert.ToString(x[strLabel])).ToArray();
                var yValueArr = dt.AsEnumerable().Select(x => Convert.ToString(x[strValue])).ToArray();

                if (IsStacked)
                {
                    var RCount = dt.AsEnumerable().Select(x => Convert.ToString(x["Rejected"])).ToArray();
                    return new { xValueArr, yValueArr, RCount = RCount };
                }
                else return new { xValueArr, yValueArr };
            }
            return null;
        }
        catch
        {
            return false;
        }
    }

    #endregion


    #region Control Events

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);

        lEmp.Text = HdnEmp.Value;

        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "")
                {

                }
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }

        }

        hdnFilterCond.Value = GetFilterCondition();

        //Maintaining Page After Post Back
        SetFilterConditiondivVisible();
    }

    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
        }
        if (lGrade.Text != "")
        {
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                {

                }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
        //Maintaining Page After Post Back
        SetFilterConditiondivVisible();
    }

    private void SetFilterConditiondivVisible()
    {
        MaintainAccrodianOne();
    }
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
        }
        if (lBranch.Text != "")
        {
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "")
                {

                }
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
        //Maintaining Page After Post Back
        SetFilterConditiondivVisible();
    }

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";
        }
        if (lDept.Text != "")
        {
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "")
                {

                }
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
        //Maintaining Page After Post Back
        SetFilterConditiondivVisible();
    }


    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
        }
        if (lDivision.Text != "")
        {
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "")
                {

                }
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
        //Maintaining Page After Post Back
        SetFilterConditiondivVisible();
    }


    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
        }
        if (lUnit.Text != "")
        {
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "")
                {

                }
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
        //Maintaining Page After Post Back
        SetFilterConditiondivVisible();
    }

    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
        }
        if (lCategory.Text != "")
        {
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "")
                {

                }
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
        //Maintaining Page After Post Back
        SetFilterConditiondivVisible();
    }


    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;

        if (lGroup.Text != "")
        {
            lEmp.Text = "";
        }

        if (lGroup.Text != "")
        {
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "")
                {

                }
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
        //Maintaining Page After Post Back
        SetFilterConditiondivVisible();
    }


    private string GetFilterCondition()
    {
        StringBuilder FilterCond = new StringBuilder();
        if (lGrade.Text != "")
        {
            FilterCond.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {
            FilterCond.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            FilterCond.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }
        if (lDivision.Text != "")
        {
            FilterCond.Append(" and empinfo.divisionid in (" + lDivision.Text + ")");
        }
        if (lGroup.Text != "")
        {
            FilterCond.Append(" and empinfo.Groupid in (" + lGroup.Text + ")");
        }
        if (lCategory.Text != "")
        {
            FilterCond.Append(" and empinfo.Categoryid in (" + lCategory.Text + ")");
        }
        if (lUnit.Text != "")
        {
            FilterCond.Append(" and empinfo.Unitid in (" + lUnit.Text + ")");
        }
        if (lEmp.Text != "")
        {
            FilterCond.Append(" and empinfo.emp_code in (" + lEmp.Text + ")");
        }

        if (hdnCall.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                FilterCond.Append(" AND ");
                FilterCond.Append(Convert.ToString(Session["AllowALL"]));
                FilterCond.Append(" AND ");
                FilterCond.Append(Convert.ToString(Session["RestrictALL"]));
            }

        }

        return FilterCond.ToString();
    }

    private string BuiltSqlString(string mStr)
    {
        StringBuilder SBQuery = new StringBuilder();
        string[] split = { "," };

        string[] arrItems = mStr.Split(split, StringSplitOptions.RemoveEmptyEntries);
        foreach (var item in arrItems)
        {
            SBQuery.Append("'" + item.Replace("'", "''") + "',");
        }
        if (SBQuery.ToString() != "")
        {
            if (SBQuery.ToString().Substring(SBQuery.ToString().Length - 1, 1) == "")
            {
                SBQuery.Remove(SBQuery.Length - 1, 1);
            }
        }

        string SQuery = SBQuery.ToString().Substring(0, SBQuery.ToString().Length - 1);
        return SQuery;
    }

    /// <summary>
    /// Method for setting the current employee code when called for HOD
    /// </summary>
    /// <param name="ObjExpenseEntry">RenlaFen.ExpenseEntry</param>
    private static void SetHodEmpCode(ExpenseEntry ObjExpenseEntry)
    {
        if (HttpContext.Current.Request.QueryString["ISHOD"] != null)
        {
            string ISHOD = HttpContext.Current.Request.QueryString["ISHOD"];
            if (ISHOD == "1")
            {
                ObjExpenseEntry.EmpCode = General.GetCurrentEmp();
            }
        }
    }

    /// <summary>
    /// Method for setting the current employee code when called for HOD
    /// </summary>
    /// <param name="ObjtravelReq">RenlaFen.TravelRequest</param>
    private static void SetCommonHodEmpCode(TravelRequest ObjtravelReq)
    {
        if (HttpContext.Current.Request.QueryString["ISHOD"] != null)
        {
            string ISHOD = HttpContext.Current.Request.QueryString["ISHOD"];
            if (ISHOD == "1")
            {
                ObjtravelReq.emp_code = General.GetCurrentEmp();
            }
        }
    }

    private static void SetCommonEmpStatus(TravelRequest ObjtravelReq)
    {
        if (HttpContext.Current.Request.QueryString["EMPSTAT"] != null)
        {
            System.String EmpStatus = HttpContext.Current.Request.QueryString["EMPSTAT"];
            ObjtravelReq.strEmpStatus = Convert.ToString(EmpStatus);
        }
    }

    private void MaintainAccrodianOne()
    {
        hdnToggleFilter.Value = "collapseOne";  // Need'd to Keep State in case of PostBack
        ScriptManager.RegisterStartupScript(this.Page, GetType(), "script", "Confirm(1);", true);
    }

    private void MaintainAccrodianTwo()
    {
        hdnToggleFilter.Value = "collapseTwo"; // Need'd to Keep State in case of PostBack
        ScriptManager.RegisterStartupScript(this.Page, GetType(), "script", "LoadTravelData();", true);
        ScriptManager.RegisterStartupScript(this.Page, GetType(), "script", "ResetBorders();", true);
        ScriptManager.RegisterStartupScript(this.Page, GetType(), "script", "Confirm(2);", true);
    }

    protected void btnRefersh_Click(object sender, EventArgs e)
    {
        MaintainAccrodianTwo();
    }

    /// <summary>
    /// Method for switching between calendar and financial year
    /// Re-populate the Drop Down again (switching btw calendar and financial yr)
    /// </summary>
    protected void chkSwitchYr_CheckedChanged(object sender, EventArgs e)
    {
        FillYear();
        ScriptManager.RegisterStartupScript(this.Page, GetType(), "script", "LoadTravelData();", true);
    }

    /// <summary>
    /// Method for Resetting Employee CheckBox TreeView on RadioButtonList Emp Active/Left/Others
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e) //Redefining All Filter Conditions on EmployeeStatusFilter Changed
    {
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SetFilterConditiondivVisible();         //Maintaining Page After Post Back
    }


    protected void btnReset_Click(object sender, EventArgs e)
    {

        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";

        hdnFilterCond.Value = "";

        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";

        

        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        MaintainAccrodianTwo();
    }
    #endregion 
}
