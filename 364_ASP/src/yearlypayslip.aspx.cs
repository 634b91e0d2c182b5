/*
 * Builds a yearly payslip page for one employee over a period chosen from a dropdown. On first
 * load it checks page access and fills the dropdown with ranges that each end in a March. Choosing
 * a period or pressing refresh runs PrintYearlyPayslip, which picks the employee, works out the
 * display period and has FillYearlyPayslip write the HTML header into Literal1. It then loads
 * earnings and deductions into two DataSets, pads them to equal length, appends total and net-pay
 * rows and binds them to two grids. The grids' DataBound handlers read the payslip setup loaded
 * during the header step, so that step must run before binding.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using BridaFen;
using SpineCommon;

public partial class YearlyPayslip : System.Web.UI.Page
{
    /// <summary>
    /// Display text for the period shown in the header's Month cell; PrintYearlyPayslip sets it
    /// before calling FillYearlyPayslip, which reads it.
    /// </summary>
    string pMnthYr = string.Empty;
    
    /// <summary>
    /// Payslip data object, created again in FillCombo and PrintYearlyPayslip, since page fields do
    /// not survive between requests.
    /// </summary>
    BridaFen.Payslip obj;
    /// <summary>
    /// Payslip display settings; created in FillYearlyPayslip and later read by the amount-in-words
    /// check and both grid DataBound handlers, so it is null until the header has been built in the
    /// same request.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objsetup;
    /// <summary>
    /// Shared HTML buffer: it first holds the header for Literal1, then is cleared and reused for
    /// the amount-in-words footer in Literal2.
    /// </summary>
    StringBuilder sb;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Access check, caption and dropdown are set up only on the first GET; postbacks keep them
        // through view state.
        if (!IsPostBack)
        {
            // A result of 0 stops setup here, leaving the caption and dropdown unfilled.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
            lblCaption.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.GetCurrentEmp();

            // Keeps the menu query so Button1_Click can return to the summary report with the same
            // menu context.
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            FillCombo();
        }
    }
    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        // With no periods loaded the dropdown text is empty, so nothing is built.
        if (drpPeriod.Text != "")
        {
            PrintYearlyPayslip();
        }
    }

    private void PrintYearlyPayslip()
    {
        try
        {
            DataRow dr;
            DataSet ds = new DataSet();
            DataSet allds = new DataSet();
            double allowAmt = 0; double oAmt = 0;
            int tempMnthYear = 0;
            // Dropdown entries have the form "April , 2023 - March , 2024", so splitting on these
            // two separators gives month, year, month, year.
            string[] splitString = new string[] { " , ", " - " };
            obj = new BridaFen.Payslip(Convert.ToString(Session["Provider"]));
        
            string[] MnthArray;
            MnthArray = drpPeriod.Text.Split(splitString, StringSplitOptions.RemoveEmptyEntries);
            // Range bounds are built as year text followed by the month id, then parsed as
            // integers; with the example above, FromMnthYear begins "2023" and ToMnthYear begins
            // "2024".
            string FromMnthYear = MnthArray[1] + General.ReturnMonthID(MnthArray[0]);
            string ToMnthYear = MnthArray[3] + General.ReturnMonthID(MnthArray[2]);
         

            // An empty decoded MgrDesk value means the current employee views their own payslip;
            // otherwise the decoded value is the employee code.
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            {
                obj.EmpCode = General.GetCurrentEmp();
            }
            else
            {
                obj.EmpCode = Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")));
            }
            
            obj.MnthYear = obj.LastProcessMonth(General.GetCurrentEmp(), Convert.ToInt32(FromMnthYear),Convert.ToInt32(ToMnthYear));
            tempMnthYear = obj.LastPublishProcessMonth(General.GetCurrentEmp(), Convert.ToInt32(FromMnthYear), Convert.ToInt32(ToMnthYear));
            // The start of the range is kept as chosen, while the end is replaced by the last
            // published month: for tempMnthYear 202312, "12" goes to ReturnMonthName and "2023"
            // becomes the end year. This must be set before FillYearlyPayslip, which writes
            // pMnthYr into the header.
            pMnthYr = MnthArray[0] + " , " + MnthArray[1] + " - " + General.ReturnMonthName(Convert.ToString(tempMnthYear).Substring(Convert.ToString(tempMnthYear).Length - 2)) + " , " + Convert.ToString(tempMnthYear).Substring(0,Convert.ToString(tempMnthYear).Length - 2);
            
            // Builds the header and loads objsetup and sb, which the code below and the grid
            // DataBound handlers rely on.
            FillYearlyPayslip(obj);
            allds = obj.PayslipAllow(obj.EmpCode, Convert.ToInt32(FromMnthYear), Convert.ToInt32(ToMnthYear));
            ds = obj.PayslipDed(obj.EmpCode, Convert.ToInt32(FromMnthYear), Convert.ToInt32(ToMnthYear));

            // the following loop is in case of empty result set for one of the tables.

            while (allds.Tables[0].Rows.Count != ds.Tables[0].Rows.Count)
            {
                try
                {
                    // Adds one blank row to whichever table is shorter per pass until both have
                    // the same count, so the earnings and deductions grids line up row for row.
                    if (ds.Tables[0].Rows.Count < allds.Tables[0].Rows.Count)
                    {
                        dr = ds.Tables[0].NewRow();
                        ds.Tables[0].Rows.Add(dr);
                    }
                    else
                    {
                        dr = allds.Tables[0].NewRow();
                        allds.Tables[0].Rows.Add(dr);
                    }
                }
                catch (NullReferenceException)
                {

                }
            }

            // Totals are taken before the summary rows are appended, so those rows are not
            // counted; the padding rows add 0.
            allowAmt = GetTotal(allds);
            oAmt = GetTotal(ds);

            // Rows are added to both tables in pairs to keep them aligned: a blank row, then the
            // totals, then a blank beside Net Pay. For earnings 50000 and deductions 8000 the Net
            // Pay row gets 42000.
            AddRow(allds, "", null);
            AddRow(ds, "", null);
            AddRow(allds, "Total Earnings", allowAmt);
            AddRow(ds, "Total Deductions", oAmt);
            AddRow(allds, "", null);
            AddRow(ds, "Net Pay", allowAmt - oAmt);

            sb.Remove(0, sb.Length);
            sb.Append("<table border='0' width='100%' height='100%' cellspacing='0' cellpadding='0'>");
            // Rounding through the "0.00" string gives the word conversion at most two decimal
            // places.
            if (objsetup.NumToWordsDispPrint == "1")
            {
                sb.Append("<tr style='height: 18px'>");
                sb.Append("<TD colspan=10 align='left' width='100%' >");
                sb.Append("Rupees " + SpineCommon.GlobalFunctions.ConvertNumberToWord(Convert.ToDecimal((allowAmt - oAmt).ToString("0.00"))) + " Only ");
                sb.Append("</td>");
                sb.Append("</tr>");
            }

            sb.Append("</table>");
            // PassThrough mode lets the built HTML render as markup instead of encoded text.
            Literal2.Mode = LiteralMode.PassThrough;
            Literal2.Text = sb.ToString();
            GridView1.DataSource = allds;
            // DataBind raises GridView1_DataBound, which needs objsetup to be set already.
            GridView1.DataBind();
            GridView2.DataSource = ds;
            GridView2.DataBind();

            // Errors recorded in gException by the steps above send the user to the error page.
            if (GlobalFunctions.gException != null)
            {
                Response.Redirect("ErrorPage.aspx");
                return;
            }

        }
        catch (Exception ex)
        {
            // The exception is stored for ErrorPage.aspx to pick up after the redirect.
            GlobalFunctions.gException = ex;
            Response.Redirect("ErrorPage.aspx");
        }
    }
    protected void drpPeriod_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A change of period rebuilds the payslip the same way the refresh button does.
        btnRefresh_Click(sender, e);
    
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Amount formatting runs before the header captions are set; the earnings caption comes
        // from the payslip setup.
        FormatGrid(GridView1);
        GridView1.HeaderRow.Cells[0].Text = objsetup.EarningHeadPrint;
        GridView1.HeaderRow.Cells[1].HorizontalAlign = HorizontalAlign.Right;
        GridView1.HeaderRow.Cells[1].VerticalAlign = VerticalAlign.Middle;
        GridView1.HeaderRow.Cells[1].Text = "Amount (Rs.)";
                                       
    }
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        // Same layout as the earnings grid, but the caption comes from the deduction head setting.
        FormatGrid(GridView2);
        GridView2.HeaderRow.Cells[0].Text = objsetup.DeductionHeadPrint;
        
        GridView2.HeaderRow.Cells[1].VerticalAlign = VerticalAlign.Middle;
        GridView2.HeaderRow.Cells[1].HorizontalAlign = HorizontalAlign.Right;
        GridView2.HeaderRow.Cells[1].Text = "Amount (Rs.)";
    }

    /// <summary>
    /// Writes the header table: company block, optional employee address, then rows of label/value
    /// cells across ten columns, each shown or hidden by a setting in objsetup.
    /// </summary>
    private void FillYearlyPayslip(BridaFen.Payslip obj)
    {
        String UnivPF = "";

        try
        {
            objsetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objsetup.ReturnPayslipSetup();
            sb = new StringBuilder();
            // Passes the setup's top-basic value to the payslip object before employee details are
            // filled.
            obj.TopBasic = objsetup.TopBasicValPrint;

            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            {
                obj.CallFill_EmpInfo(General.GetCurrentEmp());
            }
            else
            {
                obj.CallFill_EmpInfo(Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))));
            }

            // An address type of "Company" calls GetCompanyInfo with false; any other value calls
            // it with true.
            if (objsetup.AaddressType == "Company")
            {
                obj.GetCompanyInfo(false);
            }
            else
            {
                obj.GetCompanyInfo(true);
            }
            if (GlobalFunctions.gException != null)
            {
                Response.Redirect("ErrorPage.aspx");
                return;
            }
            sb.Append("<table border='0' width='100%' height='100%' cellspacing='0' cellpadding='0'>");
            sb.Append("<tr style='height: 18px'>");
            string Imgvar;
            // The logo cell is written only when printing is enabled and the logo path is not
            // blank; it spans three rows beside the company name and address.
            if ((objsetup.CompanyLogoPrint == "1") && (Convert.ToString(obj.CompanyLogo1 ?? "").Trim().Length > 0))
            {
                Imgvar = GetImagePart(Convert.ToString(obj.CompanyLogo1 ?? ""));

                sb.Append("<TD colspan=2 style='border-top: 1px solid;' rowspan=3 align='left' width='30%'>");
                sb.Append(" <img border='0' style='max-height: 86px;padding-top: 7px;' src='" + Imgvar + "'>");
                sb.Append("</td>");
            }
            // The first row is closed in either branch, so the row stays well formed when the
            // company name is hidden.
            if (objsetup.CompanyNamePrint == "1")
            {
                sb.Append("<TD colspan=10 align='center' width='100%' style='height: 20px; border-top: 1px solid;' ><b>" + obj.CompanyName + "</b></td>");
                sb.Append("</tr>");

            }
            else
            {
                sb.Append("</tr>");

            }
            if (objsetup.AddressPrint == "1")
            {
                sb.Append("<tr style='height: 18px'>");
                sb.Append("<TD colspan=10 align='center' width='100%' >" + obj.CompanyAdd1 + " " + obj.CompanyAdd2 + "</td>");
                sb.Append("</tr>");
                sb.Append("<tr style='height: 18px'>");
                sb.Append("<TD colspan=10 align='center' width='100%' >" + obj.CompanyAdd3 + "</td>");
                sb.Append("</tr>");

            }
            sb.Append("<tr style='height: 18px'>");
            sb.Append("<TD colspan=10 align='center' width='100%' >&nbsp</td>");
            sb.Append("</tr>");
            // The name, address and phone block is written only when employee address printing is
            // on.
            if (objsetup.EmpAddressPrint == "1")
            {
                sb.Append("<tr style='height: 18px'>");
                sb.Append("<TD colspan=2 align='Left' width='20%' ><b>Name :</b></td>");
                sb.Append("<TD colspan=8 align='Left' width='80%' ><b>" + obj.NameTitle + " " + obj.EmpName + "</b></td>");
                sb.Append("</tr>");
                sb.Append("<tr style='height: 18px'>");
                sb.Append("<TD colspan=2 align='Left' width='20%' ><b>Address :</b></td>");
                sb.Append("<TD colspan=8 align='Left' width='80%' >" + obj.LocAdd1 + "</td>");
                sb.Append("</tr>");
                sb.Append("<tr style='height: 18px'>");
                sb.Append("<TD colspan=2 align='Left' width='20%' >&nbsp</td>");
                sb.Append("<TD colspan=8 align='Left' width='80%' >" + obj.LocAdd2 + "</td>");
                sb.Append("</tr>");
                sb.Append("<tr style='height: 18px'>");
                sb.Append("<TD colspan=2 align='Left' width='20%' >&nbsp</td>");
                sb.Append("<TD colspan=8 align='Left' width='80%' >" + obj.LocAdd3 + "</td>");
                sb.Append("</tr>");
                sb.Append("<tr style='height: 18px'>");
                sb.Append("<TD colspan=2 align='Left' width='20%' >&nbsp</td>");
                sb.Append("<TD colspan=8 align='Left' width='80%' >" + obj.LocAdd4 + "</td>");
                sb.Append("</tr>");
                sb.Append("<tr style='height: 18px'>");
                sb.Append("<TD colspan=2 align='Left' width='20%' ><b>Phone :<b></td>");
                sb.Append("<TD colspan=3 align='Left' width='30%' >" + obj.TelNo + "</td>");
                sb.Append("<TD colspan=2 align='Left' width='20%' ><b>Mobile :<b></td>");
                sb.Append("<TD colspan=3 align='Left' width='30%' >" + obj.Mobile + "</td>");
                sb.Append("</tr>");


            }
            sb.Append("<tr style='height: 18px'>");
            sb.Append("<TD colspan=2 align='Left' width='20%' >&nbsp</td>");
            sb.Append("<TD colspan=8 align='Left' width='80%' >&nbsp</td>");
            sb.Append("</tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<TD colspan=10 align='Left' width='100%' style='height: 20px; border-top: 1px solid;'>&nbsp</td>");
            sb.Append("</tr>");
            sb.Append("<tr style='height: 18px'>");
            sb.Append("<TD colspan=1 align='Left' width='10%' ><b>PaySlip :</b></td>");
            sb.Append("<TD colspan=2 align='Left' width='20%' >1</td>");
            sb.Append("<TD colspan=1 align='Left' width='10%' ><b>Month :</b></td>");
            sb.Append("<TD colspan=3 align='Left' width='30%' >" + pMnthYr + "</td>");
            sb.Append("<TD colspan=1 align='Left' width='10%' ><b>" + objsetup.BranchLabel + " :</b></td>");
            sb.Append("<TD colspan=2 align='Left' width='20%' >" + obj.Branch + "</td>");
            sb.Append("</tr>");
            sb.Append("<tr style='height: 18px'>");
            sb.Append("<TD colspan=1 align='Left' width='10%' ><b>Emp Code :</b></td>");
            sb.Append("<TD colspan=2 align='Left' width='20%' >" + obj.EmpTCode + "</td>");
            sb.Append("<TD colspan=1 align='Left' width='10%' ><b>Name :</b></td>");
            sb.Append("<TD colspan=3 align='Left' width='30%' ><b>" + obj.NameTitle + " " + obj.EmpName + "</b></td>");
            sb.Append("<TD colspan=1 align='Left' width='10%' ><b>" + objsetup.TopBasicPrint + " :</b></td>");
            sb.Append("<TD colspan=2 align='Left' width='20%' >" + String.Format("{0:0.00}", obj.Basic) + "</td>");
            sb.Append("</tr>");
            sb.Append("<tr style='height: 18px'>");
            // Each hidden field is replaced by a blank cell of the same total colspan (3 or 4
            // here), so later cells in the row stay in their columns.
            if (objsetup.GradeDisp == "1")
            {
                sb.Append("<TD colspan=1 align='Left' width='10%' ><b>" + objsetup.GradeLabel + " :</b></td>");
                sb.Append("<TD colspan=2 align='Left' width='20%' >" + obj.Grade + "</td>");
            }
            else
            {
                sb.Append("<TD colspan=3 align='Left' width='20%' > </td>");
            }
            if (objsetup.DesigDisp == "1")
            {
                sb.Append("<TD colspan=1 align='Left' width='10%' ><b>Desig :</b></td>");
                sb.Append("<TD colspan=3 align='Left' width='30%' >" + obj.DesigName + "</td>");
            }
            else
            {
                sb.Append("<TD colspan=4 align='Left' width='20%' > </td>");
            }
            if (objsetup.SkipDept == "0")
            {
                sb.Append("<TD colspan=1 align='Left' width='10%' ><b>" + objsetup.DepartmentLabel + " :</b></td>");
                sb.Append("<TD colspan=2 align='Left' width='20%' >" + obj.Dept + "</td>");
            }
            else
            {
                sb.Append("<TD colspan=3 align='Left' width='20%' > </td>");
            }
            sb.Append("</tr>");
            sb.Append("<tr style='height: 18px'>");
            if (objsetup.SkipESICNo == "0")
            {
                sb.Append("<TD colspan=1 align='Left' width='10%' ><b>ESIC No.:</b></td>");
                sb.Append("<TD colspan=2 align='Left' width='20%' >" + obj.EsicNo + "</td>");
            }
            else
            {
                sb.Append("<TD colspan=3 align='Left' width='20%' > </td>");
            }
            if (objsetup.SkipPFNo == "0")
            {
                // PF prefix and number are joined with "/" only when a prefix exists, otherwise
                // the number alone is used.
                UnivPF = obj.PFPrefix != "" ? obj.PFPrefix + "/" + obj.PfNo : obj.PfNo;
                sb.Append("<TD colspan=1 align='Left' width='10%' ><b>PF No.:</b></td>");
                sb.Append("<TD colspan=3 align='Left' width='30%' >" + obj.PfNo + "</td>");
            }
            else
            {
                sb.Append("<TD colspan=4 align='Left' width='20%' > </td>");
            }
            if (objsetup.SkipDivision == "0")
            {
                sb.Append("<TD colspan=1 align='Left' width='10%' ><b>" + objsetup.DivisionLabel + " :</b></td>");
                sb.Append("<TD colspan=2 align='Left' width='20%' >" + obj.DivisionName + "</td>");
            }
            else
            {
                sb.Append("<TD colspan=3 align='Left' width='20%' > </td>");
            }
            sb.Append("</tr>");
            sb.Append("<tr style='height: 18px'>");
            if (objsetup.DojPrint == "1")
            {
                sb.Append("<TD colspan=1 align='Left' width='10%' ><b>Joining Dt:</b></td>");
                // The join date goes through ToShortDateString and is then reformatted to the
                // DDMMMYYYY display format.
                sb.Append("<TD colspan=2 align='Left' width='25%' >" + GlobalFunctions.FormatDate(Convert.ToDateTime(obj.DoJoin).ToShortDateString(),Convert.ToInt32(GlobalFunctions.DateFormat.DDMMMYYYY)) + "</td>");
            }
            else
            {
                sb.Append("<TD colspan=3 align='Left' width='20%' > </td>");
            }
            if (objsetup.PANNoDisp == "1")
            {
                sb.Append("<TD colspan=1 align='Left' width='10%' ><b>PAN No.:</b></td>");
                sb.Append("<TD colspan=3 align='Left' width='20%' >" + obj.PanNo + "</td>");
            }
            else
            {
                sb.Append("<TD colspan=4 align='Left' width='20%' > </td>");
            }
            if (objsetup.UnitNameDisp == "1")
            {
                sb.Append("<TD colspan=1 align='Left' width='10%' ><b>" + objsetup.UnitNameLabel + " :</b></td>");
                sb.Append("<TD colspan=2 align='Left' width='25%' >" + obj.UnitName + "</td>");
            }
            else
            {
                sb.Append("<TD colspan=3 align='Left' width='20%' > </td>");
            }
            sb.Append("</tr>");
            sb.Append("<tr style='height: 18px'>");
            // Unlike the rows above, a hidden category or group adds no placeholder cell.
            if (objsetup.CategoryDisp == "1")
            {
                sb.Append("<TD colspan=1 align='Left' width='10%' ><b>" + objsetup.CategoryLabel + " :</b></td>");
                sb.Append("<TD colspan=2 align='Left' width='20%' >" + obj.CategoryName + "</td>");
            }
            if (objsetup.GroupDisp == "1")
            {
                sb.Append("<TD colspan=1 align='Left' width='10%' ><b>" + objsetup.GroupLabel + ":</b></td>");
                sb.Append("<TD colspan=3 align='Left' width='30%' >" + obj.GroupName + "</td>");
            }

            Literal1.Mode = LiteralMode.PassThrough;
            Literal1.Text = sb.ToString();

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("ErrorPage.aspx");
        }

    }

    /// <summary>
    /// Appends one caption/value row to the first table; the first two columns are assumed to be
    /// caption and amount.
    /// </summary>
    private void AddRow(DataSet ds, string ColCaption, double? colValue)
    {
        try
        {
            DataRow dr = ds.Tables[0].NewRow();
            dr[0] = ColCaption;
            dr[1] = colValue;
            ds.Tables[0].Rows.Add(dr);
        }
        catch (NullReferenceException)
        {

        }
    }

    /// <summary>
    /// Fills the dropdown with yearly ranges from the data returned by FillYearlyPeriod. The first
    /// row's column 1 is the starting yyyymm and column 0 is the upper bound; the month is read as
    /// characters 4-5, so both values must be six digits.
    /// </summary>
    private void FillCombo()
    {

        String PeriodStr = "";
        DataSet ds;
        String MnthStr = "";
        String YearStr = "";

        int MnthYear = 0;
        int MnthYear1 = 0;
        int LastMnthYear = 0;

        try
        {
            obj = new BridaFen.Payslip(Convert.ToString(Session["Provider"]));
            DataRow dr;
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            {
                ds = obj.FillYearlyPeriod(General.GetCurrentEmp(), ESSDataFilter.PayslipMnthYear);
            }
            else
            {
                ds = obj.FillYearlyPeriod(Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))), ESSDataFilter.PayslipMnthYear);
            }

            // Cleared first so a repeat call does not add duplicate entries; an empty result
            // leaves the list empty.
            drpPeriod.Items.Clear();
            if (ds.Tables[0].Rows.Count > 0)
            {
                dr = ds.Tables[0].Rows[0];
                MnthStr = dr[0].ToString();
                YearStr = dr[1].ToString();
                LastMnthYear = Convert.ToInt32(YearStr);
                // Each pass turns the loop variable into a range end, and the for-increment then
                // moves it to the next start. From 202307 with bound 202502: 202307 ends at
                // 202403, giving "July , 2023 - March , 2024"; 202404 ends at 202503, giving
                // "April , 2024 - March , 2025"; 202504 passes the bound and the loop stops.
                for (MnthYear = LastMnthYear; MnthYear <= Convert.ToInt32(MnthStr); MnthYear++)
                {
                    // A start month of March gives a range that both starts and ends at that
                    // March.
                    if (Convert.ToInt32(MnthYear.ToString().Substring(4, 2)) == 3)
                    {
                        MnthYear1 = MnthYear;
                        MnthYear = MnthYear;
                    }
                    else if (Convert.ToInt32(MnthYear.ToString().Substring(4, 2)) > 3)
                    {
                        MnthYear1 = MnthYear;
                        MnthYear = Convert.ToInt32(Convert.ToString(Convert.ToInt32(MnthYear.ToString().Substring(0, 4)) + 1) + "03");
                    }
                    else if (Convert.ToInt32(MnthYear.ToString().Substring(4, 2)) < 3)
                    {
                        MnthYear1 = MnthYear;
                        MnthYear = Convert.ToInt32(Convert.ToString(Convert.ToInt32(MnthYear.ToString().Substring(0, 4))) + "03");
                    }

                    // Month names come from Visual Basic's MonthName with full names, matching the
                    // text PrintYearlyPayslip splits later.
                    PeriodStr = Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(MnthYear1).Substring(4, 2)), false) + " , " + Convert.ToString(MnthYear1).Substring(0, 4) + " - " + Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(MnthYear).Substring(4, 2)), false) + " , " + Convert.ToString(MnthYear).Substring(0, 4);



                    drpPeriod.Items.Add(PeriodStr);
                }

            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Sums column 1 of the first table using Visual Basic Val on each cell's text; null or empty
    /// cells count as 0.
    /// </summary>
    private double GetTotal(DataSet ds)
    {
        int i = 0;
        double iTotal = 0;

        for (i = 0; i < ds.Tables[0].Rows.Count; i++)
        {
            iTotal = iTotal + Microsoft.VisualBasic.Conversion.Val(ds.Tables[0].Rows[i][1] + "");
        }
        return iTotal;
    }

    /// <summary>
    /// Right-aligns and formats each amount cell with thousands separators, e.g. 1234.5 shows as
    /// "1,234.50"; cells rendered as "&amp;nbsp;", which GridView uses for empty values, are left
    /// blank so padding rows stay empty.
    /// </summary>
    private void FormatGrid(GridView gView)
    {
        int i = 0;

        for (i = 0; i < gView.Rows.Count; i++)
        {
            if (gView.Rows[i].Cells[1].Text != "&nbsp;")
            {
                gView.Rows[i].Cells[1].HorizontalAlign = HorizontalAlign.Right;
                gView.Rows[i].Cells[1].Text = String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(gView.Rows[i].Cells[1].Text ?? ""));
            }
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Returns to the summary report with the stored "mnusr=..." query; when none was stored
        // the URL ends in a bare "?".
        Response.Redirect("MonthlyCompSummRpt.aspx?" + hdnBackPageMnu.Value);
    
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET accepts a page theme only during PreInit, so it is set here.
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Reduces a stored logo path to its file name and resolves it under the "CompanyLogo" image
    /// folder via General.GetImagePath. An empty path returns an empty string.
    /// </summary>
    private string GetImagePart(string FullImagePath)
    {

        string[] arrLogo;
        string Logo = string.Empty;

        if (FullImagePath != string.Empty)
        {
            // Backslashes become slashes and doubled slashes are collapsed once, so
            // "C:\Logos\logo.png" becomes "C:/Logos/logo.png".
            if(FullImagePath.Contains(@"\"))
            {
                FullImagePath = FullImagePath.Replace(@"\", "/");
            }
           
            if (FullImagePath.Contains("//"))
            {
                FullImagePath = FullImagePath.Replace("//","/");
            }
            if (FullImagePath.Contains(@"\"))
            {
                FullImagePath = FullImagePath.Replace("\\", "/");
            }

            // The last segment after splitting on "/" is the file name, here "logo.png".
            arrLogo = FullImagePath.Split('/');

            if (arrLogo.Length > 0)
            {
                Logo = General.GetImagePath("CompanyLogo", arrLogo[arrLogo.Length - 1], "");
            }
            else
            {
                Logo = FullImagePath;
            }

        }
        return Logo;

    }
}
