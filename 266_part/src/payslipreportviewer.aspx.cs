/*
 * Renders payslips for a list of employees over a range of months as a ReportViewer local report.
 * Page_Load decodes a '$'-separated parameter list from the query string into date-range, format
 * and filter fields, then calls Format1 or Format3. Each format method fetches the employee list
 * once. It then loops over every month (outer loop) and employee (inner loop), builds a fresh
 * Payslip and PayslipUserSetUp for each pair, and lays the pay components out as rows of one flat
 * DataTable, with header fields written only into the first row of each employee-month block.
 * After the loops the table is bound to an RDLC file together with headings, logo URLs and up to
 * four user-defined variable parameters, and the hidden fields set in Page_Load carry settings the
 * format methods read.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineUserSetup;
using System.Data;
using System.Web.UI.HtmlControls;
using SpineCommon;
using System.Text;
using Microsoft.Reporting.WebForms;
using System.Collections.Generic;
using HRUserSetup;
using BridaFen;
using SpineEssData;
using Microsoft.VisualBasic;
using System.Linq;
using SpineAttendance;

public partial class PayslipReportViewer : System.Web.UI.Page
{
    /// <summary>
    /// Payslip currently being built. Both format methods replace it with a new Payslip for every
    /// employee-month, so after the loops it holds the last one processed, and the report-parameter
    /// code reads logos, grade, month and code from that last instance.
    /// </summary>
    Payslip obj = null;
    /// <summary>
    /// Payslip display settings. Page_Load uses one instance for ShowUserLeaveTypeInRegister and
    /// RoundNetSalary. The format methods replace it per employee-month after calling
    /// ReturnPayslipSetup, and the last instance supplies the headings and logo flags when the
    /// report is bound.
    /// </summary>
    PayslipUserSetUp objsetup = null;
    /// <summary>
    /// Recreated per employee-month to validate the session ModuleKey and read the MultiLang flag,
    /// which decides whether printed labels carry a translated second line.
    /// </summary>
    SpineEssData.SpineEssData objData = null;
    DataTable dtAllowance = null;
    DataTable dtBasicConv = null;
    DataTable dtDeductions = null;
    /// <summary>
    /// Created only when multi-language mode is on. Every ReturnLang call sits behind a check of
    /// that same mode from the same block, so the null default is only reached in single-language
    /// mode, where it is not read.
    /// </summary>
    global::LangInfo objLangInfo = null;
    StringBuilder sb1 = null;
    /// <summary>
    /// Decoded query parameter holding alternating key and value tokens separated by '$'. Page_Load
    /// copies the values that follow the four recognised keys into the fields below.
    /// </summary>
    string Paralist = "";
    /// <summary>
    /// Start of the period. Both format methods split it on ' , ' to build the numeric period for
    /// getEmployeeList, and also pass it whole to Convert.ToDateTime in getMonths, so the text must
    /// satisfy both forms.
    /// </summary>
    string mFromDate = "";
    /// <summary>
    /// End of the period, used in the same two ways as mFromDate and subject to the same format
    /// rule.
    /// </summary>
    string mToDate = "";
    /// <summary>
    /// 'Format1' or 'Format3' chooses the layout. Any other value renders nothing and sets no
    /// message.
    /// </summary>
    string mFormat = "";
    /// <summary>
    /// Passed unchanged to getEmployeeList to narrow which employees get payslips.
    /// </summary>
    string mFilter = "";
    /// <summary>
    /// Maps leave type codes to the label text printed before leave counts and balances. The format
    /// methods read the keys SL, CL, PL, CO+, CO- and OL, and GetUserDefinedLvTypes refills the map
    /// at the start of each format method.
    /// </summary>
    Dictionary<string, string> dictLeaveType = null;
    /// <summary>
    /// Set by GetUserDefinedLvTypes when it reads the attendance types, and kept afterward.
    /// </summary>
    DailyAttendance objDailyAtten = null;
    /// <summary>
    /// Folder used to build the fallback logo path, logo.jpg inside it, when a configured logo path
    /// resolves to nothing.
    /// </summary>
    string SelfServiceCompanyLogo_DocPath = "/CompanyLogo";
    /// <summary>
    /// Runs on every request, but the report is built only on the first one. Settings go into
    /// hidden fields before the format method runs, because the format methods and
    /// GetUserDefinedLvTypes read those fields rather than the setup object loaded here.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request, postbacks included, so a 'No records found.' message from an
        // earlier render does not stay on screen.
        lblMsg.Text = "";
        // On postbacks none of the parameter parsing or report building below runs.
        if (!IsPostBack)
        {
            sb1 = new StringBuilder();
            // The Provider value from session is passed to every data object this page creates.
            objsetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objsetup.WebUserSetup();
         
            // Must be set before either format method runs, because GetUserDefinedLvTypes and the
            // leave label code compare this field to 'Y'.
            hdnShowUserLeaveType.Value = Convert.ToString(objsetup.ShowUserLeaveTypeInRegister) ?? "";
            objsetup.GetOtherSett();
            // Stored as text here and parsed back with Conversion.Val in the format methods to
            // choose the RndOffNetSalary mode for net pay.
            hdnRoundOffSal.Value = Convert.ToString(objsetup.RoundNetSalary);
            try
            {
                // Without a Paralist query parameter nothing is rendered. Requiring it also
                // guarantees a '?' in the request URL, which the base-URL code in both format
                // methods depends on.
                if (Request.QueryString["Paralist"] != null)
                {
                    Paralist = General.DecodeData(Request.QueryString["Paralist"]);
                    if (Paralist != null)
                    {
                        // Tokens alternate key and value. For 'mFormat$Format1$mFilter$X' the
                        // split gives four tokens: the key at index 0 takes the token at index 1,
                        // and the key at index 2 takes index 3. Unknown keys are skipped, and a
                        // key that appears twice keeps its last value.
                        string[] strSpl = Paralist.Split(new string[] { "$" }, StringSplitOptions.None);
                        for (int i = 0; i < strSpl.Length; i++)
                        {
                            if (strSpl[i] == "mFromDate")
                            {
                                mFromDate = strSpl[i + 1];
                            }
                            if (strSpl[i] == "mToDate")
                            {
                                mToDate = strSpl[i + 1];
                            }
                            if (strSpl[i] == "mFormat")
                            {
                                mFormat = strSpl[i + 1];
                            }
                            if (strSpl[i] == "mFilter")
                            {
                                mFilter = strSpl[i + 1];
                            }
                        }
                    }
                    // Exact, case-sensitive comparison. Only 'Format3' and 'Format1' lead to a
                    // report.
                    if (mFormat == "Format3")
                    {
                        Format3();
                    }
                    else if (mFormat == "Format1")
                    {
                        Format1();
                    }
                }
            }
            catch (Exception ex)
            {
                // Both format methods catch their own exceptions the same way, so this mainly
                // handles failures in decoding and splitting the parameters. Passing false to
                // Redirect lets the current request finish instead of aborting it.
                GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx", false);
            }
        }
    }

    /// <summary>
    /// PreInit is the only stage at which ASP.NET allows MasterPageFile and Theme to be changed, so
    /// both are chosen here, before the page's controls exist.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // A missing MgrDesk parameter is decoded as an empty string. Any non-empty decoded value
        // switches the page to the manager desk master page.
        if (General.DecodeData(Request.QueryString["MgrDesk"] ?? "") != "")
        {
            this.Page.MasterPageFile = "~/MISHR/ManagerDesk.master";
        }
        // The theme is applied on every request, postbacks included.
        this.Page.Theme = General.LoadTheme();

    }
    /// <summary>
    /// Sums the second column (index 1) of the first table, by position rather than by name. Each
    /// cell goes through Convert.ToString and Conversion.Val, so DBNull and non-numeric text count
    /// as 0, and text such as '12.5x' counts as 12.5. A null DataSet, or one with no tables,
    /// returns 0.
    /// </summary>
    private double GetTotal(DataSet ds)
    {
        int i = 0;
        double total = 0;
        if (ds != null)
        {
            if (ds.Tables.Count > 0)
            {
                for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    total = total + Conversion.Val(Convert.ToString(ds.Tables[0].Rows[i][1]));
                }
            }
        }
        return total;
    }

    #region "Format1"
    /// <summary>
    /// Builds the two-column payslip layout. Each employee-month becomes a block of rows in dtData,
    /// with earnings and deductions paired by position, and header fields written only into the
    /// block's first row. After all blocks, dtData is bound to PayslipMultiNew.rdlc with eight
    /// report parameters. Any exception goes to the error page through the catch at the end.
    /// </summary>
    private void Format1()
    {
        try
        {
            // Columns are added without a type, so each one holds strings. Most come in pairs: the
            // L-prefixed column holds the printed label and the other holds the value. The names
            // must match the fields the RDLC dataset expects.
            DataTable dtData = new DataTable();
            DataSet dsAllowances = new DataSet();
            DataSet dsDeductions = new DataSet();
            int Langid = 1;
            double TotEarnings = 0;
            double TotDeductions = 0;
            double Tot = 0;
            string month_year = "";
            string[] strSeparator, strArray;
            string strpfno;
            string strPFDisplay;
            List<string> dtMonthList = new List<string>();
            string[] strEmpArray;
            string[] strToArray;
            int allcnt;
            string escino;
            SpineCommonLib.SpineStdFunctions.RndOffNetSalary RndOffCriteria;
            double RndOffNetPay;
            ReportDataSource mIntDatasetSource;
            ReportParameter[] mRepParam;
            string absURI;
            String Uvalue;
            DataTable dt = null;
            // Both the period strings and the month strings produced by getMonths are split on
            // this exact three-character separator, spaces included.
            strSeparator = new string[] { " , " };
            month_year = "";
            Uvalue = "";
            dtData.Columns.Add("LEmp_Code");
            dtData.Columns.Add("Emp_Code");
            dtData.Columns.Add("LMonth_Year");
            dtData.Columns.Add("Month_Year");
            dtData.Columns.Add("Earning");
            dtData.Columns.Add("EarningAmount");
            dtData.Columns.Add("Deduction");
            dtData.Columns.Add("DeductionAmount");
            dtData.Columns.Add("CompanyName");
            dtData.Columns.Add("CompanyAddress");
            dtData.Columns.Add("LEmpName");
            dtData.Columns.Add("EmpName");
            dtData.Columns.Add("LEmpAddress");
            dtData.Columns.Add("EmpAddress");
            dtData.Columns.Add("LPhone");
            dtData.Columns.Add("Phone");
            dtData.Columns.Add("LMobile");
            dtData.Columns.Add("Mobile");
            dtData.Columns.Add("LPaySlip");
            dtData.Columns.Add("PaySlip");
            dtData.Columns.Add("LMonth");
            dtData.Columns.Add("Month");
            dtData.Columns.Add("LDOB");
            dtData.Columns.Add("DOB");
            dtData.Columns.Add("EmpCode");
            dtData.Columns.Add("LEmpName1");
            dtData.Columns.Add("Name");
            dtData.Columns.Add("LTotBasic");
            dtData.Columns.Add("TotBasic");
            dtData.Columns.Add("LGrade");
            dtData.Columns.Add("Grade");
            dtData.Columns.Add("LDept");
            dtData.Columns.Add("Dept");
            dtData.Columns.Add("LDesig");
            dtData.Columns.Add("Desig");
            dtData.Columns.Add("LFPFNo");
            dtData.Columns.Add("FPFNo");
            dtData.Columns.Add("LPFNo");
            dtData.Columns.Add("PFNo");
            dtData.Columns.Add("LDivision");
            dtData.Columns.Add("Division");
            dtData.Columns.Add("LJoiningDt");
            dtData.Columns.Add("JoiningDt");
            dtData.Columns.Add("LEmpPANNo");
            dtData.Columns.Add("EmpPANNo");
            dtData.Columns.Add("LUnitName");
            dtData.Columns.Add("UnitName");
            dtData.Columns.Add("LBranch");
            dtData.Columns.Add("Branch");
            dtData.Columns.Add("LESICNo");
            dtData.Columns.Add("ESICNo");
            dtData.Columns.Add("LCategory");
            dtData.Columns.Add("Category");
            dtData.Columns.Add("LGroup");
            dtData.Columns.Add("Group");
            dtData.Columns.Add("LCoPAN");
            dtData.Columns.Add("CoPAN");
            dtData.Columns.Add("LStatus");
            dtData.Columns.Add("Status");
            dtData.Columns.Add("LDaysPaid");
            dtData.Columns.Add("DaysPaid");
            dtData.Columns.Add("LDaysPresent");
            dtData.Columns.Add("DaysPresent");
            dtData.Columns.Add("LWOffPdOff");
            dtData.Columns.Add("WOffPdOff");
            dtData.Columns.Add("LLWPAbsent");
            dtData.Columns.Add("LWPAbsent");
            dtData.Columns.Add("LOTHours");
            dtData.Columns.Add("OTHours");
            dtData.Columns.Add("LLateHours");
            dtData.Columns.Add("LateHours");
            dtData.Columns.Add("LHolidayP");
            dtData.Columns.Add("HolidayP");
            dtData.Columns.Add("LHolidayA");
            dtData.Columns.Add("HolidayA");
            dtData.Columns.Add("LSL");
            dtData.Columns.Add("SL");
            dtData.Columns.Add("LCL");
            dtData.Columns.Add("CL");
            dtData.Columns.Add("LPL");
            dtData.Columns.Add("PL");
            dtData.Columns.Add("LCO");
            dtData.Columns.Add("CO");
            dtData.Columns.Add("LOTH");
            dtData.Columns.Add("OTH");
            dtData.Columns.Add("LBalSL");
            dtData.Columns.Add("BalSL");
            dtData.Columns.Add("LBalCL");
            dtData.Columns.Add("BalCL");
            dtData.Columns.Add("LBalPL");
            dtData.Columns.Add("BalPL");
            dtData.Columns.Add("LBalCO");
            dtData.Columns.Add("BalCO");
            dtData.Columns.Add("LBalOTH");
            dtData.Columns.Add("BalOTH");
            dtData.Columns.Add("TotEarningsActualAmount");
            dtData.Columns.Add("TotDeductionsActualAmount");
            dtData.Columns.Add("NetPay");
            dtData.Columns.Add("AmountInWords");
            dtData.Columns.Add("BankName");
            dtData.Columns.Add("BankAcNo");
            dtData.Columns.Add("LUANNO");
            dtData.Columns.Add("UANNO");

            // Loaded once before the loops, so every employee-month shares one map. Whether it
            // holds user-defined names depends on hdnShowUserLeaveType, which Page_Load set
            // earlier.
            dictLeaveType = GetUserDefinedLvTypes();
            List<string> dtEmp = new List<string>();
            obj = new Payslip(Convert.ToString(Session["Provider"]));
            // Each range end is split on ' , ' and rebuilt as its second part followed by
            // General.ReturnMonthID of its first part, then converted to int. The employee list is
            // fetched once for the whole range, so every listed employee gets a block for every
            // month, even a month whose payslip queries return no rows.
            strEmpArray = mFromDate.Split(strSeparator, System.StringSplitOptions.RemoveEmptyEntries);
            strToArray = mToDate.Split(strSeparator, System.StringSplitOptions.RemoveEmptyEntries);
            dtEmp = obj.getEmployeeList(Convert.ToInt32(strEmpArray[1]+General.ReturnMonthID(strEmpArray[0])), Convert.ToInt32(strToArray[1]+General.ReturnMonthID(strToArray[0])), mFilter);
            dtMonthList = new List<string>();
            // getMonths yields strings such as '03 , 2024', one per calendar month from the start
            // date to the end date.
            dtMonthList = getMonths(mFromDate, mToDate);
            // Months form the outer loop, so dtData is grouped by month first and by employee
            // within each month.
            foreach (string Month in dtMonthList)
            {
                foreach (string emp in dtEmp)
                {
                    TotEarnings = 0;
                    TotDeductions = 0;
                    Tot = 0;
                    month_year = "";
                    // For '03 , 2024', strArray is ['03', '2024'] and month_year becomes '202403'.
                    // MnthYear then receives the int 202403.
                    strArray = Month.Split(strSeparator, System.StringSplitOptions.RemoveEmptyEntries);
                    month_year = strArray[1] + strArray[0];
                    // Setup and payslip objects are rebuilt for each employee-month, so values
                    // filled for one employee do not carry into the next block.
                    objsetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                    objsetup.ReturnPayslipSetup();
                    obj = new Payslip(Convert.ToString(Session["Provider"]));
                    ((BridaFen.EmpInfo)obj).EmpCode = Convert.ToInt32(emp);
                    obj.MnthYear = Convert.ToInt32(month_year);
                    // Allowance and deduction rows are fetched by employee code and month. Their
                    // totals come from GetTotal, which reads column index 1, while the
                    // row-building code below reads the 'col_name' and 'AllowVal' columns by name.
                    dsAllowances = obj.PayslipAllow(((BridaFen.EmpInfo)obj).EmpCode, obj.MnthYear);
                    dsDeductions = obj.PayslipDed(((BridaFen.EmpInfo)obj).EmpCode, obj.MnthYear);
                    TotEarnings = GetTotal(dsAllowances);
                    TotDeductions = GetTotal(dsDeductions);

                    objData = new SpineEssData.SpineEssData();
                    // Validated on every iteration. The MultiLang value read from this call
                    // decides, for this block only, whether labels get a translated second line.
                    objData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
                    obj.IsMultiLang = objData.MultiLang;
                    obj.LangId = Langid;
                    // hdnISMultiLang and hdnLangId are rewritten on every iteration. After the
                    // loops they hold the last block's values, and the heading code after the
                    // loops reads them. The language id is fixed at 1 for every block.
                    if (obj.IsMultiLang)
                    {
                        hdnISMultiLang.Value = "1";
                    }
                    else
                    {
                        hdnISMultiLang.Value = "0";
                    }
                    hdnLangId.Value = Langid.ToString();
                    // In multi-language mode, the language-aware fill and the LangInfo creation
                    // happen before the plain CallFill_EmpInfo call below, so both fills run on
                    // the same payslip.
                    if (hdnISMultiLang.Value == "1")
                    {
                        obj.CallFill_EmpInfo(((BridaFen.EmpInfo)obj).EmpCode, Convert.ToInt32(hdnLangId.Value));
                        objLangInfo = new global::LangInfo();
                    }
                    // TopBasic is taken from this block's setup object and assigned before
                    // CallFill_EmpInfo and LeaveBalanceDetails run on the same payslip.
                    obj.TopBasic = objsetup.TopBasicValPrint;
                    ((BridaFen.EmpInfo)obj).CallFill_EmpInfo(((BridaFen.EmpInfo)obj).EmpCode);

                    // An AaddressType of exactly 'Company' passes false to GetCompanyInfo. Every
                    // other value, empty included, passes true.
                    if (objsetup.AaddressType == "Company")
                    {
                        obj.GetCompanyInfo(false);
                    }
                    else
                    {
                        obj.GetCompanyInfo(true);
                    }
                    // Called after the employee fill. The leave flags, counts and balances read
                    // further down come from this payslip after this call.
                    obj.LeaveBalanceDetails();

                    allcnt = 0;
                    // allcnt is the index the block's first row will receive. Every header field
                    // below is written to dtData.Rows[allcnt], so the block must add at least one
                    // row before those writes.
                    allcnt = dtData.Rows.Count;

                    // Rows are added for this block only when both DataSets are non-null and each
                    // has at least one table.
                    if (dsAllowances != null && dsDeductions != null)
                    {
                        if (dsAllowances.Tables.Count > 0 && dsDeductions.Tables.Count > 0)
                        {
                            // When there are neither earnings nor deductions, one empty row is
                            // still added, so the block has a first row to carry the employee's
                            // header fields and totals.
                            if (dsAllowances.Tables[0].Rows.Count == 0 && dsDeductions.Tables[0].Rows.Count == 0)
                            {
                                DataRow dr1 = dtData.NewRow();
                                dtData.Rows.Add(dr1);
                            }
                            // Earnings and deductions are paired by index. With 3 earnings and 5
                            // deductions, rows 0 to 2 get both, and the loop below adds rows 3 and
                            // 4 with deductions only. With 5 earnings and 3 deductions, rows 3 and
                            // 4 leave the deduction columns empty.
                            for (int i = 0; i < dsAllowances.Tables[0].Rows.Count; i++)
                            {
                                DataRow dr = dtData.NewRow();
                                dr["Emp_Code"] = ((BridaFen.EmpInfo)obj).EmpCode;
                                dr["Month_Year"] = month_year;

                                dr["Earning"] = dsAllowances.Tables[0].Rows[i]["col_name"];
                                dr["EarningAmount"] = dsAllowances.Tables[0].Rows[i]["AllowVal"];
                                if (dsDeductions.Tables[0].Rows.Count > i)
                                {
                                    dr["Deduction"] = dsDeductions.Tables[0].Rows[i]["col_name"];
                                    dr["DeductionAmount"] = dsDeductions.Tables[0].Rows[i]["AllowVal"];
                                }
                                dtData.Rows.Add(dr);
                            }
                            // Adds the deductions left over when they outnumber earnings, starting
                            // at the first index the earnings loop did not reach. These rows carry
                            // Emp_Code and Month_Year but no earning columns.
                            if (dsDeductions.Tables[0].Rows.Count > dsAllowances.Tables[0].Rows.Count)
                            {
                                for (int i = dsAllowances.Tables[0].Rows.Count; i < dsDeductions.Tables[0].Rows.Count; i++)
                                {
                                    DataRow dr = dtData.NewRow();
                                    dr["Emp_Code"] = ((BridaFen.EmpInfo)obj).EmpCode;
                                    dr["Month_Year"] = month_year;
                                    dr["Deduction"] = dsDeductions.Tables[0].Rows[i]["col_name"];
                                    dr["DeductionAmount"] = dsDeductions.Tables[0].Rows[i]["AllowVal"];
                                    dtData.Rows.Add(dr);
                                }
                            }

                        }

                    }
                    // Header fields follow one pattern. A Print or Disp flag of '1', or a Skip
                    // flag of '0', turns a field on. When on, the L-prefixed column gets 'Label
                    // :', plus a newline and the translation in multi-language mode, and the
                    // matching column gets the value. A field left off stays empty in the row.
                    if (objsetup.CompanyNamePrint == "1")
                    {
                        dtData.Rows[allcnt]["CompanyName"] = obj.CompanyName;
                    }
                    if (objsetup.AddressPrint == "1")
                    {
                        // The three company address parts are joined with single spaces. An empty
                        // part still contributes its separator, leaving a double space.
                        dtData.Rows[allcnt]["CompanyAddress"] = obj.CompanyAdd1 + " " + obj.CompanyAdd2 + " " + obj.CompanyAdd3;
                    }
                    // EmpAddressPrint turns name, address, phone and mobile on or off together.
                    if (objsetup.EmpAddressPrint == "1")
                    {
                        if (obj.IsMultiLang)
                        {
                            // For this label an empty translation falls back to 'Name :' alone.
                            // Most other labels append the translation after the newline even when
                            // it is empty.
                            dtData.Rows[allcnt]["LEmpName"] = objLangInfo.ReturnLang("Name", obj.LangId) != "" ? "Name :\r\n" + objLangInfo.ReturnLang("Name", obj.LangId) : "Name :";
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LEmpName"] = "Name :";
                        }
                        // In multi-language mode the translated name LName is added on a second
                        // line. The same pattern adds LGrade, LDept, LDesig and the other
                        // L-prefixed payslip properties to their fields below.
                        dtData.Rows[allcnt]["EmpName"] = ((BridaFen.EmpInfo)obj).NameTitle + " " + ((BridaFen.EmpInfo)obj).EmpName + (obj.IsMultiLang ? ("\r\n" + obj.LName) : "");
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LEmpAddress"] = "Address :\r\n" + objLangInfo.ReturnLang("Address", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LEmpAddress"] = "Address :";
                        }
                        dtData.Rows[allcnt]["EmpAddress"] = ((BridaFen.EmpInfo)obj).LocAdd1 + " " + ((BridaFen.EmpInfo)obj).LocAdd2 + " " + ((BridaFen.EmpInfo)obj).LocAdd3 + " " + ((BridaFen.EmpInfo)obj).LocAdd4;
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LPhone"] = "Phone :\r\n" + objLangInfo.ReturnLang("Phone", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LPhone"] = "Phone :";
                        }
                        dtData.Rows[allcnt]["Phone"] = ((BridaFen.EmpInfo)obj).TelNo;
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LMobile"] = "Mobile :\r\n" + objLangInfo.ReturnLang("Mobile", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LMobile"] = "Mobile :";
                        }
                        dtData.Rows[allcnt]["Mobile"] = ((BridaFen.EmpInfo)obj).Mobile;
                    }
                    if (objsetup.SkipPayslipNo == "0")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LPaySlip"] = "Payslip :\r\n" + objLangInfo.ReturnLang("PaySlip", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LPaySlip"] = "Payslip :";
                        }
                        // When shown, the PaySlip column holds the constant text '1'. No number is
                        // computed for it here.
                        dtData.Rows[allcnt]["PaySlip"] = "1";
                    }

					// The month label, the code and the second name field are written for every
					// block, whatever the setup flags.
					if (obj.IsMultiLang)
					{
						dtData.Rows[allcnt]["LMonth"] = "Month :\r\n" + objLangInfo.ReturnLang("Month", obj.LangId);
					}
					else
					{
						dtData.Rows[allcnt]["LMonth"] = "Month :";
					}
					// For strArray ['03', '2024'] this gives 'March , 2024'. In multi-language
					// mode the whole string is looked up as a translation key, and the translation
					// is added on a second line only when it is not empty.
					dtData.Rows[allcnt]["Month"] = getMonthName(strArray[0]) + " , " + strArray[1] + (obj.IsMultiLang ? (objLangInfo.ReturnLang(getMonthName(strArray[0]) + " , " + strArray[1], obj.LangId) != "" ? ("\r\n" + objLangInfo.ReturnLang(getMonthName(strArray[0]) + " , " + strArray[1], obj.LangId)) : "") : "");
					if (objsetup.PrintDOB == "1")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LDOB"] = "DOB :\r\n" + objLangInfo.ReturnLang("DOB", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LDOB"] = "DOB :";
                        }
                        // DoBirth is nullable. A missing date prints as empty; otherwise it is
                        // formatted with FormatDate style 6.
                        dtData.Rows[allcnt]["DOB"] = (obj.DoBirth.HasValue) ? GlobalFunctions.FormatDate(obj.DoBirth.ToString(), 6) : "";
                    }

                    if (obj.IsMultiLang)
                    {
                        dtData.Rows[allcnt]["LEmp_Code"] = "Code :\r\n" + objLangInfo.ReturnLang("Code", obj.LangId);
                    }
                    else
                    {
                        dtData.Rows[allcnt]["LEmp_Code"] = "Code :";
                    }
                    // The printed code is EmpTCode, not the numeric EmpCode that the Emp_Code
                    // column and the payslip queries use.
                    dtData.Rows[allcnt]["EmpCode"] = ((BridaFen.EmpInfo)obj).EmpTCode;
                    // LEmpName1 and Name repeat the employee name outside the EmpAddressPrint
                    // group, so the name prints even when that group is off.
                    dtData.Rows[allcnt]["LEmpName1"] = obj.IsMultiLang ? (objLangInfo.ReturnLang("Name", obj.LangId) != "" ? "Name :\r\n" + objLangInfo.ReturnLang("Name", obj.LangId) : "Name :") : "Name :";
                    dtData.Rows[allcnt]["Name"] = ((BridaFen.EmpInfo)obj).NameTitle + " " + ((BridaFen.EmpInfo)obj).EmpName + (obj.IsMultiLang ? ("\r\n" + obj.LName) : "");
                    if (objsetup.SkipBasic == "0")
                    {
                        if (obj.IsMultiLang)
                        {
                            // The label text is the setup's TopBasicPrint, and the same text is
                            // the translation key. GradeLabel, DepartmentLabel, DivisionLabel and
                            // the other setup labels below are used the same way.
                            dtData.Rows[allcnt]["LTotBasic"] = objsetup.TopBasicPrint + " :\r\n" + objLangInfo.ReturnLang(objsetup.TopBasicPrint, obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LTotBasic"] = objsetup.TopBasicPrint + " :";
                        }
                        // Basic is formatted with two decimals, so 12500 becomes '12500.00'.
                        dtData.Rows[allcnt]["TotBasic"] = string.Format("{0:0.00}", obj.Basic);
                    }

                    if (objsetup.GradeDisp == "1")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LGrade"] = objsetup.GradeLabel + " :\r\n" + objLangInfo.ReturnLang(objsetup.GradeLabel, obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LGrade"] = objsetup.GradeLabel + " :";
                        }
                        dtData.Rows[allcnt]["Grade"] = ((BridaFen.EmpInfo)obj).Grade + (obj.IsMultiLang ? ("\r\n" + obj.LGrade) : "");
                    }
                    if (objsetup.SkipDept == "0")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LDept"] = objsetup.DepartmentLabel + " :\r\n" + objLangInfo.ReturnLang(objsetup.DepartmentLabel, obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LDept"] = objsetup.DepartmentLabel + " :";
                        }
                        dtData.Rows[allcnt]["Dept"] = ((BridaFen.EmpInfo)obj).Dept + (obj.IsMultiLang ? ("\r\n" + obj.LDept) : "");
                    }

                    if (objsetup.DesigDisp == "1")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LDesig"] = "Desig :\r\n" + objLangInfo.ReturnLang("Desig", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LDesig"] = "Desig :";
                        }
                        dtData.Rows[allcnt]["Desig"] = ((BridaFen.EmpInfo)obj).DesigName + (obj.IsMultiLang ? ("\r\n" + obj.LDesig) : "");
                    }
                    if (objsetup.PrintFPFNo == "1")
                    {
                        // FPFno appears in this column, and below it can also be appended to the
                        // PF number display.
                        dtData.Rows[allcnt]["FPFNo"] = ((BridaFen.EmpInfo)obj).FPFno;
                    }
                    // Built from the unrounded difference of the two totals: earnings of 10500.50
                    // and deductions of 1200.25 give 9300.25. Any 'paisa' in the converter's
                    // wording is replaced by CurrencyDec, Currency goes in front and ' Only ' at
                    // the end. NetPay below goes through RoundOffNetSalary; these words do not.
                    dtData.Rows[allcnt]["AmountInWords"] = objsetup.Currency + " " + SpineCommon.GlobalFunctions.ConvertNumberToWord(Convert.ToDecimal((TotEarnings - TotDeductions).ToString("0.00"))).Replace("paisa", objsetup.CurrencyDec) + " Only ";
                    strPFDisplay = "";
                    strpfno = "";
                    // Runs when PF is not skipped or when UAN printing is on, so turning on UAN
                    // also prints the PF label and number.
                    if (objsetup.SkipPFNo == "0" || objsetup.PrintUanNo == "1")
                    {
                        if (((BridaFen.EmpInfo)obj).PfNo != "")
                        {
                            // PfNo is left-padded with zeros to seven characters: '1234' becomes
                            // '0001234'. With a PFPrefix of 'AB' it becomes 'AB/0001234', and with
                            // FPF printing on and an FPFno of '56' it becomes 'AB/0001234-56'.
                            // PadLeft leaves numbers of seven or more characters unchanged.
                            strpfno = ((BridaFen.EmpInfo)obj).PfNo.PadLeft(7, '0');
                            strPFDisplay = obj.PFPrefix != "" ? obj.PFPrefix + "/" + strpfno : strpfno;
                            if (objsetup.PrintFPFNo == "1")
                            {
                                if (((BridaFen.EmpInfo)obj).FPFno != "")
                                {
                                    strPFDisplay = strPFDisplay + "-" + ((BridaFen.EmpInfo)obj).FPFno;
                                }
                            }
                        }
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LPFNo"] = "PF No. :\r\n" + objLangInfo.ReturnLang("PF No.", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LPFNo"] = "PF No. :";
                        }
                        // An empty PfNo leaves strPFDisplay empty, but the label is still printed.
                        dtData.Rows[allcnt]["PFNo"] = strPFDisplay;
                    }
                    if (objsetup.PrintUanNo == "1")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LUANNO"] = "UAN NO. :\r\n" + objLangInfo.ReturnLang("UAN NO.", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LUANNO"] = "UAN NO. :";
                        }
                        dtData.Rows[allcnt]["UANNO"] = ((BridaFen.EmpInfo)obj).UanNo;
                    }
                    if (objsetup.SkipDivision == "0")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LDivision"] = objsetup.DivisionLabel + " :\r\n" + objLangInfo.ReturnLang(objsetup.DivisionLabel, obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LDivision"] = objsetup.DivisionLabel + " :";
                        }
                        dtData.Rows[allcnt]["Division"] = ((BridaFen.EmpInfo)obj).DivisionName + (obj.IsMultiLang ? ("\r\n" + obj.LDivision) : "");
                    }

                    if (objsetup.DojPrint == "1")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LJoiningDt"] = "Joining Dt :\r\n" + objLangInfo.ReturnLang("Joining Dt", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LJoiningDt"] = "Joining Dt :";
                        }
                        // The joining date uses the same FormatDate style 6 as the birth date.
                        dtData.Rows[allcnt]["JoiningDt"] = GlobalFunctions.FormatDate(((BridaFen.EmpInfo)obj).DoJoin.ToString(), 6);
                    }

                    if (objsetup.PANNoDisp == "1")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LEmpPANNo"] = "PAN No. :\r\n" + objLangInfo.ReturnLang("PAN No.", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LEmpPANNo"] = "PAN No. :";
                        }
                        dtData.Rows[allcnt]["EmpPANNo"] = ((BridaFen.EmpInfo)obj).PanNo;
                    }
                    if (objsetup.UnitNameDisp == "1")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LUnitName"] = objsetup.UnitNameLabel + " :\r\n" + objLangInfo.ReturnLang(objsetup.UnitNameLabel, obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LUnitName"] = objsetup.UnitNameLabel + " :";
                        }
                        dtData.Rows[allcnt]["UnitName"] = ((BridaFen.EmpInfo)obj).UnitName + (obj.IsMultiLang ? ("\r\n" + obj.LUnit) : "");
                    }

                    if (objsetup.SkipBranch == "0")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LBranch"] = objsetup.BranchLabel + " :\r\n" + objLangInfo.ReturnLang(objsetup.BranchLabel, obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LBranch"] = objsetup.BranchLabel + " :";
                        }
                        dtData.Rows[allcnt]["Branch"] = ((BridaFen.EmpInfo)obj).Branch + (obj.IsMultiLang ? ("\r\n" + obj.LBranch) : "");
                    }
                    escino = "";
                    if (objsetup.SkipESICNo == "0")
                    {
                        // A non-empty ESIC number gets the result of ReturnESICPrefix("") in front
                        // of it. An empty one stays empty and gets no prefix.
                        escino = ((BridaFen.EmpInfo)obj).EsicNo != "" ? obj.ReturnESICPrefix("") + ((BridaFen.EmpInfo)obj).EsicNo : ((BridaFen.EmpInfo)obj).EsicNo;
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LESICNo"] = "ESIC No. :\r\n" + objLangInfo.ReturnLang("ESIC No.", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LESICNo"] = "ESIC No. :";
                        }
                        dtData.Rows[allcnt]["ESICNo"] = escino;
                    }
                    if (objsetup.CategoryDisp == "1")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LCategory"] = objsetup.CategoryLabel + " :\r\n" + objLangInfo.ReturnLang(objsetup.CategoryLabel, obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LCategory"] = objsetup.CategoryLabel + " :";
                        }
                        dtData.Rows[allcnt]["Category"] = ((BridaFen.EmpInfo)obj).CategoryName + (obj.IsMultiLang ? ("\r\n" + obj.LCategory) : "");
                    }

                    if (objsetup.GroupDisp == "1")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LGroup"] = objsetup.GroupLabel + " :\r\n" + objLangInfo.ReturnLang(objsetup.GroupLabel, obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LGroup"] = objsetup.GroupLabel + " :";
                        }
                        dtData.Rows[allcnt]["Group"] = ((BridaFen.EmpInfo)obj).GroupName + (obj.IsMultiLang ? ("\r\n" + obj.LGroup) : "");
                    }

                    if (objsetup.PrintCompanyPan == "1")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LCoPAN"] = "Co. PAN :\r\n" + objLangInfo.ReturnLang("Co. PAN", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LCoPAN"] = "Co. PAN :";
                        }
                        dtData.Rows[allcnt]["CoPAN"] = obj.CompanyPan;
                    }
                    if (objsetup.SkipStatus == "0")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LStatus"] = "Status :\r\n" + objLangInfo.ReturnLang("Status", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LStatus"] = "Status :";
                        }
                        // Only the status code 'A' is turned into text. For any other status the
                        // label prints with an empty value.
                        if (((BridaFen.EmpInfo)obj).EmpStatus == "A")
                        {
                            dtData.Rows[allcnt]["Status"] = "Active";
                        }
                    }
                    if (objsetup.DaysPaidSkipPrint == "0")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LDaysPaid"] = "Days Paid :\r\n" + objLangInfo.ReturnLang("Days Paid", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LDaysPaid"] = "Days Paid :";
                        }
                        // DaysPaid and DaysPresent are stored as given. The off-day pair and the
                        // absence pair are each formatted to two decimals and joined by ' / ', for
                        // example '4.00 / 1.00'.
                        dtData.Rows[allcnt]["DaysPaid"] = obj.DaysPaid;
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LDaysPresent"] = "Days Present :\r\n" + objLangInfo.ReturnLang("Days Present", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LDaysPresent"] = "Days Present :";
                        }
                        dtData.Rows[allcnt]["DaysPresent"] = obj.DaysPresent;
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LWOffPdOff"] = "W.Off/Pd.Off :\r\n" + objLangInfo.ReturnLang("W.Off/Pd.Off", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LWOffPdOff"] = "W.Off/Pd.Off :";
                        }
                        dtData.Rows[allcnt]["WOffPdOff"] = string.Format("{0:0.00}", obj.WeeklyOff) + " / " + string.Format("{0:0.00}", obj.PaidOff);
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LLWPAbsent"] = "LWP/Absent :\r\n" + objLangInfo.ReturnLang("LWP/Absent", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LLWPAbsent"] = "LWP/Absent :";
                        }
                        dtData.Rows[allcnt]["LWPAbsent"] = string.Format("{0:0.00}", obj.LeaveWoutPay) + " / " + string.Format("{0:0.00}", obj.AbsentDays);
                    }
                    // ShiftDisp turns on four fields whose column names differ from their sources:
                    // LateHours takes LOTHours, HolidayP takes Shift1 and HolidayA takes Shift2.
                    // Each label comes from the matching setup text.
                    if (objsetup.ShiftDisp == "1")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LOTHours"] = objsetup.OTHoursDisp + " :\r\n" + objLangInfo.ReturnLang(objsetup.OTHoursDisp, obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LOTHours"] = objsetup.OTHoursDisp + " :";
                        }
                        dtData.Rows[allcnt]["OTHours"] = string.Format("{0:0.00}", obj.OTHours);

                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LLateHours"] = objsetup.LateHoursDisp + " :\r\n" + objLangInfo.ReturnLang(objsetup.LateHoursDisp, obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LLateHours"] = objsetup.LateHoursDisp + " :";
                        }
                        dtData.Rows[allcnt]["LateHours"] = string.Format("{0:0.00}", obj.LOTHours);

                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LHolidayP"] = objsetup.Shift1Disp + " :\r\n" + objLangInfo.ReturnLang(objsetup.Shift1Disp, obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LHolidayP"] = objsetup.Shift1Disp + " :";
                        }
                        dtData.Rows[allcnt]["HolidayP"] = string.Format("{0:0.00}", obj.Shift1);

                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LHolidayA"] = objsetup.Shift2Disp + " :\r\n" + objLangInfo.ReturnLang(objsetup.Shift2Disp, obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LHolidayA"] = objsetup.Shift2Disp + " :";
                        }
                        dtData.Rows[allcnt]["HolidayA"] = string.Format("{0:0.00}", obj.Shift2);

                    }

                    // Leave counts appear only when BalLeavePrint is '1' and, for each leave type,
                    // only when the payslip's flag for that type is set. Labels come from
                    // dictLeaveType, whose indexer throws KeyNotFoundException for a code missing
                    // from the attendance types; the catch below then sends the user to the error
                    // page.
                    if (objsetup.BalLeavePrint == "1")
                    {
                        if (obj.SLFlag)
                        {
                            if (obj.IsMultiLang)
                            {
                                dtData.Rows[allcnt]["LSL"] = dictLeaveType["SL"] + " :\r\n" + objLangInfo.ReturnLang("sl", obj.LangId);
                            }
                            else
                            {
                                dtData.Rows[allcnt]["LSL"] = dictLeaveType["SL"] + " :";
                            }
                            // Each leave value is the sum of two payslip properties formatted to
                            // two decimals, so 2 and 0.5 give '2.50'.
                            dtData.Rows[allcnt]["SL"] = string.Format("{0:0.00}", obj.SL + obj.SLench);
                        }
                        if (obj.CLFlag)
                        {
                            if (obj.IsMultiLang)
                            {
                                dtData.Rows[allcnt]["LCL"] = dictLeaveType["CL"] + " :\r\n" + objLangInfo.ReturnLang("cl", obj.LangId);
                            }
                            else
                            {
                                dtData.Rows[allcnt]["LCL"] = dictLeaveType["CL"] + " :";
                            }
                            dtData.Rows[allcnt]["CL"] = string.Format("{0:0.00}", obj.CL + obj.CLench);
                        }
                        if (obj.PLFlag)
                        {
                            if (obj.IsMultiLang)
                            {
                                dtData.Rows[allcnt]["LPL"] = dictLeaveType["PL"] + " :\r\n" + objLangInfo.ReturnLang("pl", obj.LangId);
                            }
                            else
                            {
                                dtData.Rows[allcnt]["LPL"] = dictLeaveType["PL"] + " :";
                            }
                            dtData.Rows[allcnt]["PL"] = string.Format("{0:0.00}", obj.PL + obj.PLench);
                        }
                        if (obj.COFlag)
                        {
                            if (obj.IsMultiLang)
                            {
                                // The CO label uses both the 'CO+' and the 'CO-' entries. The
                                // value shows COa, then the sum of COe and COench, separated by '
                                // / '.
                                dtData.Rows[allcnt]["LCO"] = dictLeaveType["CO+"] + "/" + dictLeaveType["CO-"] + " :\r\n" + objLangInfo.ReturnLang("CO+/CO-", obj.LangId);
                            }
                            else
                            {
                                dtData.Rows[allcnt]["LCO"] = dictLeaveType["CO+"] + "/" + dictLeaveType["CO-"] + " :";
                            }
                            dtData.Rows[allcnt]["CO"] = string.Format("{0:0.00}", obj.COa) + " / " + string.Format("{0:0.00}", obj.COe + obj.COench);
                        }
                        if (obj.OTHFlag)
                        {
                            if (obj.IsMultiLang)
                            {
                                // The other-leave label uses the user-defined 'OL' text only when
                                // hdnShowUserLeaveType is 'Y'; otherwise it uses the setup's
                                // OtherleaveLabel. Here the translation follows the colon on the
                                // same line instead of a new one.
                                dtData.Rows[allcnt]["LOTH"] = (hdnShowUserLeaveType.Value == "Y" ? dictLeaveType["OL"] : objsetup.OtherleaveLabel) + " :" + objLangInfo.ReturnLang(objsetup.OtherleaveLabel, obj.LangId);
                            }
                            else
                            {
                                dtData.Rows[allcnt]["LOTH"] = (hdnShowUserLeaveType.Value == "Y" ? dictLeaveType["OL"] : objsetup.OtherleaveLabel) + " :";
                            }
                            dtData.Rows[allcnt]["OTH"] = string.Format("{0:0.00}", obj.OTH + obj.OTHench);
                        }

                        // Balances sit inside the BalLeavePrint block, so LeaveEligibilityDisp
                        // alone does not make them appear.
                        if (objsetup.LeaveEligibilityDisp == "1")
                        {
                            if (obj.SLFlag)
                            {
                                if (obj.IsMultiLang)
                                {
                                    dtData.Rows[allcnt]["LBalSL"] = "Bal " + dictLeaveType["SL"] + " :" + objLangInfo.ReturnLang("Bal SL", obj.LangId);
                                }
                                else
                                {
                                    dtData.Rows[allcnt]["LBalSL"] = "Bal " + dictLeaveType["SL"] + " :";
                                }
                                dtData.Rows[allcnt]["BalSL"] = string.Format("{0:0.00}", obj.BalSL);
                            }
                            if (obj.CLFlag)
                            {
                                if (obj.IsMultiLang)
                                {
                                    dtData.Rows[allcnt]["LBalCL"] = "Bal " + dictLeaveType["CL"] + " :" + objLangInfo.ReturnLang("Bal CL", obj.LangId);
                                }
                                else
                                {
                                    dtData.Rows[allcnt]["LBalCL"] = "Bal " + dictLeaveType["CL"] + " :";
                                }
                                dtData.Rows[allcnt]["BalCL"] = string.Format("{0:0.00}", obj.BalCL);
                            }
                            if (obj.PLFlag)
                            {
                                if (obj.IsMultiLang)
                                {
                                    dtData.Rows[allcnt]["LBalPL"] = "Bal " + dictLeaveType["PL"] + " :" + objLangInfo.ReturnLang("Bal PL", obj.LangId);
                                }
                                else
                                {
                                    dtData.Rows[allcnt]["LBalPL"] = "Bal " + dictLeaveType["PL"] + " :";
                                }
                                dtData.Rows[allcnt]["BalPL"] = string.Format("{0:0.00}", obj.BalPL);
                            }
                            if (obj.COFlag)
                            {
                                if (obj.IsMultiLang)
                                {
                                    // Without user leave types, the balance label uses the literal
                                    // 'CO' here and ' OTH ' for other leave, instead of a
                                    // dictionary entry.
                                    dtData.Rows[allcnt]["LBalCO"] = "Bal " + (hdnShowUserLeaveType.Value == "Y" ? dictLeaveType["CO+"] : "CO") + " :" + objLangInfo.ReturnLang("Bal CO", obj.LangId);
                                }
                                else
                                {
                                    dtData.Rows[allcnt]["LBalCO"] = "Bal " + (hdnShowUserLeaveType.Value == "Y" ? dictLeaveType["CO+"] : "CO") + " :";
                                }
                                dtData.Rows[allcnt]["BalCO"] = string.Format("{0:0.00}", obj.BalCO);
                            }
                            if (obj.OTHFlag)
                            {
                                if (obj.IsMultiLang)
                                {
                                    dtData.Rows[allcnt]["LBalOTH"] = "Bal " + (hdnShowUserLeaveType.Value == "Y" ? dictLeaveType["OL"] : " OTH ") + " :" + objLangInfo.ReturnLang("Bal OTH", obj.LangId);
                                }
                                else
                                {
                                    dtData.Rows[allcnt]["LBalOTH"] = "Bal " + (hdnShowUserLeaveType.Value == "Y" ? dictLeaveType["OL"] : " OTH ") + " :";
                                }
                                dtData.Rows[allcnt]["BalOTH"] = string.Format("{0:0.00}", obj.BalOTH);
                            }
                        }
                    }
                    // Totals and net pay are written to every block's first row in two-decimal
                    // form, whatever the setup flags.
                    dtData.Rows[allcnt]["TotEarningsActualAmount"] = string.Format("{0:0.00}", TotEarnings);
                    dtData.Rows[allcnt]["TotDeductionsActualAmount"] = string.Format("{0:0.00}", TotDeductions);
                    // The rounding mode is the RoundNetSalary setting saved in Page_Load, parsed
                    // with Conversion.Val and cast to the RndOffNetSalary enum. The unrounded
                    // difference of the two totals is what gets rounded.
                    RndOffCriteria = (SpineCommonLib.SpineStdFunctions.RndOffNetSalary)Convert.ToInt32(Conversion.Val(hdnRoundOffSal.Value));
                    RndOffNetPay = SpineCommonLib.SpineStdFunctions.RoundOffNetSalary(TotEarnings - TotDeductions, RndOffCriteria);
                    dtData.Rows[allcnt]["NetPay"] = string.Format("{0:0.00}", RndOffNetPay);

                    // Bank name and account number print together under ChqNoPrint.
                    if (objsetup.ChqNoPrint == "1")
                    {
                        dtData.Rows[allcnt]["BankName"] = ((BridaFen.EmpInfo)obj).BankName;
                        dtData.Rows[allcnt]["BankAcNo"] = ((BridaFen.EmpInfo)obj).BankAccNo;
                    }
                    // Uvalue keeps the last non-empty VariablesF1 seen across all blocks. It is
                    // used once, after the loops, to fill the user-defined variable parameters.
                    if (objsetup.VariablesF1 != "")
                    {
                        Uvalue = Convert.ToString(objsetup.VariablesF1) ?? "";
                    }


                }
            }
            // Reaching this point with no rows means the employee list or the month list was
            // empty. Any employee-month that was processed either added a row or failed into the
            // catch before getting here.
            if (dtData.Rows.Count == 0)
            {
                lblMsg.Text = "No records found.";
            }
            else
            {
                ReportViewer1.Visible = true;

                // The report file and the data source name 'PayslipReport_dtDetails' must match
                // the dataset defined in the RDLC, or the report cannot bind dtData.
                ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/PayslipMultiNew.rdlc");

                mIntDatasetSource = new ReportDataSource("PayslipReport_dtDetails", dtData);

                // External images must be enabled because the logo parameters carry image URLs
                // rather than embedded image data.
                ReportViewer1.LocalReport.EnableExternalImages = true;
                // Eight parameters: two headings, two logos and four user-defined variables, all
                // passed together to SetParameters.
                mRepParam = new ReportParameter[8];
                // hdnISMultiLang here holds the value set for the last processed block. When it is
                // '1', that same block created objLangInfo.
                if (hdnISMultiLang.Value == "1")
                {
                    mRepParam[0] = new ReportParameter("EarningHeading", objsetup.EarningHeadPrint + " - " + objLangInfo.ReturnLang(objsetup.EarningHeadPrint, Convert.ToInt32(hdnLangId.Value)));
                }
                else
                {
                    mRepParam[0] = new ReportParameter("EarningHeading", objsetup.EarningHeadPrint);
                }
                if (hdnISMultiLang.Value == "1")
                {
                    mRepParam[1] = new ReportParameter("DeductionHeading", objsetup.DeductionHeadPrint + " - " + objLangInfo.ReturnLang(objsetup.DeductionHeadPrint, Convert.ToInt32(hdnLangId.Value)));
                }
                else
                {
                    mRepParam[1] = new ReportParameter("DeductionHeading", objsetup.DeductionHeadPrint);
                }

                // The absolute URI is scheme, host and port, then the path, then the query.
                // Removing the path leaves scheme, host and port followed directly by the query;
                // cutting at '?' then leaves only scheme, host and port. This depends on a query
                // being present, which Page_Load ensures by requiring Paralist.
                absURI = Request.Url.AbsoluteUri.Replace(Request.Url.AbsolutePath, "").Remove(Request.Url.AbsoluteUri.Replace(Request.Url.AbsolutePath, "").IndexOf("?"));
                // CompanyLogoPrint controls the first logo. When it is on, CompanyLogo1 is
                // resolved through GetImagePart, and an empty result falls back to logo.jpg in the
                // CompanyLogo folder under the application path.
                if (objsetup.CompanyLogoPrint == "1")
                {
                    String filename = GetImagePart(Convert.ToString(obj.CompanyLogo1) ?? "", absURI);
                    String returnURL = filename != string.Empty ? filename : General.GetImagePath(SelfServiceCompanyLogo_DocPath + "/", "logo.jpg", absURI + Request.ApplicationPath + "/");
                    mRepParam[2] = new ReportParameter("PayslipLogo1", returnURL);
                }
                else
                {
                    mRepParam[2] = new ReportParameter("PayslipLogo1", "");
                }

                // The second logo is switched by the setup's CompanyLogo2 flag but resolved from
                // the payslip's CompanyLogo2 value, with the same fallback.
                if (objsetup.CompanyLogo2 == "1")
                {
                    String filename = GetImagePart(Convert.ToString(obj.CompanyLogo2) ?? "", absURI);
                    String returnURL = filename != string.Empty ? filename : General.GetImagePath(SelfServiceCompanyLogo_DocPath + "/", "logo.jpg", absURI + Request.ApplicationPath + "/");
                    mRepParam[3] = new ReportParameter("PayslipLogo2", returnURL);
                }
                else
                {
                    mRepParam[3] = new ReportParameter("PayslipLogo2", "");
                }
                // Fill_Variables runs once, with the grade, month and code of the last
                // employee-month processed, so every payslip in the report shows the same four
                // variables.
                if (Uvalue != "")
                {
                    dt = obj.Fill_Variables(Uvalue, ((BridaFen.EmpInfo)obj).Grade, obj.MnthYear, ((BridaFen.EmpInfo)obj).EmpCode);

                    if (dt != null)
                    {
                        // Slots 4 to 7 take up to four rows. Each filled slot holds
                        // '<b>ColName:</b> <br>ColVal', a missing row gives an empty string, and
                        // rows after the fourth are ignored.
                        for (int i = 0; i < 4; i++)
                        {
                            if (dt.Rows.Count > i)
                                mRepParam[4 + i] = new ReportParameter(Convert.ToString("UserDefinedVariable" + i), "<b>" + Convert.ToString(dt.Rows[i]["ColName"] + ":") + "</b> <br>" + Convert.ToString(dt.Rows[i]["ColVal"]));
                            else
                                mRepParam[4 + i] = new ReportParameter(Convert.ToString("UserDefinedVariable" + i), "");
                        }
                    }
                }
                else
                {
                    mRepParam[4] = new ReportParameter("UserDefinedVariable0", "");
                    mRepParam[5] = new ReportParameter("UserDefinedVariable1", "");
                    mRepParam[6] = new ReportParameter("UserDefinedVariable2", "");
                    mRepParam[7] = new ReportParameter("UserDefinedVariable3", "");
                }


                // The parameters are set before the data source is replaced and the report
                // refreshed.
                ReportViewer1.LocalReport.SetParameters(mRepParam);

                // Clearing first makes dtData the report's only data source.
                ReportViewer1.LocalReport.DataSources.Clear();
                ReportViewer1.LocalReport.DataSources.Add(mIntDatasetSource);
                ReportViewer1.LocalReport.Refresh();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    /// <summary>
    /// Reduces a stored logo path to its file name and rebuilds an image path for it in the
    /// CompanyLogo folder, under the site's base URL and application path. For 'C:\Logos\co.png'
    /// the backslashes become slashes, the last segment 'co.png' is kept, and General.GetImagePath
    /// receives 'CompanyLogo', 'co.png' and mUri plus ApplicationPath plus '/'. An empty input
    /// returns an empty string, which both callers treat as a request for the default logo.
    /// </summary>
    private string GetImagePart(string FullImagePath, string mUri)
    {
        string ImagePath = string.Empty;
        string[] ArryImagePath;
        if (FullImagePath != string.Empty)
        {

            if (FullImagePath.Contains("\\"))
            {
                FullImagePath = FullImagePath.Replace("\\", "/");
            }
            // A single Replace pass collapses each non-overlapping '//' pair, so '///' becomes
            // '//' rather than '/'. Only the last segment is used afterward, so leftover slashes
            // before it do not matter.
            if (FullImagePath.Contains("//"))
            {
                FullImagePath = FullImagePath.Replace("//", "/");
            }
            if (FullImagePath.Contains("\\"))
            {
                FullImagePath = FullImagePath.Replace("\\", "/");
            }

            // Only the text after the last '/' is kept, so folder names in the stored path have no
            // effect on the result. A path that ends with a slash leaves an empty last segment.
            ArryImagePath = FullImagePath.Split('/');
            if (ArryImagePath.Length > 0)
            {
                ImagePath = General.GetImagePath("CompanyLogo", ArryImagePath[ArryImagePath.Length - 1], mUri + Request.ApplicationPath + "/");
            }
            else
            {
                ImagePath = FullImagePath;
            }
        }
        return ImagePath;
    }
    /// <summary>
    /// Lists every month from the start date to the end date as 'MM , yyyy' strings, stepping from
    /// the start date with AddMonths. Both strings are parsed with Convert.ToDateTime under the
    /// current culture. An end date before the start date gives an empty list. The day of month is
    /// kept while stepping, so a start of 15 January and an end of 10 March yields January and
    /// February only, because 15 March falls after the end.
    /// </summary>
    private List<string> getMonths(string mFromDate, string mToDate)
    {
        DateTime startDate = Convert.ToDateTime(mFromDate);
        DateTime endDate = Convert.ToDateTime(mToDate);
        List<string> ListDate = new List<string>();
        while (startDate <= endDate)
        {
            ListDate.Add(string.Format("{0:00}", startDate.Month) + " , " + startDate.Year);
            startDate = startDate.AddMonths(1);
        }
        return ListDate;
    }
    /// <summary>
    /// Maps a two-digit month string to its English name. Any other text, such as '3' without the
    /// leading zero, returns an empty string. getMonths pads months to two digits, so its output
    /// always matches one of these branches.
    /// </summary>
    private string getMonthName(string monthID)
    {
        string strMonth = "";
        if (monthID == "01")
        {
            strMonth = "January";
        }
        else if (monthID == "02")
        {
            strMonth = "February";
        }
        else if (monthID == "03")
        {
            strMonth = "March";
        }
        else if (monthID == "04")
        {
            strMonth = "April";
        }
        else if (monthID == "05")
        {
            strMonth = "May";
        }
        else if (monthID == "06")
        {
            strMonth = "June";
        }
        else if (monthID == "07")
        {
            strMonth = "July";
        }
        else if (monthID == "08")
        {
            strMonth = "August";
        }
        else if (monthID == "09")
        {
            strMonth = "September";
        }
        else if (monthID == "10")
        {
            strMonth = "October";
        }
        else if (monthID == "11")
        {
            strMonth = "November";
        }
        else if (monthID == "12")
        {
            strMonth = "December";
        }
        return strMonth;
    }

    #region "Format3"
    /// <summary>
    /// Builds the three-column layout. Like Format1 it makes one block of rows per employee-month,
    /// with header fields on the block's first row. It also adds an Others column pair filled from
    /// PayslipVariables, can print an Aadhaar number in place of one master field, and binds to
    /// PayslipMultiFormat3New.rdlc with nine parameters, one of them a VariableHead heading.
    /// </summary>
    private void Format3()
    {
        try
        {
            DataTable dtData = new DataTable();
            DataSet dsAllowances = new DataSet();
            DataSet dsDeductions = new DataSet();
            // Third stream of rows, for the Others columns. Unlike allowances and deductions, it
            // is not added into any total.
            DataSet dsVariables = new DataSet();
            int Langid = 1;
            double TotEarnings = 0;
            double TotDeductions = 0;
            double Tot = 0;
            string month_year = "";
            string[] strSeparator, strArray;
            string strpfno;
            List<string> dtMonthList = new List<string>();
            string[] strEmpArray;
            string[] strToArray;
            int allcnt;
            string escino;
            SpineCommonLib.SpineStdFunctions.RndOffNetSalary RndOffCriteria;
            double RndOffNetPay;
            ReportDataSource mIntDatasetSource;
            ReportParameter[] mRepParam;
            string absURI;
            // Uvalue3 carries the VariablesF3 setting used after the loops. In this method Uvalue
            // is reused to hold the PF number display text.
            String Uvalue, Uvalue3;
            DataTable dt = null;
            strSeparator = new string[] { " , " };
            month_year = "";
            Uvalue = "";
            Uvalue3 = "";
            dtData.Columns.Add("LEmp_Code");
            dtData.Columns.Add("Emp_Code");
            dtData.Columns.Add("LMonth_Year");
            dtData.Columns.Add("Month_Year");
            dtData.Columns.Add("Earning");
            dtData.Columns.Add("EarningAmount");
            dtData.Columns.Add("Deduction");
            dtData.Columns.Add("DeductionAmount");
            dtData.Columns.Add("Others");
            dtData.Columns.Add("OthersAmount");
            dtData.Columns.Add("CompanyName");
            dtData.Columns.Add("CompanyAddress");
            dtData.Columns.Add("LEmpName");
            dtData.Columns.Add("EmpName");
            dtData.Columns.Add("LEmpAddress");
            dtData.Columns.Add("EmpAddress");
            dtData.Columns.Add("LPhone");
            dtData.Columns.Add("Phone");
            dtData.Columns.Add("LMobile");
            dtData.Columns.Add("Mobile");
            dtData.Columns.Add("LPaySlip");
            dtData.Columns.Add("PaySlip");
            dtData.Columns.Add("LMonth");
            dtData.Columns.Add("Month");
            dtData.Columns.Add("LDOB");
            dtData.Columns.Add("DOB");
            dtData.Columns.Add("EmpCode");
            dtData.Columns.Add("LEmpName1");
            dtData.Columns.Add("Name");
            dtData.Columns.Add("LTotBasic");
            dtData.Columns.Add("TotBasic");
            dtData.Columns.Add("LGrade");
            dtData.Columns.Add("Grade");
            dtData.Columns.Add("LDept");
            dtData.Columns.Add("Dept");
            dtData.Columns.Add("LDesig");
            dtData.Columns.Add("Desig");
            dtData.Columns.Add("LFPFNo");
            dtData.Columns.Add("FPFNo");
            dtData.Columns.Add("LPFNo");
            dtData.Columns.Add("PFNo");
            dtData.Columns.Add("LDivision");
            dtData.Columns.Add("Division");
            dtData.Columns.Add("LJoiningDt");
            dtData.Columns.Add("JoiningDt");
            dtData.Columns.Add("LEmpPANNo");
            dtData.Columns.Add("EmpPANNo");
            dtData.Columns.Add("LUnitName");
            dtData.Columns.Add("UnitName");
            dtData.Columns.Add("LBranch");
            dtData.Columns.Add("Branch");
            dtData.Columns.Add("LESICNo");
            dtData.Columns.Add("ESICNo");
            dtData.Columns.Add("LCategory");
            dtData.Columns.Add("Category");
            dtData.Columns.Add("LGroup");
            dtData.Columns.Add("Group");
            dtData.Columns.Add("LCoPAN");
            dtData.Columns.Add("CoPAN");
            dtData.Columns.Add("LStatus");
            dtData.Columns.Add("Status");
            dtData.Columns.Add("LDaysPaid");
            dtData.Columns.Add("DaysPaid");
            dtData.Columns.Add("LDaysPresent");
            dtData.Columns.Add("DaysPresent");
            dtData.Columns.Add("LWOffPdOff");
            dtData.Columns.Add("WOffPdOff");
            dtData.Columns.Add("LLWPAbsent");
            dtData.Columns.Add("LWPAbsent");
            dtData.Columns.Add("LOTHours");
            dtData.Columns.Add("OTHours");
            dtData.Columns.Add("LLateHours");
            dtData.Columns.Add("LateHours");
            dtData.Columns.Add("LHolidayP");
            dtData.Columns.Add("HolidayP");
            dtData.Columns.Add("LHolidayA");
            dtData.Columns.Add("HolidayA");
            dtData.Columns.Add("LSL");
            dtData.Columns.Add("SL");
            dtData.Columns.Add("LCL");
            dtData.Columns.Add("CL");
            dtData.Columns.Add("LPL");
            dtData.Columns.Add("PL");
            dtData.Columns.Add("LCO");
            dtData.Columns.Add("CO");
            dtData.Columns.Add("LOTH");
            dtData.Columns.Add("OTH");
            dtData.Columns.Add("LBalSL");
            dtData.Columns.Add("BalSL");
            dtData.Columns.Add("LBalCL");
            dtData.Columns.Add("BalCL");
            dtData.Columns.Add("LBalPL");
            dtData.Columns.Add("BalPL");
            dtData.Columns.Add("LBalCO");
            dtData.Columns.Add("BalCO");
            dtData.Columns.Add("LBalOTH");
            dtData.Columns.Add("BalOTH");
            dtData.Columns.Add("TotEarningsActualAmount");
            dtData.Columns.Add("TotDeductionsActualAmount");
            dtData.Columns.Add("NetPay");
            dtData.Columns.Add("AmountInWords");
            dtData.Columns.Add("BankName");
            dtData.Columns.Add("BankAcNo");
            dtData.Columns.Add("LUANNO");
            dtData.Columns.Add("UANNO");
            // The Aadhaar number written further down goes into the column pair chosen by
            // AadharMaster, not into this column.
            dtData.Columns.Add("AadhaarNo");
            dictLeaveType = GetUserDefinedLvTypes();
            List<string> dtEmp = new List<string>();
            obj = new Payslip(Convert.ToString(Session["Provider"]));
            strEmpArray = mFromDate.Split(strSeparator, System.StringSplitOptions.RemoveEmptyEntries);
            strToArray = mToDate.Split(strSeparator, System.StringSplitOptions.RemoveEmptyEntries);
            // Uses the same period-to-int conversion and single employee fetch as Format1. Both
            // range ends must split into at least two parts.
            dtEmp = obj.getEmployeeList(Convert.ToInt32(strEmpArray[1]+General.ReturnMonthID(strEmpArray[0])), Convert.ToInt32(strToArray[1]+General.ReturnMonthID(strToArray[0])), mFilter);
            dtMonthList = new List<string>();
            dtMonthList = getMonths(mFromDate, mToDate);
            foreach (string Month in dtMonthList)
            {
                foreach (string emp in dtEmp)
                {
                    TotEarnings = 0;
                    TotDeductions = 0;
                    Tot = 0;
                    month_year = "";
                    strArray = Month.Split(strSeparator, System.StringSplitOptions.RemoveEmptyEntries);
                    month_year = strArray[1] + strArray[0];
                    // As in Format1, setup and payslip are rebuilt for each employee-month. The
                    // setup here also supplies VariableHead and VariablesF3, which this format
                    // uses.
                    objsetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                    objsetup.ReturnPayslipSetup();
                    obj = new Payslip(Convert.ToString(Session["Provider"]));
                    ((BridaFen.EmpInfo)obj).EmpCode = Convert.ToInt32(emp);
                    obj.MnthYear = Convert.ToInt32(month_year);
                    dsAllowances = obj.PayslipAllow(((BridaFen.EmpInfo)obj).EmpCode, obj.MnthYear);
                    dsDeductions = obj.PayslipDed(((BridaFen.EmpInfo)obj).EmpCode, obj.MnthYear);
                    // Variables fill the Others columns only. GetTotal is applied to allowances
                    // and deductions alone, so Others amounts do not change the totals, the net
                    // pay or the amount in words.
                    dsVariables = obj.PayslipVariables(((BridaFen.EmpInfo)obj).EmpCode, obj.MnthYear);
                    TotEarnings = GetTotal(dsAllowances);
                    TotDeductions = GetTotal(dsDeductions);
                    objData = new SpineEssData.SpineEssData();
                    objData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
                    obj.IsMultiLang = objData.MultiLang;
                    obj.LangId = Langid;
                    if (obj.IsMultiLang)
                    {
                        hdnISMultiLang.Value = "1";
                    }
                    else
                    {
                        hdnISMultiLang.Value = "0";
                    }
                    hdnLangId.Value = Langid.ToString();
                    if (hdnISMultiLang.Value == "1")
                    {
                        obj.CallFill_EmpInfo(((BridaFen.EmpInfo)obj).EmpCode, Convert.ToInt32(hdnLangId.Value));
                        objLangInfo = new global::LangInfo();
                    }
                    obj.TopBasic = objsetup.TopBasicValPrint;
                    ((BridaFen.EmpInfo)obj).CallFill_EmpInfo(((BridaFen.EmpInfo)obj).EmpCode);

                    if (objsetup.AaddressType == "Company")
                    {
                        obj.GetCompanyInfo(false);
                    }
                    else
                    {
                        obj.GetCompanyInfo(true);
                    }
                    obj.LeaveBalanceDetails();

                    allcnt = 0;
                    // allcnt again marks the first row of this block. Deduction-only and
                    // Others-only rows added later in the block never receive header fields.
                    allcnt = dtData.Rows.Count;
                    // These checks read Tables[0] directly, so each DataSet must contain at least
                    // one table. The Others checks below read dsVariables.Tables[0] the same way.
                    if (dsAllowances.Tables[0] != null && dsDeductions.Tables[0] != null)
                    {
                        // If earnings and deductions are both empty but variables exist, this
                        // blank row comes first and the variable rows follow it, because the last
                        // loop then starts at index 0.
                        if (dsAllowances.Tables[0].Rows.Count == 0 && dsDeductions.Tables[0].Rows.Count == 0)
                        {
                            DataRow dr1 = dtData.NewRow();
                            dtData.Rows.Add(dr1);
                        }
                        for (int i = 0; i < dsAllowances.Tables[0].Rows.Count; i++)
                        {
                            DataRow dr = dtData.NewRow();
                            dr["Emp_Code"] = ((BridaFen.EmpInfo)obj).EmpCode;
                            dr["Month_Year"] = month_year;

                            dr["Earning"] = dsAllowances.Tables[0].Rows[i]["col_name"];
                            dr["EarningAmount"] = dsAllowances.Tables[0].Rows[i]["AllowVal"];
                            if (dsDeductions.Tables[0].Rows.Count > i)
                            {
                                dr["Deduction"] = dsDeductions.Tables[0].Rows[i]["col_name"];
                                dr["DeductionAmount"] = dsDeductions.Tables[0].Rows[i]["AllowVal"];
                            }
                            // On each earnings row, the variable at the same index, if there is
                            // one, fills Others, so the three lists are paired by position.
                            if (dsVariables.Tables[0] != null && dsVariables.Tables[0].Rows.Count > i)
                            {
                                dr["Others"] = dsVariables.Tables[0].Rows[i]["col_name"];
                                dr["OthersAmount"] = dsVariables.Tables[0].Rows[i]["AllowVal"];
                            }
                            dtData.Rows.Add(dr);
                        }
                        if (dsDeductions.Tables[0].Rows.Count > dsAllowances.Tables[0].Rows.Count)
                        {
                            for (int i = dsAllowances.Tables[0].Rows.Count; i < dsDeductions.Tables[0].Rows.Count; i++)
                            {
                                DataRow dr = dtData.NewRow();
                                dr["Emp_Code"] = ((BridaFen.EmpInfo)obj).EmpCode;
                                dr["Month_Year"] = month_year;
                                dr["Deduction"] = dsDeductions.Tables[0].Rows[i]["col_name"];
                                dr["DeductionAmount"] = dsDeductions.Tables[0].Rows[i]["AllowVal"];
                                if (dsVariables.Tables[0] != null && dsVariables.Tables[0].Rows.Count > i)
                                {
                                    dr["Others"] = dsVariables.Tables[0].Rows[i]["col_name"];
                                    dr["OthersAmount"] = dsVariables.Tables[0].Rows[i]["AllowVal"];
                                }
                                dtData.Rows.Add(dr);
                            }
                        }
                        // Adds variable rows beyond the longer of the other two lists. With 3
                        // earnings, 5 deductions and 7 variables, variables 0 to 2 sit beside
                        // earnings, 3 and 4 beside deductions, and this loop starts at 5 and adds
                        // rows for 5 and 6. With 5 earnings, 2 deductions and 4 variables the
                        // condition holds, but the loop starts at 5 and adds nothing, since all
                        // four were already placed.
                        if (dsVariables.Tables[0].Rows.Count > dsAllowances.Tables[0].Rows.Count || dsVariables.Tables[0].Rows.Count > dsDeductions.Tables[0].Rows.Count)
                        {
                            int itemToStart = 0;
                            if (dsAllowances.Tables[0].Rows.Count > dsDeductions.Tables[0].Rows.Count)
                            {
                                itemToStart = dsAllowances.Tables[0].Rows.Count;
                            }
                            else
                            {
                                itemToStart = dsDeductions.Tables[0].Rows.Count;
                            }
                            for (int ii = itemToStart; ii < dsVariables.Tables[0].Rows.Count; ii++)
                            {
                                DataRow dr = dtData.NewRow();
                                dr["Emp_Code"] = ((BridaFen.EmpInfo)obj).EmpCode;
                                dr["Month_Year"] = month_year;
                                dr["Others"] = dsVariables.Tables[0].Rows[ii]["col_name"];
                                dr["OthersAmount"] = dsVariables.Tables[0].Rows[ii]["AllowVal"];
                                dtData.Rows.Add(dr);
                            }
                        }
                    }
                    // From here to the totals, the header fields follow the same flags and label
                    // pattern as Format1. The differences are the Aadhaar block and the place
                    // where VariablesF3 is read.
                    if (objsetup.CompanyNamePrint == "1")
                    {
                        dtData.Rows[allcnt]["CompanyName"] = obj.CompanyName;
                    }
                    if (objsetup.AddressPrint == "1")
                    {
                        dtData.Rows[allcnt]["CompanyAddress"] = obj.CompanyAdd1 + " " + obj.CompanyAdd2 + " " + obj.CompanyAdd3;
                    }
                    if (objsetup.EmpAddressPrint == "1")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LEmpName"] = objLangInfo.ReturnLang("Name", obj.LangId) != "" ? "Name :\r\n" + objLangInfo.ReturnLang("Name", obj.LangId) : "Name :";
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LEmpName"] = "Name :";
                        }
                        dtData.Rows[allcnt]["EmpName"] = ((BridaFen.EmpInfo)obj).NameTitle + " " + ((BridaFen.EmpInfo)obj).EmpName + (obj.IsMultiLang ? ("\r\n" + obj.LName) : "");
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LEmpAddress"] = "Address :\r\n" + objLangInfo.ReturnLang("Address", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LEmpAddress"] = "Address :";
                        }
                        dtData.Rows[allcnt]["EmpAddress"] = ((BridaFen.EmpInfo)obj).LocAdd1 + " " + ((BridaFen.EmpInfo)obj).LocAdd2 + " " + ((BridaFen.EmpInfo)obj).LocAdd3 + " " + ((BridaFen.EmpInfo)obj).LocAdd4;
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LPhone"] = "Phone :\r\n" + objLangInfo.ReturnLang("Phone", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LPhone"] = "Phone :";
                        }
                        dtData.Rows[allcnt]["Phone"] = ((BridaFen.EmpInfo)obj).TelNo;
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LMobile"] = "Mobile :\r\n" + objLangInfo.ReturnLang("Mobile", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LMobile"] = "Mobile :";
                        }
                        dtData.Rows[allcnt]["Mobile"] = ((BridaFen.EmpInfo)obj).Mobile;
                    }
                    if (objsetup.SkipPayslipNo == "0")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LPaySlip"] = "Payslip :\r\n" + objLangInfo.ReturnLang("PaySlip", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LPaySlip"] = "Payslip :";
                        }
                        dtData.Rows[allcnt]["PaySlip"] = "1";
                    }

                    if (obj.IsMultiLang)
                    {
                        dtData.Rows[allcnt]["LMonth"] = "Month :\r\n" + objLangInfo.ReturnLang("Month", obj.LangId);
                    }
                    else
                    {
                        dtData.Rows[allcnt]["LMonth"] = "Month :";
                    }
                    dtData.Rows[allcnt]["Month"] = getMonthName(strArray[0]) + " , " + strArray[1] + (obj.IsMultiLang ? (objLangInfo.ReturnLang(getMonthName(strArray[0]) + " , " + strArray[1], obj.LangId) != "" ? ("\r\n" + objLangInfo.ReturnLang(getMonthName(strArray[0]) + " , " + strArray[1], obj.LangId)) : "") : "");
                    if (objsetup.PrintDOB == "1")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LDOB"] = "DOB :\r\n" + objLangInfo.ReturnLang("DOB", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LDOB"] = "DOB :";
                        }
                        dtData.Rows[allcnt]["DOB"] = (obj.DoBirth.HasValue) ? GlobalFunctions.FormatDate(obj.DoBirth.ToString(), 6) : "";
                    }
                    if (obj.IsMultiLang)
                    {
                        dtData.Rows[allcnt]["LEmp_Code"] = "Code :\r\n" + objLangInfo.ReturnLang("Code", obj.LangId);
                    }
                    else
                    {
                        dtData.Rows[allcnt]["LEmp_Code"] = "Code :";
                    }
                    dtData.Rows[allcnt]["EmpCode"] = ((BridaFen.EmpInfo)obj).EmpTCode;
                    dtData.Rows[allcnt]["LEmpName1"] = obj.IsMultiLang ? (objLangInfo.ReturnLang("Name", obj.LangId) != "" ? "Name :\r\n" + objLangInfo.ReturnLang("Name", obj.LangId) : "Name :") : "Name :";
                    dtData.Rows[allcnt]["Name"] = ((BridaFen.EmpInfo)obj).NameTitle + " " + ((BridaFen.EmpInfo)obj).EmpName + (obj.IsMultiLang ? ("\r\n" + obj.LName) : "");
                    if (objsetup.SkipBasic == "0")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LTotBasic"] = objsetup.TopBasicPrint + " :\r\n" + objLangInfo.ReturnLang(objsetup.TopBasicPrint, obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LTotBasic"] = objsetup.TopBasicPrint + " :";
                        }
                        dtData.Rows[allcnt]["TotBasic"] = string.Format("{0:0.00}", obj.Basic);
                    }

                    if (objsetup.GradeDisp == "1")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LGrade"] = objsetup.GradeLabel + " :\r\n" + objLangInfo.ReturnLang(objsetup.GradeLabel, obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LGrade"] = objsetup.GradeLabel + " :";
                        }
                        dtData.Rows[allcnt]["Grade"] = ((BridaFen.EmpInfo)obj).Grade + (obj.IsMultiLang ? ("\r\n" + obj.LGrade) : "");
                    }
                    if (objsetup.SkipDept == "0")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LDept"] = objsetup.DepartmentLabel + " :\r\n" + objLangInfo.ReturnLang(objsetup.DepartmentLabel, obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LDept"] = objsetup.DepartmentLabel + " :";
                        }
                        dtData.Rows[allcnt]["Dept"] = ((BridaFen.EmpInfo)obj).Dept + (obj.IsMultiLang ? ("\r\n" + obj.LDept) : "");
                    }

                    if (objsetup.DesigDisp == "1")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LDesig"] = "Desig :\r\n" + objLangInfo.ReturnLang("Desig", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LDesig"] = "Desig :";
                        }
                        dtData.Rows[allcnt]["Desig"] = ((BridaFen.EmpInfo)obj).DesigName + (obj.IsMultiLang ? ("\r\n" + obj.LDesig) : "");
                    }
                    if (objsetup.PrintFPFNo == "1")
                    {
                        dtData.Rows[allcnt]["FPFNo"] = ((BridaFen.EmpInfo)obj).FPFno;
                    }
                    dtData.Rows[allcnt]["AmountInWords"] = objsetup.Currency + " " + SpineCommon.GlobalFunctions.ConvertNumberToWord(Convert.ToDecimal((TotEarnings - TotDeductions).ToString("0.00"))).Replace("paisa", objsetup.CurrencyDec) + " Only ";
                    // Cleared on every block before being reused for the PF display text, so one
                    // employee's PF number cannot carry into the next block.
                    Uvalue = "";
                    strpfno = "";
                    // Same PF formatting as Format1: '1234' with the prefix 'AB' gives
                    // 'AB/0001234'.
                    if (objsetup.SkipPFNo == "0" || objsetup.PrintUanNo == "1")
                    {
                        if (((BridaFen.EmpInfo)obj).PfNo != "")
                        {
                            strpfno = ((BridaFen.EmpInfo)obj).PfNo.PadLeft(7, '0');
                            Uvalue = obj.PFPrefix != "" ? obj.PFPrefix + "/" + strpfno : strpfno;
                            if (objsetup.PrintFPFNo == "1")
                            {
                                if (((BridaFen.EmpInfo)obj).FPFno != "")
                                {
                                    Uvalue = Uvalue + "-" + ((BridaFen.EmpInfo)obj).FPFno;
                                }
                            }
                        }
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LPFNo"] = "PF No. :\r\n" + objLangInfo.ReturnLang("PF No.", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LPFNo"] = "PF No. :";
                        }
                        dtData.Rows[allcnt]["PFNo"] = Uvalue;
                    }
                    if (objsetup.PrintUanNo == "1")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LUANNO"] = "UAN NO. :\r\n" + objLangInfo.ReturnLang("UAN NO.", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LUANNO"] = "UAN NO. :";
                        }
                        dtData.Rows[allcnt]["UANNO"] = ((BridaFen.EmpInfo)obj).UanNo;
                    }
                    if (objsetup.SkipDivision == "0")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LDivision"] = objsetup.DivisionLabel + " :\r\n" + objLangInfo.ReturnLang(objsetup.DivisionLabel, obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LDivision"] = objsetup.DivisionLabel + " :";
                        }
                        dtData.Rows[allcnt]["Division"] = ((BridaFen.EmpInfo)obj).DivisionName + (obj.IsMultiLang ? ("\r\n" + obj.LDivision) : "");
                    }

                    if (objsetup.DojPrint == "1")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LJoiningDt"] = "Joining Dt :\r\n" + objLangInfo.ReturnLang("Joining Dt", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LJoiningDt"] = "Joining Dt :";
                        }
                        dtData.Rows[allcnt]["JoiningDt"] = GlobalFunctions.FormatDate(((BridaFen.EmpInfo)obj).DoJoin.ToString(), 6);
                    }

                    if (objsetup.PANNoDisp == "1")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LEmpPANNo"] = "PAN No. :\r\n" + objLangInfo.ReturnLang("PAN No.", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LEmpPANNo"] = "PAN No. :";
                        }
                        dtData.Rows[allcnt]["EmpPANNo"] = ((BridaFen.EmpInfo)obj).PanNo;
                    }
                    if (objsetup.UnitNameDisp == "1")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LUnitName"] = objsetup.UnitNameLabel + " :\r\n" + objLangInfo.ReturnLang(objsetup.UnitNameLabel, obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LUnitName"] = objsetup.UnitNameLabel + " :";
                        }
                        dtData.Rows[allcnt]["UnitName"] = ((BridaFen.EmpInfo)obj).UnitName + (obj.IsMultiLang ? ("\r\n" + obj.LUnit) : "");
                    }

                    if (objsetup.SkipBranch == "0")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LBranch"] = objsetup.BranchLabel + " :\r\n" + objLangInfo.ReturnLang(objsetup.BranchLabel, obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LBranch"] = objsetup.BranchLabel + " :";
                        }
                        dtData.Rows[allcnt]["Branch"] = ((BridaFen.EmpInfo)obj).Branch + (obj.IsMultiLang ? ("\r\n" + obj.LBranch) : "");
                    }
                    escino = "";
                    if (objsetup.SkipESICNo == "0")
                    {
                        escino = ((BridaFen.EmpInfo)obj).EsicNo != "" ? obj.ReturnESICPrefix("") + ((BridaFen.EmpInfo)obj).EsicNo : ((BridaFen.EmpInfo)obj).EsicNo;

                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LESICNo"] = "ESIC No. :\r\n" + objLangInfo.ReturnLang("ESIC No.", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LESICNo"] = "ESIC No. :";
                        }
                        dtData.Rows[allcnt]["ESICNo"] = escino;
                    }
                    if (objsetup.CategoryDisp == "1")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LCategory"] = objsetup.CategoryLabel + " :\r\n" + objLangInfo.ReturnLang(objsetup.CategoryLabel, obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LCategory"] = objsetup.CategoryLabel + " :";
                        }
                        dtData.Rows[allcnt]["Category"] = ((BridaFen.EmpInfo)obj).CategoryName + (obj.IsMultiLang ? ("\r\n" + obj.LCategory) : "");
                    }

                    if (objsetup.GroupDisp == "1")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LGroup"] = objsetup.GroupLabel + " :\r\n" + objLangInfo.ReturnLang(objsetup.GroupLabel, obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LGroup"] = objsetup.GroupLabel + " :";
                        }
                        dtData.Rows[allcnt]["Group"] = ((BridaFen.EmpInfo)obj).GroupName + (obj.IsMultiLang ? ("\r\n" + obj.LGroup) : "");
                    }

                    if (objsetup.PrintCompanyPan == "1")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LCoPAN"] = "Co. PAN :\r\n" + objLangInfo.ReturnLang("Co. PAN", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LCoPAN"] = "Co. PAN :";
                        }
                        dtData.Rows[allcnt]["CoPAN"] = obj.CompanyPan;
                    }
                    if (objsetup.SkipStatus == "0")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LStatus"] = "Status :\r\n" + objLangInfo.ReturnLang("Status", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LStatus"] = "Status :";
                        }
                        if (((BridaFen.EmpInfo)obj).EmpStatus == "A")
                        {
                            dtData.Rows[allcnt]["Status"] = "Active";
                        }
                    }
                    if (objsetup.DaysPaidSkipPrint == "0")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LDaysPaid"] = "Days Paid :\r\n" + objLangInfo.ReturnLang("Days Paid", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LDaysPaid"] = "Days Paid :";
                        }
                        dtData.Rows[allcnt]["DaysPaid"] = obj.DaysPaid;
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LDaysPresent"] = "Days Present :\r\n" + objLangInfo.ReturnLang("Days Present", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LDaysPresent"] = "Days Present :";
                        }
                        dtData.Rows[allcnt]["DaysPresent"] = obj.DaysPresent;
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LWOffPdOff"] = "W.Off/Pd.Off :\r\n" + objLangInfo.ReturnLang("W.Off/Pd.Off", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LWOffPdOff"] = "W.Off/Pd.Off :";
                        }
                        dtData.Rows[allcnt]["WOffPdOff"] = string.Format("{0:0.00}", obj.WeeklyOff) + " / " + string.Format("{0:0.00}", obj.PaidOff);
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LLWPAbsent"] = "LWP/Absent :\r\n" + objLangInfo.ReturnLang("LWP/Absent", obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LLWPAbsent"] = "LWP/Absent :";
                        }
                        dtData.Rows[allcnt]["LWPAbsent"] = string.Format("{0:0.00}", obj.LeaveWoutPay) + " / " + string.Format("{0:0.00}", obj.AbsentDays);
                    }
                    if (objsetup.ShiftDisp == "1")
                    {
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LOTHours"] = objsetup.OTHoursDisp + " :\r\n" + objLangInfo.ReturnLang(objsetup.OTHoursDisp, obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LOTHours"] = objsetup.OTHoursDisp + " :";
                        }
                        dtData.Rows[allcnt]["OTHours"] = string.Format("{0:0.00}", obj.OTHours);

                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LLateHours"] = objsetup.LateHoursDisp + " :\r\n" + objLangInfo.ReturnLang(objsetup.LateHoursDisp, obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LLateHours"] = objsetup.LateHoursDisp + " :";
                        }
                        dtData.Rows[allcnt]["LateHours"] = string.Format("{0:0.00}", obj.LOTHours);
                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LHolidayP"] = objsetup.Shift1Disp + " :\r\n" + objLangInfo.ReturnLang(objsetup.Shift1Disp, obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LHolidayP"] = objsetup.Shift1Disp + " :";
                        }
                        dtData.Rows[allcnt]["HolidayP"] = string.Format("{0:0.00}", obj.Shift1);

                        if (obj.IsMultiLang)
                        {
                            dtData.Rows[allcnt]["LHolidayA"] = objsetup.Shift2Disp + " :\r\n" + objLangInfo.ReturnLang(objsetup.Shift2Disp, obj.LangId);
                        }
                        else
                        {
                            dtData.Rows[allcnt]["LHolidayA"] = objsetup.Shift2Disp + " :";
                        }
                        dtData.Rows[allcnt]["HolidayA"] = string.Format("{0:0.00}", obj.Shift2);

                    }
                    // Aadhaar printing requires both PrintAadhar and PrintAadharNo to evaluate to
                    // 1 through Conversion.Val, so both '1' and '1.0' qualify.
                    if (Microsoft.VisualBasic.Conversion.Val(objsetup.PrintAadhar) == 1)
                    {
                        if (Microsoft.VisualBasic.Conversion.Val(objsetup.PrintAadharNo) == 1)
                        {
                            string strLang = string.Empty;
                            string strMaster = string.Empty;
                            // AadharMaster is compared after ToUpper, so case does not matter. It
                            // chooses which column pair receives the Aadhaar label and number:
                            // Division, UnitName, Category or Group. These writes run after those
                            // fields were filled above, so the Aadhaar values replace them. Only
                            // these four values are mapped.
                            if (objsetup.AadharMaster.ToUpper() == "DIVISION")
                            {
                                strMaster = "Division";
                                strLang = "LDivision";
                            }
                            else if (objsetup.AadharMaster.ToUpper() == "UNIT")
                            {
                                strMaster = "UnitName";
                                strLang = "LUnitName";
                            }
                            else if (objsetup.AadharMaster.ToUpper() == "CATEGORY")
                            {
                                strMaster = "Category";
                                strLang = "LCategory";
                            }
                            else if (objsetup.AadharMaster.ToUpper() == "GROUP")
                            {
                                strMaster = "Group";
                                strLang = "LGroup";
                            }
                            if (obj.IsMultiLang)
                            {
                                dtData.Rows[allcnt][strLang] = "Aadhaar No. :\r\n" + objLangInfo.ReturnLang("Adhar No.", obj.LangId);
                            }
                            else
                            {
                                dtData.Rows[allcnt][strLang] = "Aadhaar No. :";
                            }
                            // The value written is AdharNo from the employee fill, with no prefix
                            // or formatting.
                            dtData.Rows[allcnt][strMaster] = ((BridaFen.EmpInfo)obj).AdharNo;
                        }
                    }
                    // Leave counts and balances match Format1, except that the multi-language
                    // other-leave balance label has no space before its colon.
                    if (objsetup.BalLeavePrint == "1")
                    {
                        if (obj.SLFlag)
                        {
                            if (obj.IsMultiLang)
                            {
                                dtData.Rows[allcnt]["LSL"] = dictLeaveType["SL"] + " :\r\n" + objLangInfo.ReturnLang("sl", obj.LangId);
                            }
                            else
                            {
                                dtData.Rows[allcnt]["LSL"] = dictLeaveType["SL"] + " :";
                            }
                            dtData.Rows[allcnt]["SL"] = string.Format("{0:0.00}", obj.SL + obj.SLench);
                        }
                        if (obj.CLFlag)
                        {
                            if (obj.IsMultiLang)
                            {
                                dtData.Rows[allcnt]["LCL"] = dictLeaveType["CL"] + " :\r\n" + objLangInfo.ReturnLang("cl", obj.LangId);
                            }
                            else
                            {
                                dtData.Rows[allcnt]["LCL"] = dictLeaveType["CL"] + " :";
                            }
                            dtData.Rows[allcnt]["CL"] = string.Format("{0:0.00}", obj.CL + obj.CLench);
                        }
                        if (obj.PLFlag)
                        {
                            if (obj.IsMultiLang)
                            {
                                dtData.Rows[allcnt]["LPL"] = dictLeaveType["PL"] + " :\r\n" + objLangInfo.ReturnLang("pl", obj.LangId);
                            }
                            else
                            {
                                dtData.Rows[allcnt]["LPL"] = dictLeaveType["PL"] + " :";
                            }
                            dtData.Rows[allcnt]["PL"] = string.Format("{0:0.00}", obj.PL + obj.PLench);
                        }
                        if (obj.COFlag)
                        {
                            if (obj.IsMultiLang)
                            {
                                dtData.Rows[allcnt]["LCO"] = dictLeaveType["CO+"] + "/" + dictLeaveType["CO-"] + " :\r\n" + objLangInfo.ReturnLang("CO+/CO-", obj.LangId);
                            }
                            else
                            {
                                dtData.Rows[allcnt]["LCO"] = dictLeaveType["CO+"] + "/" + dictLeaveType["CO-"] + " :";
                            }
                            dtData.Rows[allcnt]["CO"] = string.Format("{0:0.00}", obj.COa) + " / " + string.Format("{0:0.00}", obj.COe + obj.COench);

                        }
                        if (obj.OTHFlag)
                        {
                            if (obj.IsMultiLang)
                            {
                                dtData.Rows[allcnt]["LOTH"] = (hdnShowUserLeaveType.Value == "Y" ? dictLeaveType["OL"] : objsetup.OtherleaveLabel) + " :" + objLangInfo.ReturnLang(objsetup.OtherleaveLabel, obj.LangId);
                            }
                            else
                            {
                                dtData.Rows[allcnt]["LOTH"] = (hdnShowUserLeaveType.Value == "Y" ? dictLeaveType["OL"] : objsetup.OtherleaveLabel) + " :";
                            }
                            dtData.Rows[allcnt]["OTH"] = string.Format("{0:0.00}", obj.OTH + obj.OTHench);
                        }

                        if (objsetup.LeaveEligibilityDisp == "1")
                        {
                            if (obj.SLFlag)
                            {
                                if (obj.IsMultiLang)
                                {
                                    dtData.Rows[allcnt]["LBalSL"] = "Bal " + dictLeaveType["SL"] + " :" + objLangInfo.ReturnLang("Bal SL", obj.LangId);
                                }
                                else
                                {
                                    dtData.Rows[allcnt]["LBalSL"] = "Bal " + dictLeaveType["SL"] + " :";
                                }
                                dtData.Rows[allcnt]["BalSL"] = string.Format("{0:0.00}", obj.BalSL);
                            }
                            if (obj.CLFlag)
                            {
                                if (obj.IsMultiLang)
                                {
                                    dtData.Rows[allcnt]["LBalCL"] = "Bal " + dictLeaveType["CL"] + " :" + objLangInfo.ReturnLang("Bal CL", obj.LangId);
                                }
                                else
                                {
                                    dtData.Rows[allcnt]["LBalCL"] = "Bal " + dictLeaveType["CL"] + " :";
                                }
                                dtData.Rows[allcnt]["BalCL"] = string.Format("{0:0.00}", obj.BalCL);
                            }
                            if (obj.PLFlag)
                            {
                                if (obj.IsMultiLang)
                                {
                                    dtData.Rows[allcnt]["LBalPL"] = "Bal " + dictLeaveType["PL"] + " :" + objLangInfo.ReturnLang("Bal PL", obj.LangId);
                                }
                                else
                                {
                                    dtData.Rows[allcnt]["LBalPL"] = "Bal " + dictLeaveType["PL"] + " :";
                                }
                                dtData.Rows[allcnt]["BalPL"] = string.Format("{0:0.00}", obj.BalPL);
                            }
                            if (obj.COFlag)
                            {
                                if (obj.IsMultiLang)
                                {
                                    dtData.Rows[allcnt]["LBalCO"] = "Bal " + ((hdnShowUserLeaveType.Value == "Y") ? dictLeaveType["CO+"] : "CO") + " :" + objLangInfo.ReturnLang("Bal CO", obj.LangId);
                                }
                                else
                                {
                                    dtData.Rows[allcnt]["LBalCO"] = "Bal " + ((hdnShowUserLeaveType.Value == "Y") ? dictLeaveType["CO+"] : "CO") + " :";
                                }
                                dtData.Rows[allcnt]["BalCO"] = string.Format("{0:0.00}", obj.BalCO);
                            }
                            if (obj.OTHFlag)
                            {
                                if (obj.IsMultiLang)
                                {
                                    dtData.Rows[allcnt]["LBalOTH"] = "Bal " + (hdnShowUserLeaveType.Value == "Y" ? dictLeaveType["OL"] : " OTH ") + ":" + objLangInfo.ReturnLang("Bal OTH", obj.LangId);
                                }
                                else
                                {
                                    dtData.Rows[allcnt]["LBalOTH"] = "Bal " + (hdnShowUserLeaveType.Value == "Y" ? dictLeaveType["OL"] : " OTH ") + " :";
                                }
                                dtData.Rows[allcnt]["BalOTH"] = string.Format("{0:0.00}", obj.BalOTH);
                            }
                        }
                        // Uvalue3 is read from VariablesF3 only inside the BalLeavePrint block, so
                        // with BalLeavePrint off the user-defined variable parameters stay empty.
                        if (objsetup.VariablesF3 != "")
                        {
                            Uvalue3 = objsetup.VariablesF3;
                        }
                    }
                    // Totals, rounded net pay and bank details are written as in Format1. Others
                    // amounts take no part in them.
                    dtData.Rows[allcnt]["TotEarningsActualAmount"] = string.Format("{0:0.00}", TotEarnings);
                    dtData.Rows[allcnt]["TotDeductionsActualAmount"] = string.Format("{0:0.00}", TotDeductions);
                    RndOffCriteria = (SpineCommonLib.SpineStdFunctions.RndOffNetSalary)Convert.ToInt32(Conversion.Val(hdnRoundOffSal.Value));
                    RndOffNetPay = SpineCommonLib.SpineStdFunctions.RoundOffNetSalary(TotEarnings - TotDeductions, RndOffCriteria);
                    dtData.Rows[allcnt]["NetPay"] = string.Format("{0:0.00}", RndOffNetPay);
                    if (objsetup.ChqNoPrint == "1")
                    {
                        dtData.Rows[allcnt]["BankName"] = ((BridaFen.EmpInfo)obj).BankName;
                        dtData.Rows[allcnt]["BankAcNo"] = ((BridaFen.EmpInfo)obj).BankAccNo;
                    }

                }
            }
            // As in Format1, no rows here means the employee list or the month list was empty.
            if (dtData.Rows.Count == 0)
            {
                lblMsg.Text = "No records found.";
            }
            else
            {
                ReportViewer1.Visible = true;

                // The data source name 'PayslipReport_dtDetailsFormat3' must match the dataset
                // defined in this RDLC.
                ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/PayslipMultiFormat3New.rdlc");

                mIntDatasetSource = new ReportDataSource("PayslipReport_dtDetailsFormat3", dtData);

                ReportViewer1.LocalReport.EnableExternalImages = true;
                // Nine parameters: earning, deduction and variable headings in slots 0 to 2, logos
                // in slots 3 and 4, and user-defined variables in slots 5 to 8.
                mRepParam = new ReportParameter[9];
                if (hdnISMultiLang.Value == "1")
                {
                    mRepParam[0] = new ReportParameter("EarningHeading", objsetup.EarningHeadPrint + " - " + objLangInfo.ReturnLang(objsetup.EarningHeadPrint, Convert.ToInt32(hdnLangId.Value)));
                }
                else
                {
                    mRepParam[0] = new ReportParameter("EarningHeading", objsetup.EarningHeadPrint);
                }
                if (hdnISMultiLang.Value == "1")
                {
                    mRepParam[1] = new ReportParameter("DeductionHeading", objsetup.DeductionHeadPrint + " - " + objLangInfo.ReturnLang(objsetup.DeductionHeadPrint, Convert.ToInt32(hdnLangId.Value)));
                }
                else
                {
                    mRepParam[1] = new ReportParameter("DeductionHeading", objsetup.DeductionHeadPrint);
                }
                if (hdnISMultiLang.Value == "1")
                {
                    // VariableHead titles the Others column. In multi-language mode it is
                    // translated like the other two headings.
                    mRepParam[2] = new ReportParameter("VariableHead", objsetup.VariableHead + " - " + objLangInfo.ReturnLang(objsetup.VariableHead, Convert.ToInt32(hdnLangId.Value)));
                }
                else
                {
                    mRepParam[2] = new ReportParameter("VariableHead", objsetup.VariableHead);
                }

                // Same base-URL derivation as Format1, which relies on the Paralist query string
                // being present.
                absURI = Request.Url.AbsoluteUri.Replace(Request.Url.AbsolutePath, "").Remove(Request.Url.AbsoluteUri.Replace(Request.Url.AbsolutePath, "").IndexOf("?"));
                if (objsetup.CompanyLogoPrint == "1")
                {
                    String filename = GetImagePart(Convert.ToString(obj.CompanyLogo1) ?? "", absURI);
                    String returnURL = filename != string.Empty ? filename : General.GetImagePath(SelfServiceCompanyLogo_DocPath + "/", "logo.jpg", absURI + Request.ApplicationPath + "/");
                    mRepParam[3] = new ReportParameter("PayslipLogo1", returnURL);
                }
                else
                {
                    mRepParam[3] = new ReportParameter("PayslipLogo1", "");
                }
                if (objsetup.CompanyLogo2 == "1")
                {
                    String filename = GetImagePart(Convert.ToString(obj.CompanyLogo2) ?? "", absURI);
                    String returnURL = filename != string.Empty ? filename : General.GetImagePath(SelfServiceCompanyLogo_DocPath + "/", "logo.jpg", absURI + Request.ApplicationPath + "/");
                    mRepParam[4] = new ReportParameter("PayslipLogo2", returnURL);
                }
                else
                {
                    mRepParam[4] = new ReportParameter("PayslipLogo2", "");
                }
                if (Uvalue3 != "")
                {
                    // As in Format1, the variables come from the last processed employee-month,
                    // and up to four rows fill slots 5 to 8.
                    dt = obj.Fill_Variables(Uvalue3, ((BridaFen.EmpInfo)obj).Grade, obj.MnthYear, ((BridaFen.EmpInfo)obj).EmpCode);
                    if (dt != null)
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            if (dt.Rows.Count > i)
                                mRepParam[5 + i] = new ReportParameter(Convert.ToString("UserDefinedVariable" + i), "<b>" + Convert.ToString(dt.Rows[i]["ColName"] + ":") + "</b> <br>" + Convert.ToString(dt.Rows[i]["ColVal"]));
                            else
                                mRepParam[5 + i] = new ReportParameter(Convert.ToString("UserDefinedVariable" + i), "");
                        }
                    }
                }
                else
                {
                    mRepParam[5] = new ReportParameter("UserDefinedVariable0", "");
                    mRepParam[6] = new ReportParameter("UserDefinedVariable1", "");
                    mRepParam[7] = new ReportParameter("UserDefinedVariable2", "");
                    mRepParam[8] = new ReportParameter("UserDefinedVariable3", "");
                }
                // Same order as Format1: parameters, then data source, then refresh.
                ReportViewer1.LocalReport.SetParameters(mRepParam);

                ReportViewer1.LocalReport.DataSources.Clear();
                ReportViewer1.LocalReport.DataSources.Add(mIntDatasetSource);
                ReportViewer1.LocalReport.Refresh();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion
    /// <summary>
    /// Returns to the page stored in hdnBackPage; an empty value leaves the user on this page.
    /// Passing true ends the current response immediately after the redirect.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        if (hdnBackPage.Value != "")
        {
            Response.Redirect(hdnBackPage.Value, true);
        }
    }
    /// <summary>
    /// Builds the leave-label map from the attendance types returned by FillAttenType(true). With
    /// hdnShowUserLeaveType set to 'Y', each SpineType maps to its UserAttenType, so labels show
    /// user-defined names; otherwise each SpineType maps to itself, so labels show the codes.
    /// ToDictionary throws on a repeated SpineType, and a code missing from the table makes the
    /// later lookups in the format methods throw.
    /// </summary>
    private Dictionary<string, string> GetUserDefinedLvTypes()
    {
        // Also sets the objDailyAtten field as a side effect. The provider comes from session, as
        // everywhere else on this page.
        objDailyAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
        DataTable dtLeaveHeads = SpineCommon.GlobalFunctions.getDataTable(objDailyAtten.FillAttenType(true));
        Dictionary<string, string> dictHead;
        if (hdnShowUserLeaveType.Value == "Y")
        {
            dictHead = new Dictionary<string, string>();
            dictHead = dtLeaveHeads.AsEnumerable().ToDictionary(x => Convert.ToString(x["SpineType"]), y => Convert.ToString(y["UserAttenType"]));
        }
        else
        {
            dictHead = new Dictionary<string, string>();
            dictHead = dtLeaveHeads.AsEnumerable().ToDictionary(x => Convert.ToString(x["SpineType"]), y => Convert.ToString(y["SpineType"]));
        }
        return dictHead;
    }
}
