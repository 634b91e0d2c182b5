/*
 * Shows an employee's month-by-month pay comparison, or a "PMS Indicators" view, for a financial
 * period picked from a drop-down. On first load, Page_Load reads the query string to choose the
 * mode and the employee, checks page access, and FillCombo fills the period list with ranges that
 * end in March. The refresh button splits the chosen period text back into from and to periods. In
 * normal mode it builds allowance, deduction, total and net rows into GridView1. In PMS mode it
 * puts one filtered result into GridView2. Both grids are formatted in their DataBound handlers
 * after binding.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using SpineCommon;
using BridaFen;
using System.Data;
using System.Collections.Generic;

public partial class MonthlyCompSummRpt : System.Web.UI.Page
{
    protected Label lblCaption;
    protected Label lblMsg;
    protected Label Label1;
    protected DropDownList drpPeriod;
    protected Button btnRefresh;
    protected Panel pnlPrint;
    protected GridView GridView1;
    protected GridView GridView2;
    protected HiddenField hdnCallFrm;
    protected HiddenField hdnEmp_Code;

    /// <summary>
    /// Each Payslip is created fresh before use from the "Provider" session value, so nothing
    /// carries over between requests.
    /// </summary>
    private Payslip objpay;
    private Payslip obj;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request, postbacks included, so a message shows only on the request
        // that set it.
        lblMsg.Text = string.Empty;
        if (! IsPostBack)
        {
            hdnCallFrm.Value = string.Empty;
            lblCaption.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] + ""), "");
            // A non-empty ReqPMS that decodes to "y" selects PMS mode, which hides the comparison
            // grid. Without ReqPMS, the PMS grid is hidden instead.
            if (Convert.ToString(Request["ReqPMS"] + "").Trim() != string.Empty)
            {
                if (General.DecodeData(Convert.ToString(Request["ReqPMS"] + "").Trim()) == "y")
                {
                    hdnCallFrm.Value = "PMS Indicators";
                    GridView1.Visible = false;
                }
                else 
                {
                    Message.ShowError(this, "* Invalid request", "Error");
                }
            }
            else
            {
                GridView2.Visible = false;
            }
            
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] + "")) != "")
            {

                if (hdnCallFrm.Value == "")
                {
                    lblCaption.Text = "Monthly Comparison Report";
                }
                else
                {
                    lblCaption.Text = "PMS Indicators";
                }
            }

            // The employee comes from the decoded MgrDesk value when one is present, otherwise
            // from the logged-in employee. GetRequestedEmpCode repeats this rule on postbacks.
            if (Convert.ToString(Request["MgrDesk"] + "").Trim() != "")
            {
                hdnEmp_Code.Value = General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] + ""));
                pnlPrint.Visible = false;
            }
            else 
                hdnEmp_Code.Value = Convert.ToString(General.GetCurrentEmp());
            
            // If access is denied, the method returns before FillCombo runs, so the period list
            // stays empty.
            if (General.ValidatePageAccess(this.Request.AppRelativeCurrentExecutionFilePath + this.Request.Url.Query) == 0)
            return;
            General.GetCurrentEmp() ;

            FillCombo();        
        }
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        FormatGrid(GridView1);
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
    }

    /// <summary>
    /// Column 0 holds the row label and is left as text. Only columns 1 onward are changed, so the
    /// row-label checks in btnRefresh_Click still match after formatting. The column count is taken
    /// from the first row.
    /// </summary>
    private void FormatGrid(GridView grid1)
    {
        int I = 0, J = 0;
        for (I = 0; I < grid1.Rows.Count;I++ )
        {
            for (J = 1; J < grid1.Rows[0].Cells.Count; J++)
            {
                // GridView renders an empty or null cell as "&nbsp;", which is shown as "0.00".
                // Any other text goes through Val, which reads its leading number, and is then
                // shown in "N" format. For example, "1234.5" becomes "1,234.50" under an en-US
                // culture.
                if (grid1.Rows[I].Cells[J].Text != "&nbsp;")
                {
                    grid1.Rows[I].Cells[J].Text = string.Format("{0:N}", Microsoft.VisualBasic.Conversion.Val(grid1.Rows[I].Cells[J].Text));
                    grid1.Rows[I].Cells[J].HorizontalAlign = HorizontalAlign.Right;
                }
                else
                {
                    grid1.Rows[I].Cells[J].Text = "0.00";
                    grid1.Rows[I].Cells[J].HorizontalAlign = HorizontalAlign.Right;
                }
            }
        }
    }
    /// <summary>
    /// Builds period labels such as "July , 2023 - March , 2024" from the first row of the period
    /// dataset. Column 1 is the first yyyyMM value and column 0 is the last. Any exception is
    /// stored in GlobalFunctions.gException and sends the user to ErrorPage.aspx.
    /// </summary>
    private void FillCombo()
    {
        string strRespText = "";
        System.Data.DataSet dsPayList;
        string strDSLength = "";
        string strSMY="";

        int intToCnt=0;
        int intFromCnt=0;
        int intSMY=0;

        try
        {
            obj = new Payslip(Convert.ToString(Session["Provider"]));
            dsPayList = obj.FillYearlyPeriod(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(GetRequestedEmpCode())), ESSDataFilter.PayslipMnthYear);
            drpPeriod.Items.Clear();

            System.Collections.Generic.List<string> strList = new System.Collections.Generic.List<string>();


            if (dsPayList.Tables[0].Rows.Count > 0)
            {
                System.Data.DataRow R = dsPayList.Tables[0].Rows[0];
                strSMY = R[0].ToString();
                strDSLength = R[1].ToString();

                intSMY = Convert.ToInt32(strDSLength);

                // Each pass sets intSMY to the March that closes the current range, so intSMY++
                // always moves on to April of that year. For example, with a start of 202307 and
                // an end of 202405, the first pass gives 202307 to 202403. The second gives 202404
                // to 202503, and then 202504 ends the loop. A start in March gives a one-month
                // range from March to March.
                while (intSMY <= Convert.ToInt32(strSMY))
                {
                    // Substring(4, 2) reads the month, so each value must be a six-digit yyyyMM
                    // number.
                    if (Convert.ToInt32(intSMY.ToString().Substring(4, 2)) == 3)
                    {
                        intFromCnt = intSMY;
                        intSMY = intSMY;
                    }
                    else if (Convert.ToInt32(intSMY.ToString().Substring(4, 2)) > 3)
                    {
                        intFromCnt = intSMY;
                        intSMY = Convert.ToInt32(Convert.ToString(Convert.ToInt32((intSMY.ToString().Substring(0, 4))) + 1) + "03");
                    }
                    else if (Convert.ToInt32(intSMY.ToString().Substring(4, 2)) < 3)
                    {
                        intFromCnt = intSMY;
                        intSMY = Convert.ToInt32(Convert.ToString(Convert.ToInt32((intSMY.ToString().Substring(0, 4)))) + "03");
                    }

                    strRespText = Microsoft.VisualBasic.DateAndTime.MonthName (Convert.ToInt32(Convert.ToString(intFromCnt).Substring(4, 2)), false) + " , " + Convert.ToString(intFromCnt).Substring(0, 4) + " - " + Microsoft.VisualBasic.DateAndTime.MonthName (Convert.ToInt32(Convert.ToString(intSMY).Substring(4, 2)), false) + " , " + Convert.ToString(intSMY).Substring(0, 4);
                    strList.Add(strRespText);
                    intSMY++;
                }

                // Reversed so the newest period comes first and is the default selection.
                strList.Reverse();
                drpPeriod.DataSource = strList;
                drpPeriod.DataBind();
            }
          
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("ErrorPage.aspx");
        }
    }
    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        
        try
        {
            int I, J, k, L;
            DataSet ds;
            DataSet dsCompDed;
            DataSet dsPMS;
            string strFPeriod;
            string strTPeriod;
            DataRow NewR = null;
            double dbSum = 0.0;

            int intTA = 0;
            int intAD = 0;

            // Splits a label such as "July , 2023 - March , 2024" into month, year, month and
            // year. Each period is then rebuilt as the year followed by ReturnMonthID of the month
            // name, which is the same format FillCombo reads. An empty selection returns early.
            string[] seperators = new string[] {" , "," - "};
            string[] Strs = drpPeriod.Text.Split(seperators, StringSplitOptions.RemoveEmptyEntries);
            if(Strs.Length == 0 )
            {
                return;               
            }
            strFPeriod = Strs [1] + General.ReturnMonthID (Strs[0]);
            strTPeriod = Strs [3] + General.ReturnMonthID (Strs[2]);
            objpay = new Payslip(Convert.ToString(Session["Provider"]));

            if (hdnCallFrm.Value != "PMS Indicators")
            {
                // The error message is cleared before the call, so any text found afterwards was
                // set by MonthlyCompAllow.
                GlobalFunctions.GErrorMsg = string.Empty;
                ds = objpay.MonthlyCompAllow(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(GetRequestedEmpCode())), Convert.ToInt32(strFPeriod), Convert.ToInt32(strTPeriod), "");
                 
                if (ds != null)
                {
                    // The "Total" column is added last. Every loop below stops at Columns.Count -
                    // 1 so this column is never read as data.
                    ds.Tables[0].Columns.Add("Total", Type.GetType("System.Double"));
                    GridView1.DataSource = ds.Tables[0];
                }

                if (GlobalFunctions.GErrorMsg.Trim() != "")
                {
                    Message.ShowError(this, "Something Went Wrong While Loading Report.", "Error");
                    GlobalFunctions.GErrorMsg = string.Empty;
                    return;
                }

                
                dsCompDed = objpay.MonthlyCompDed(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(GetRequestedEmpCode())), Convert.ToInt32(strFPeriod), Convert.ToInt32(strTPeriod), "", "d");
              
                if (ds != null)
                {
                    // The totals skip column 0, which holds labels, and stop before "Total". intTA
                    // is the row count after this row is added, so the Total Allowances row sits
                    // at intTA - 1 and the first deduction row at intTA.
                    NewR = ds.Tables[0].NewRow();
                    for (J = 1; J < ds.Tables[0].Columns.Count - 1; J++)
                    {
                        dbSum = 0;
                        for (I = 0; I < ds.Tables[0].Rows.Count; I++)
                        {
                            dbSum = dbSum + Microsoft.VisualBasic.Conversion.Val(Convert.ToString(ds.Tables[0].Rows[I][J]));
                        }
                        NewR[J] = dbSum;
                    }
                    NewR[0] = "Total Allowances";
                    ds.Tables[0].Rows.Add(NewR);
                    intTA = ds.Tables[0].Rows.Count;
                    
                    if(dsCompDed!=null)
                    {
                        for (I = 0; I < dsCompDed.Tables[0].Rows.Count; I++)
                        {
                            NewR = ds.Tables[0].NewRow();
                            // Deduction values are copied by position into the allowance table's
                            // columns, except "Total".
                            for (J = 0; J < ds.Tables[0].Columns.Count - 1; J++)
                            {
                                NewR[J] = dsCompDed.Tables[0].Rows[I][J];
                            }

                            ds.Tables[0].Rows.Add(NewR);
                        }

                        NewR = ds.Tables[0].NewRow();
                        NewR[0] = "Total Deductions";
                        
                        for (J = 1; J < ds.Tables[0].Columns.Count - 1; J++)
                        {
                            dbSum = 0;
                            // Starts at intTA so only the deduction rows copied above are summed.
                            // intAD - 1 then points at Total Deductions.
                            for (I = intTA; I < ds.Tables[0].Rows.Count; I++)
                            {
                                dbSum = dbSum + Microsoft.VisualBasic.Conversion.Val(Convert.ToString(ds.Tables[0].Rows[I][J]));
                            }
                            NewR[J] = dbSum;
                        }
                        ds.Tables[0].Rows.Add(NewR);
                        intAD = ds.Tables[0].Rows.Count;


                        NewR = ds.Tables[0].NewRow();
                        NewR[0] = "Net Salary";
                        for (J = 1; J < ds.Tables[0].Columns.Count - 1; J++)
                        {
                            // Net Salary for each period column is the Total Allowances value
                            // minus the Total Deductions value. For example, 50000 minus 8000
                            // gives 42000.
                            dbSum = Microsoft.VisualBasic.Conversion.Val(Convert.ToString(ds.Tables[0].Rows[intTA - 1][J])) - Microsoft.VisualBasic.Conversion.Val(Convert.ToString(ds.Tables[0].Rows[intAD - 1][J]));
                            NewR[J] = dbSum;
                        }
                        ds.Tables[0].Rows.Add(NewR);
                    }

                    // Fills the "Total" column for every row, summary rows included. Column 0 is
                    // summed too. Val returns 0 for a label that does not start with a number,
                    // such as "Net Salary".
                    for (I = 0; I < ds.Tables[0].Rows.Count; I++)
                    {
                        dbSum = 0;
                        for (J = 0; J < ds.Tables[0].Columns.Count - 1; J++)
                        {
                            dbSum = dbSum + Microsoft.VisualBasic.Conversion.Val(Convert.ToString(ds.Tables[0].Rows[I][J]));
                        }
                        ds.Tables[0].Rows[I][ds.Tables[0].Columns.Count-1] = dbSum;
                    }
                }
                // Binding runs GridView1_RowDataBound for each row and then GridView1_DataBound,
                // which reformats the cells. Bolding is applied afterwards and finds summary rows
                // by their label text, which is not reformatted.
                GridView1.DataBind();
                for (I = 0; I < GridView1.Rows.Count; I++)
                {
                    GridView1.Rows[I].Cells[GridView1.Rows[I].Cells.Count - 1].Font.Bold = true;
                    if (GridView1.Rows[I].Cells[0].Text == "Total Allowances" || GridView1.Rows[I].Cells[0].Text == "Total Deductions" || GridView1.Rows[I].Cells[0].Text == "Net Salary")
                    {
                        for (J = 0; J < GridView1.Rows[I].Cells.Count; J++)
                        {
                            GridView1.Rows[I].Cells[J].Font.Bold = true;
                        }
                    }
                }
            }
            else
            {
                // PMS mode fetches rows filtered by the " loan_Part = 31" condition with the "v"
                // argument. It then adds and fills a per-row "Total" column in the same way as
                // normal mode.
                dsPMS = objpay.MonthlyCompDed(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(GetRequestedEmpCode())), Convert.ToInt32(strFPeriod), Convert.ToInt32(strTPeriod),  " loan_Part = 31", "v");
                if (dsPMS != null)
                {
                    if (dsPMS.Tables.Count > 0)
                    {
                        GridView2.DataSource = dsPMS.Tables[0];
                        dsPMS.Tables[0].Columns.Add("Total", Type.GetType("System.Double"));
                        for (I = 0; I < dsPMS.Tables[0].Rows.Count; I++)
                        {
                            dbSum = 0;
                            for (J = 0; J < dsPMS.Tables[0].Columns.Count-1; J++)
                            {
                                dbSum = dbSum + Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dsPMS.Tables[0].Rows[I][J]));
                            }
                            dsPMS.Tables[0].Rows[I][dsPMS.Tables[0].Columns.Count - 1] = dbSum;
                        }
                    }
                }
                GridView2.DataBind();
            }            
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Header cells get their widths and the caption "Particulars". In data rows the last cell, the
    /// total, is bolded.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
         int I ;
         if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Width = new Unit (14, UnitType.Percentage);
            e.Row.Cells[0].Text = "Particulars";
            e.Row.Cells[0].CssClass = "th1";

            for(I = 1; I < e.Row.Cells.Count; I++)
            {
                e.Row.Cells[I].Width = new Unit(6, UnitType.Percentage);
                e.Row.Cells[I].Wrap = false;
            }
        }
        else if(e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[e.Row.Cells.Count-1].Font.Bold = true;
            
        }
    }
    /// <summary>
    /// The employee is worked out again from the request on every call. The hidden field set in
    /// Page_Load is not used.
    /// </summary>
    private string GetRequestedEmpCode()
    {
        if (Convert.ToString(Request["MgrDesk"] + "").Trim() != "")
            return General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] + ""));
        return Convert.ToString(General.GetCurrentEmp());
    }

    /// <summary>
    /// A master page and theme can only be set during PreInit, so the manager-desk layout and the
    /// theme are chosen here.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] + "")) != "")
        {
            this.MasterPageFile = "~/MISHR/ManagerDesk.master";
        }
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// The same formatting as GridView1, applied to the PMS grid after it is bound.
    /// </summary>
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        FormatGrid(GridView2);
        if (GridView2.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
        }
    }
}
