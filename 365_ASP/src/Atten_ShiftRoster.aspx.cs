/*
 * Turns the chosen date range and employee filters into a query string that reloads this page, and
 * reads the dates back when the page is requested again. The employee status radio list writes its
 * choice into hidden fields and session state. The query-string builder then reads those hidden
 * fields, so it reflects whatever status and employee were last chosen.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using System.Text;

using SpineControls;

using SpineDAL;
using SpineBLL;
using System.Data.SqlClient;


public partial class ShiftRoster : System.Web.UI.Page 
{
    #region variable declartion
    DataSet ds = new DataSet();
    Boolean state;

    bool success = false;
    int returnval;
    ClsLVRural objLV = new ClsLVRural();

    int flag = 1, g_k = 0;
    int tunits, tunits2, tunits3, ucnt = 0;

    string dd = "";
    int no, no1, no2;



    int n;

    Dictionary<string, List<string>> Cols = new Dictionary<string, List<string>>();

    Dictionary<DateTime, double> ddata = new Dictionary<DateTime, double>(); // D/T - Hrs Worked.
    Dictionary<DateTime, int> n_dt = new Dictionary<DateTime, int>(); // D/T - no_of_emps.
    Dictionary<DateTime, double> ddata2 = new Dictionary<DateTime, double>(); // D/T - Lt Hrs Worked.
    Dictionary<DateTime, int> n_dt2 = new Dictionary<DateTime, int>(); // D/T - no_of_emps(lt).
    Dictionary<DateTime, double> ddata3 = new Dictionary<DateTime, double>();
    Dictionary<DateTime, int> n_dt3 = new Dictionary<DateTime, int>();

    Dictionary<int, List<string>> Cols2 = new Dictionary<int, List<string>>(); // per item Hrs Worked.
    Dictionary<int, double> ddata_lv = new Dictionary<int, double>(); // lv-Day - Hrs Worked.
    Dictionary<int, int> n_dtlv = new Dictionary<int, int>(); // lv-Day- no_of_emps.

    SqlCommand cmd = new SqlCommand();
    #endregion

    enum DayTypeForColor
    {
        AbsentDay = 1,
        LateDay = 2,
        LVDay = 3,
        WorkDay = 4,
        MNRDay = 5,
        B_HD = 6,
        F_HD = 7,
        Dayoff = 8,
        Leave_Day = 9
    }
    #region function
    /// <summary>
    /// "0" builds the filter query and redirects to the same path, "2" restores the date boxes from
    /// the query string, and any other value does nothing.
    /// </summary>
    public void QueryString_Navigation(string Revert)
    {
        switch (Revert)
        {
            case "0":
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    string C_id = "", CT_id = "", D_id = "", B_id = "", U_id = "", O_id = "", Em_id = "";

                    // Status and employee id are added as comma-prefixed pairs with no "&" of
                    // their own, so they follow the TODATE value. For example, status "1" and id
                    // "5" give ",EMPSTATUS=1,EmpId=5".
                    if(hdnEmpStatus.Value.Trim() != "")
                    {
                        Em_id = ",EMPSTATUS=" + hdnEmpStatus.Value.Trim();
                    }
                    if (hdnEmpId.Value.Trim() != "")
                    {
                        Em_id += ",EmpId=" + hdnEmpId.Value.Trim();
                    }

                    string ExtraIds = ExtraGroupFilter1.GetExtraIds();
                    if (ExtraIds != "")
                    {
                        ExtraIds = "," + ExtraIds;
                    }

                    sb.Append("&PAGE="+ "2");
                    sb.Append("&FRMDATE=" + Convert.ToString(txtFromDate.Text.Trim()));
                    sb.Append("&TODATE=" + Convert.ToString(txtToDate.Text.Trim()));
                    sb.Append(C_id);
                    sb.Append(CT_id);
                    sb.Append(D_id);
                    sb.Append(B_id);
                    sb.Append(U_id);
                    sb.Append(O_id);
                    sb.Append(Em_id);
                    sb.Append(ExtraIds);
                    string nav = Request.Url.AbsolutePath + "?" + sb;

                    // Response.Redirect(string) ends the current request by throwing
                    // ThreadAbortException, so the break below is normally not reached.
                    Response.Redirect(HttpUtility.UrlPathEncode(nav));
                    break;
                }
            case "2":
                {
                    // Convert.ToDateTime parses with the server's current culture, and a missing
                    // key gives DateTime.MinValue (shown as "01/01/0001"). The result is rewritten
                    // as day/month/year.
                    txtFromDate.Text = Convert.ToDateTime(Request.QueryString["FRMDATE"]).ToString("dd/MM/yyyy");
                    txtToDate.Text = Convert.ToDateTime(Request.QueryString["TODATE"]).ToString("dd/MM/yyyy");
                    
                    break;
                }
        }
    }
    #endregion

    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Indexes 1 to 3 are the Current, Left and Web Active items, whose values are "1" to "3".
        // Each of them clears the picked employee and records the matching status.
        if(rdoEmp.SelectedIndex == 1)
        {
            lEmp.Text = "";
            hdnEmpId.Value = "";

            hdnEmpStatus.Value = "1";
        }
        else if (rdoEmp.SelectedIndex == 2)
        {
            lEmp.Text = "";
            hdnEmpId.Value = "";

            hdnEmpStatus.Value = "2";
        }
        else if (rdoEmp.SelectedIndex == 3)
        {
            lEmp.Text = "";
            hdnEmpId.Value = "";

            hdnEmpStatus.Value = "3";
        }
        else
        {
            // Index 0 ("All") or no selection (-1) hides the status row and clears the status, but
            // leaves any picked employee id in place.
            trEmpStatus.Style.Add("display", "none");
            
            hdnEmpStatus.Value = "";
        }

        // Both values are kept in session so the choice survives later requests.
        Session["Atten_ShiftRoster_Status"] = hdnEmpStatus.Value;
        Session["Atten_ShiftRoster_EmpID"] = hdnEmpId.Value;
    }
}
