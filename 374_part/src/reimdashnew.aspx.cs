/*
 * Builds a reimbursement dashboard page: on first load it reads per-user hide settings, shows or
 * hides four request-count tiles, and fills them from a statistics table. Four static web methods
 * return chart data to client-side script. Each web method runs the same sequence: open a voucher
 * object with the session provider, choose the HOD call (current employee passed) or the general
 * call, then shape the DataTable through getGraphData. On the general path the access filter built
 * by GetFilterCondition is stored in a hidden field on first load, and the client is expected to
 * send it back as GRBR. That filter is then appended to the client's own filter.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.Services;
using System.Web.Script.Serialization;
using System.Text;
using Microsoft.VisualBasic;

public partial class ReimDash : System.Web.UI.Page
{
    /// <summary>
    /// Created anew in Page_Load on every request, postbacks included, so LoadStatistics can use
    /// it; the static web methods cannot reach it and build their own instance.
    /// </summary>
    RenlaFen.ReimVoucher objReim = null;

    /// <summary>
    /// Called at the Starting of Page.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET only accepts a Theme assignment during PreInit or earlier, so this cannot move
        // into Page_Load.
        this.Page.Theme = SpineUserSetup.General.LoadTheme();
    }
    /// <summary>
    /// Event triggers when page loads.
    /// All data will be binding to controls initially.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        objReim = new RenlaFen.ReimVoucher(Convert.ToString(Session["Provider"]));

        if (!IsPostBack)
        {
            // Result is discarded here; the current employee is fetched again where it is actually
            // passed on.
            SpineUserSetup.General.GetCurrentEmp();

            lblHeader.Text = SpineUserSetup.General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""),"");
            
            if (Convert.ToString(Request.QueryString["CallFrom"] ?? "") != "")
            {
                // The decoded value lands in a hidden field that LoadStatistics and
                // GetFilterCondition read later, so it must be set before either runs. QueryString
                // lookups are case-insensitive, so "CallFrom" and "callfrom" name the same key.
                IsCallForm.Value = SpineUserSetup.General.DecodeData(Request.QueryString["callfrom"]);
            }
            else
            {
                // The role and page-access checks run only when no CallFrom is given; a CallFrom
                // request skips both.
                SpineUserSetup.General.ValidateRoleEmp("3,6");
                
                if (SpineUserSetup.General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    // Leaving here skips the settings, statistics and filter binding below, so the
                    // controls keep their markup defaults.
                    return;
                }
            }

            HRUserSetup.PayslipUserSetUp objPayslip = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objPayslip.FillDashboardUserSetup(HRUserSetup.PayslipUserSetUp.DashBoardSett.Reimbursement);
            // The chart hide flags are copied to hidden fields so client script can decide which
            // charts to request; a null flag becomes an empty string.
            hdnChartTotAlloc.Value = Convert.ToString(objPayslip.HideChartTotAlloc ?? "");
            hdnChartHeadTotAlloc.Value = Convert.ToString(objPayslip.HideChartHeadTotAlloc ?? "");
            hdnChartHeadUtil5Yrs.Value = Convert.ToString(objPayslip.HideChartHeadUtil5Yrs ?? "");
            hdnChartTotReimTrend5Yrs.Value = Convert.ToString(objPayslip.HideChartTotReimTrend5Yrs ?? "");

            // A flag of "Y" hides a tile. Only when all four are "Y" is the whole row hidden, and
            // then LoadStatistics is not called at all.
            if (objPayslip.HideCurrYearTotReq == "Y" && objPayslip.HideCurrYearTotPendingReq == "Y" && objPayslip.HideCurrYearTotApprReq == "Y" && objPayslip.HideCurrYearTotRejcReq == "Y")
                trStats.Visible = false;
            else
            {
                if (objPayslip.HideCurrYearTotReq == "Y")
                    divCurrYearTotReq.Visible = false;

                if (objPayslip.HideCurrYearTotPendingReq == "Y")
                    divCurrYearTotPendingReq.Visible = false;

                if (objPayslip.HideCurrYearTotApprReq == "Y")
                    divCurrYearTotApprReq.Visible = false;

                if (objPayslip.HideCurrYearTotRejcReq == "Y")
                    divCurrYearTotRejReq.Visible = false;

                // Runs after the per-tile hiding, so hidden tiles still get their labels filled.
                LoadStatistics();
            }

            // Sent to the client so it can return the same access filter as the GRBR argument of
            // the web methods.
            hdnGRBR.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// To load dashboard statistics
    /// </summary>
    /// <param name="pFilter"></param>
    private void LoadStatistics(string pFilter = "")     
    {
        try
        {
            DataTable dt = new DataTable();
            
            // In HOD mode only the caller's filter is used, together with the current employee.
            // Otherwise the access filter comes first, followed by the caller's filter, and the
            // employee is passed as 0.
            if (Convert.ToString(IsCallForm.Value ?? "") == "HOD")
            {                
                dt = objReim.GetReimbursementStatics(pFilter, IsCallForm.Value, SpineUserSetup.General.GetCurrentEmp());
            }
            else
            {                
                dt = objReim.GetReimbursementStatics(GetFilterCondition() + pFilter,"", 0);
            }            
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    for (int count = 0; count < dt.Rows.Count; count++)
                    {
                        // Rows are matched by their exact TotApps caption. A row with any other
                        // caption is ignored, and a missing caption leaves that label unchanged.
                        if (Convert.ToString(dt.Rows[count]["TotApps"]) == "Total Applications")
                        {
                            // Conversion.Val reads the leading number and yields 0 for empty or
                            // non-numeric text. For example "12" becomes 12 and is shown as "12",
                            // while "" is shown as "0".
                            lblOverAllCnt.Text = Convert.ToString(Conversion.Val(Convert.ToString(dt.Rows[count]["TotCount"])));
                        }
                        if (Convert.ToString(dt.Rows[count]["TotApps"]) == "Pending Applications")
                        {
                            lblOverAllInProcessCnt.Text = Convert.ToString(Conversion.Val(Convert.ToString(dt.Rows[count]["TotCount"])));
                        }
                        if (Convert.ToString(dt.Rows[count]["TotApps"]) == "Approved Applications")
                        {
                            lblOverApprCnt.Text = Convert.ToString(Conversion.Val(Convert.ToString(dt.Rows[count]["TotCount"])));
                        }
                        if (Convert.ToString(dt.Rows[count]["TotApps"]) == "Rejected Applications")
                        {
                            lblOverAllRejCnt.Text = Convert.ToString(Conversion.Val(Convert.ToString(dt.Rows[count]["TotCount"])));
                        }
                    }
                }
            }
        }
        catch (Exception)
        {
            // On failure only the overall and pending labels are reset to "0"; the approved and
            // rejected labels keep whatever they already held.
            lblOverAllCnt.Text = "0";
            lblOverAllInProcessCnt.Text = "0";
        }
    }
    /// <summary>
    /// To load data in YelloYear Reimbersement Amount graph.
    /// </summary>
    /// <param name="pFilter"></param>
    /// <param name="GRBR"></param>
    /// <param name="CallFrom"></param>
    /// <returns></returns>
    [WebMethod]
    public static object GetYearlyUsedAmtChart(string pFilter,string GRBR, string CallFrom)
    {
        try
        {
            RenlaFen.ReimVoucher ReimVoucher = new RenlaFen.ReimVoucher(Convert.ToString(HttpContext.Current.Session["Provider"]));
            DataTable dt= new DataTable();
            // The access filter is appended after the client's filter, so it must begin with its
            // own " AND " (as GetFilterCondition produces) or be empty.
            pFilter += GRBR;
            if (Convert.ToString(CallFrom ?? "") == "HOD")
            {
                dt = ReimVoucher.GetYearly_UsedAmtChart(pFilter, CallFrom, SpineUserSetup.General.GetCurrentEmp());                
            }
            else
            {
                dt=ReimVoucher.GetYearly_UsedAmtChart(pFilter,"",0);                
            }            
            // Year mode returns null when every col_amount1 value is empty, so the client receives
            // no data instead of an all-blank series.
            return getGraphData(dt, "col_name1", "col_amount1", false, true);
        }
        catch (Exception ex)
        {
            string strEx = ex.Message;
            // Returns false rather than null, which lets the client tell a server error apart from
            // an empty result.
            return false;
        }
    }
    /// <summary>
    /// To load data in Headwise Allocation & Annual Utilization graph.
    /// </summary>
    /// <param name="pFilter"></param>
    /// <param name="GRBR"></param>
    /// <param name="CallFrom"></param>
    /// <returns></returns>
    [WebMethod]
    public static object GetHeadWiseAllocationUtilization(string pFilter, string GRBR, string CallFrom)
    {
        try
        {
            RenlaFen.ReimVoucher ReimVoucher = new RenlaFen.ReimVoucher(Convert.ToString(HttpContext.Current.Session["Provider"]));
            DataTable dt = new DataTable();
            pFilter += GRBR;
            if (Convert.ToString(CallFrom ?? "") == "HOD")
            {
                dt = ReimVoucher.GetReimType_UsedAmtChart(pFilter, CallFrom, SpineUserSetup.General.GetCurrentEmp());
            }
            else
            {
                dt = ReimVoucher.GetReimType_UsedAmtChart(pFilter, "", 0);
            }
            // Stacked mode sends YearAmt as Data and the table's UsedAmt column as Data1, giving
            // two series over the same head names.
            return getGraphData(dt, "col_name", "YearAmt", true);
        }
        catch (Exception ex)
        {
            string strEx = ex.Message;
            return false;
        }
    }
    /// <summary>
    /// To load data in Headwise Utilization Trend graph.
    /// </summary>
    /// <param name="pFilter"></param>
    /// <param name="GRBR"></param>
    /// <param name="CallFrom"></param>
    /// <returns></returns>
    [WebMethod]
    public static object GetHeadWiseUtilization(string pFilter, string GRBR, string CallFrom)
    {
        try
        {
            RenlaFen.ReimVoucher ReimVoucher = new RenlaFen.ReimVoucher(Convert.ToString(HttpContext.Current.Session["Provider"]));
            DataTable dt = new DataTable();
            pFilter += GRBR;
            if (Convert.ToString(CallFrom ?? "") == "HOD")
            {
                // This method and GetTotalReim make the same voucher call and differ only in its
                // first argument ("ReimType" or "Year") and in the column used for labels.
                dt = ReimVoucher.GetReimType_UsedAmt5YrChart("ReimType",pFilter, CallFrom, SpineUserSetup.General.GetCurrentEmp());
            }
            else
            {
                dt = ReimVoucher.GetReimType_UsedAmt5YrChart("ReimType", pFilter, "", 0);
            }
            return getGraphData(dt, "col_name", "UsedAmt");
        }
        catch (Exception ex)
        {
            string strEx = ex.Message;
            return false;
        }
    }
    /// <summary>
    /// To load data in Total Reimbursement Trend graph.
    /// </summary>
    /// <param name="pFilter"></param>
    /// <param name="GRBR"></param>
    /// <param name="CallFrom"></param>
    /// <returns></returns>
    [WebMethod]
    public static object GetTotalReim(string pFilter, string GRBR, string CallFrom)
    {
        try
        {
            RenlaFen.ReimVoucher ReimVoucher = new RenlaFen.ReimVoucher(Convert.ToString(HttpContext.Current.Session["Provider"]));
            DataTable dt = new DataTable();
            pFilter += GRBR;
            if (Convert.ToString(CallFrom ?? "") == "HOD")
            {
                dt = ReimVoucher.GetReimType_UsedAmt5YrChart("Year",pFilter, CallFrom, SpineUserSetup.General.GetCurrentEmp());
            }
            else
            {
                dt = ReimVoucher.GetReimType_UsedAmt5YrChart("Year",pFilter, "", 0);
            }
            return getGraphData(dt, "Year", "UsedAmt");
        }
        catch (Exception ex)
        {
            string strEx = ex.Message;
            return false;
        }
    }
    /// <summary>
    /// To Get User is Authorized for Emp whose belongs to HOD's Department
    /// </summary>
    /// <param name="sbHOD"></param>
    /// <returns></returns>
    private static string getHODWorFlowEmp(ref StringBuilder sbHOD)
    {
        // Appends to the caller's builder and returns the builder's full text, so anything already
        // in sbHOD becomes part of the result. The query selects employee codes from
        // WorkFlowEmpInfo joined to WorkFlow_Rule, keeps only rows for WorkModule_ID 5 where the
        // current employee is the approver, and excludes approval level 1. The text ends with a
        // closing parenthesis, so the builder needs a matching opening one.
        sbHOD.Append(" SELECT WorkFlowEmpInfo.emp_code   ");
        sbHOD.Append(" FROM WorkFlowEmpInfo INNER JOIN WorkFlow_Rule   ");
        sbHOD.Append(" ON WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id    ");
        sbHOD.Append(" Where WorkFlow_Rule.WorkModule_ID = ");
        sbHOD.Append(5);
        sbHOD.Append(" And WorkFlowEmpInfo.Apr_Emp_Code = ");
        sbHOD.Append(SpineUserSetup.General.GetCurrentEmp());
        sbHOD.Append(" AND WorkFlowEmpInfo.apr_level_id <> 1 ) ");
        return sbHOD.ToString();
    }
    /// <summary>
    /// To Get Graph Data of statistics Comman Function.
    /// </summary>
    /// <param name="dt"></param>
    /// <param name="strLabel"></param>
    /// <param name="strValue"></param>
    /// <param name="IsStacked"></param>
    /// <param name="IscallforYear"></param>
    /// <returns></returns>
    private static object getGraphData(DataTable dt, string strLabel, string strValue, bool IsStacked = false,bool IscallforYear=false)
    {
        try
        {
            // A null or empty table yields null, which the client sees as no data.
            if (dt != null && dt.Rows.Count > 0)
            {
                if (IscallforYear)
                {
                    // DBNull converts to "", so null amounts count as empty. The check always
                    // looks at col_amount1 whatever strValue is, which matches the one caller that
                    // sets IscallforYear.
                    int NoCount = dt.AsEnumerable().Where(x => Convert.ToString(x["col_amount1"]) == "").Count();
                    if (NoCount==dt.Rows.Count && IscallforYear)
                        return null;
                }

                // Labels and values are taken by the same row order, so Name[i] and Data[i]
                // describe the same row. Every value is sent as a string.
                var Label_lst = dt.AsEnumerable().Select(x => Convert.ToString(x[strLabel])).ToArray();
                var Value_lst = dt.AsEnumerable().Select(x => Convert.ToString(x[strValue])).ToArray();
                if (IsStacked)
                {
                    // Stacked mode requires a UsedAmt column; if it is absent, the lookup throws
                    // and the catch returns false.
                    var Value_lst1 = dt.AsEnumerable().Select(x => Convert.ToString(x["UsedAmt"])).ToArray();                    
                    // These anonymous objects are serialised to JSON for the web-method response
                    // with the property names Name, Data and Data1.
                    return new
                    {
                        Name = Label_lst,
                        Data = Value_lst,
                        Data1 = Value_lst1
                    };
                }
                else
                {
                    return new
                    {
                        Name = Label_lst,
                        Data = Value_lst
                    };
                }
            }
            return null;
        }
        catch (Exception ex)
        {
            string strEx = ex.Message;
            return false;
        }
    }
    /// <summary>
    /// To Get Filter Condition Based on User access.
    /// </summary>
    /// <returns></returns>
    private string GetFilterCondition()
    {
        StringBuilder objWhString = new StringBuilder();
        // HOD mode returns an empty filter, because the HOD calls narrow their results by the
        // employee argument instead.
        if (IsCallForm.Value != "HOD")
        {
            // Both session values must be present; if either is missing, no restriction is added
            // and the result is "". The leading " AND " lets the text follow an existing
            // condition, for example " AND x AND y".
            if (Session["AllowALL"] !=null && Session["RestrictALL"] != null)
            {
                objWhString.Append(" AND ");
                objWhString.Append(Convert.ToString(Session["AllowALL"]));
                objWhString.Append(" AND ");
                objWhString.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }
        return objWhString.ToString();
    }
}
