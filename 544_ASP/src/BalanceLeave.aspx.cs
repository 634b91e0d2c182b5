/*
 * Shows an employee's leave balances for one leave period and, on request, the month-by-month
 * ledger of one leave type, in an ASP.NET Web Forms page. On first load Page_Load either redirects
 * to LeaveBalanceDetail.aspx when the ESS key flag chkKey107 is set, or fills the period list, the
 * balance table and the leave link captions. A BridaFen.EmpLeave object is built anew on each
 * request and carries the employee code and period from GetSelectedPeriod into the data calls, so
 * every handler sets the period before it fetches. The employee is the current user unless the
 * decoded MgrDesk query value is non-empty; in that case the page uses the code that value carries
 * and the manager master page. Ledger rows bind to GridView1, and its row and data-bound events
 * reshape the header and the cell text.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineAttendance;
using HRUserSetup;
using BridaFen;
using HRGlobal;
using SpineNetMail;
using SpineCommon;
using SpineEssData;



public partial class BalanceLeave : System.Web.UI.Page
{
    #region User Setup
    /// <summary>
    /// Loaded only on a first load that is not redirected, to read the leave note and the SL
    /// half-day setting; it stays null on postbacks.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetup = null;
    #endregion

    private delegate void Getperiod(BridaFen.EmpLeave obj);

    /// <summary>
    /// Rebuilt at the start of every request from Session["Provider"], so the EmpCode, FromYear and
    /// ToYear set on it never survive a postback. FillCombo or GetSelectedPeriod must set them
    /// again before any data call.
    /// </summary>
    private BridaFen.EmpLeave obj;

    /// <summary>
    /// GetLeaveLedger fills this by reference. A non-empty value after a ledger call sends the user
    /// to ErrorPage.aspx with the text in Session["ErrorMsg"].
    /// </summary>
    private string ErrMsg = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request, postbacks included, so the ledger caption only shows text set
        // later in the same request.
        lblCap.Text = "";
        obj = new BridaFen.EmpLeave(Convert.ToString(Session["Provider"] ?? ""));
        if (!IsPostBack)
        {
            // A result of 0 from the access check ends the first load here, so the period list,
            // balances and captions stay unfilled.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                return;

            General.GetCurrentEmp();
            SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
            objEssData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));

            // When this key flag is set, the balance view goes to LeaveBalanceDetail.aspx with
            // reqFor set to the encoded "emp". Redirect with false does not end the response, but
            // nothing else in Page_Load runs after this branch.
            if(objEssData.chkKey107==true)
            {
                if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) != "")
                {
                    // Passes on the incoming query string, MgrDesk included, so the detail page
                    // works for the same employee. The extra parameter is added with '&' because a
                    // non-empty MgrDesk means the query already starts with '?'.
                    Response.Redirect("~/Leave/LeaveBalanceDetail.aspx" + Request.Url.Query + "&reqFor="+ General.EncodeData("emp"), false);
                }  
                else
                {
                    Response.Redirect("~/Leave/LeaveBalanceDetail.aspx?reqFor="+General.EncodeData("emp")+"&mnusr=menu__9102", false);
                }          
            }
            else
            {

                // The incoming menu value is kept as "mnusr=..." in a hidden field so the leave
                // application links can carry it on. When there is none, the field stays empty.
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }

                objUserSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objUserSetup.WebUserSetup();
                lblLeaveNote.Text = GlobalFunctions.HtmlDecode(objUserSetup.LeaveNote);
                // Kept in a hidden field so postbacks still know the mode. A value of "1" makes
                // getLeaveDetails double every SL figure, and here it also disables both SL ledger
                // controls.
                hdnSLHalfMode.Value = objUserSetup.SLHalfMode;

                if (hdnSLHalfMode.Value == "1")
                {
                    ImageButtonSL.Enabled = false;
                    lnkbtnSL.Enabled = false;
                }
                else
                {
                    ImageButtonSL.Enabled = true ; lnkbtnSL.Enabled = true;
                }

                // Order matters: FillCombo fills drpPeriod, and getLeaveDetails reads the selected
                // entry through GetSelectedPeriod, so the balances load for the first listed
                // period.
                FillCombo();
                getLeaveDetails();
                // Each call adds the user-facing attendance type names mapped to one internal code
                // onto the matching link caption. "CO-" is filtered as written but routed to the
                // CO link, and OL feeds the OTH link.
                GetUserLeaveType("PL");
                GetUserLeaveType("CL");
                GetUserLeaveType("SL");
                GetUserLeaveType("OL");
                GetUserLeaveType("CO-");
                GetUserLeaveType("L1");
                GetUserLeaveType("L2");
                GetUserLeaveType("L3");
                GetUserLeaveType("L4");
                GetUserLeaveType("L5");
               }
        }
    }
    /// <summary>
    /// Lists every leave period of the employee in drpPeriod as text built from the first two
    /// columns. Each column value must start with a four-digit year and a two-digit month. For
    /// example, 201904 and 202003 give "April , 2019 - March , 2020", with month names in the
    /// current culture. GetSelectedPeriod parses this exact text back, so the " , " and " - "
    /// separators must stay as they are.
    /// </summary>
    private void FillCombo()
    {
        string Str1="";

        // The current user is the employee unless the decoded MgrDesk value is non-empty. In that
        // case the value must parse as an Int32, or Convert.ToInt32 throws.
        if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
        {
            obj.EmpCode = General.GetCurrentEmp();
        }  
        else
        {
            obj.EmpCode = Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")));
        }  
        DataSet DS;
        DS = obj.GetLeavePeriod();
        // Cleared first so a repeated call does not duplicate entries.
        drpPeriod.Items.Clear();

        foreach (DataRow DR in DS.Tables[0].Rows)
        {
            Str1 = Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(DR[0]).Substring(4, 2)), false) + " , " + Convert.ToString(DR[0]).Substring(0, 4);
            Str1 = Str1 + " - " + Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(DR[1]).Substring(4, 2)), false) + " , " + Convert.ToString(DR[1]).Substring(0, 4);

            drpPeriod.Items.Add(Str1);
        }
    }
    /// <summary>
    /// Fills the Total, Cr, Used, Bal and MnthInc labels for SL, CL, PL, CO and OTH, and for L1 to
    /// L5 when the ESS key allows additional leave. Any row whose five figures are all zero is
    /// hidden. GetSelectedPeriod must run first so GetLeaveBalance sees the chosen employee and
    /// period. With an empty period list, obj keeps whatever EmpCode and years it already holds.
    /// </summary>
    private void getLeaveDetails()
    {
        GetSelectedPeriod();
        obj.GetLeaveBalance();
        bool GotRecords=false;

        // In SL half mode each SL figure is doubled before formatting; for example, a TotalSL of
        // 3.5 is passed on as "7". The other types are shown as returned, and every figure goes
        // through General.Numeric_Lostfocus with 2.
        lblTotalSL.Text = General.Numeric_Lostfocus(hdnSLHalfMode.Value == "1" ? Convert.ToString(obj.TotalSL * 2) : Convert.ToString(obj.TotalSL), 2);
        lblTotalCL.Text = General.Numeric_Lostfocus(Convert.ToString(obj.TotalCL), 2);
        lblTotalPL.Text = General.Numeric_Lostfocus(Convert.ToString(obj.TotalPL), 2);
        lblTotalCO.Text = General.Numeric_Lostfocus(Convert.ToString(obj.TotalCO), 2);
        lblTotalOTH.Text = General.Numeric_Lostfocus(Convert.ToString(obj.TotalOTH), 2);

        lblCrSL.Text = General.Numeric_Lostfocus(hdnSLHalfMode.Value == "1" ? Convert.ToString(obj.CrSL * 2) : Convert.ToString(obj.CrSL), 2);
        lblCrCL.Text = General.Numeric_Lostfocus(Convert.ToString(obj.CrCL), 2);
        lblCrPL.Text = General.Numeric_Lostfocus(Convert.ToString(obj.CrPL), 2);
        lblCrCO.Text = General.Numeric_Lostfocus(Convert.ToString(obj.CrCO), 2);
        lblCrOTH.Text = General.Numeric_Lostfocus(Convert.ToString(obj.CrOTH), 2);

        lblUsedSL.Text = General.Numeric_Lostfocus(hdnSLHalfMode.Value == "1" ? Convert.ToString(obj.UsedSL * 2) : Convert.ToString(obj.UsedSL), 2);
        lblUsedCL.Text = General.Numeric_Lostfocus(Convert.ToString(obj.UsedCL), 2);
        lblUsedPL.Text = General.Numeric_Lostfocus(Convert.ToString(obj.UsedPL), 2);
        lblUsedCO.Text = General.Numeric_Lostfocus(Convert.ToString(obj.UsedCO), 2);
        lblUsedOTH.Text = General.Numeric_Lostfocus(Convert.ToString(obj.UsedOTH), 2);

        lblBalSL.Text = General.Numeric_Lostfocus(hdnSLHalfMode.Value == "1" ? Convert.ToString(obj.BalSL * 2) : Convert.ToString(obj.BalSL), 2);
        lblBalCL.Text = General.Numeric_Lostfocus(Convert.ToString(obj.BalCL), 2);
        lblBalPL.Text = General.Numeric_Lostfocus(Convert.ToString(obj.BalPL), 2);
        lblBalCO.Text = General.Numeric_Lostfocus(Convert.ToString(obj.BalCO), 2);
        lblBalOTH.Text = General.Numeric_Lostfocus(Convert.ToString(obj.BalOTH), 2);

        lblMnthIncSL.Text = General.Numeric_Lostfocus(hdnSLHalfMode.Value == "1" ? Convert.ToString(obj.MnthIncSL * 2) : Convert.ToString(obj.MnthIncSL), 2);
        lblMnthIncCL.Text = General.Numeric_Lostfocus(Convert.ToString(obj.MnthIncCL), 2);
        lblMnthIncPL.Text = General.Numeric_Lostfocus(Convert.ToString(obj.MnthIncPL), 2);
        lblMnthIncCO.Text = General.Numeric_Lostfocus(Convert.ToString(obj.MnthIncCO), 2);
        lblMnthIncOTH.Text = General.Numeric_Lostfocus(Convert.ToString(obj.MnthIncOTH), 2);


        // A row stays visible when Val of any of its five label texts is non-zero. Val reads only
        // the leading number of a text and gives 0 for an empty text, so a type with all-zero
        // figures is hidden.
        if (Microsoft.VisualBasic.Conversion.Val(lblTotalSL.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblCrSL.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblUsedSL.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblBalSL.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblMnthIncSL.Text) != 0)
        {
            trSL.Visible=true;            
        }
        else
        {
            trSL.Visible = false;
        }
        if (Microsoft.VisualBasic.Conversion.Val(lblTotalCL.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblCrCL.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblUsedCL.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblBalCL.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblMnthIncCL.Text) != 0)
        {
            trCL.Visible = true;
        }
        else
        {
            trCL.Visible = false;
        }
        if (Microsoft.VisualBasic.Conversion.Val(lblTotalPL.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblCrPL.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblUsedPL.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblBalPL.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblMnthIncPL.Text) != 0)
        {
            trPL.Visible = true;
        }
        else
        {
            trPL.Visible = false;
        }
        if (Microsoft.VisualBasic.Conversion.Val(lblTotalCO.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblCrCO.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblUsedCO.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblBalCO.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblMnthIncCO.Text) != 0)
        {
            trCo.Visible = true;
        }
        else
        {
            trCo.Visible = false;
        }
        if (Microsoft.VisualBasic.Conversion.Val(lblTotalOTH.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblCrOTH.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblUsedOTH.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblBalOTH.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblMnthIncOTH.Text) != 0)
        {
            trOth.Visible = true;
        }
        else
        {
            trOth.Visible = false;
        }

        // A new SpineEssData is validated against Session["ModuleKey"] on every call, so the
        // AdditionalLeave flag is read again on each refresh and period change.
        SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
        objEssData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
        if (objEssData.AdditionalLeave == true)
        {
            lblTotalL1.Text = General.Numeric_Lostfocus(Convert.ToString(obj.TotalL1), 2);
            lblTotalL2.Text = General.Numeric_Lostfocus(Convert.ToString(obj.TotalL2), 2);
            lblTotalL3.Text = General.Numeric_Lostfocus(Convert.ToString(obj.TotalL3), 2);
            lblTotalL4.Text = General.Numeric_Lostfocus(Convert.ToString(obj.TotalL4), 2);
            lblTotalL5.Text = General.Numeric_Lostfocus(Convert.ToString(obj.TotalL5), 2);

            lblCrL1.Text = General.Numeric_Lostfocus(Convert.ToString(obj.CrL1), 2);
            lblCrL2.Text = General.Numeric_Lostfocus(Convert.ToString(obj.CrL2), 2);
            lblCrL3.Text = General.Numeric_Lostfocus(Convert.ToString(obj.CrL3), 2);
            lblCrL4.Text = General.Numeric_Lostfocus(Convert.ToString(obj.CrL4), 2);
            lblCrL5.Text = General.Numeric_Lostfocus(Convert.ToString(obj.CrL5), 2);

            lblUsedL1.Text = General.Numeric_Lostfocus(Convert.ToString(obj.UsedL1), 2);
            lblUsedL2.Text = General.Numeric_Lostfocus(Convert.ToString(obj.UsedL2), 2);
            lblUsedL3.Text = General.Numeric_Lostfocus(Convert.ToString(obj.UsedL3), 2);
            lblUsedL4.Text = General.Numeric_Lostfocus(Convert.ToString(obj.UsedL4), 2);
            lblUsedL5.Text = General.Numeric_Lostfocus(Convert.ToString(obj.UsedL5), 2);

            lblBalL1.Text = General.Numeric_Lostfocus(Convert.ToString(obj.BalL1), 2);
            lblBalL2.Text = General.Numeric_Lostfocus(Convert.ToString(obj.BalL2), 2);
            lblBalL3.Text = General.Numeric_Lostfocus(Convert.ToString(obj.BalL3), 2);
            lblBalL4.Text = General.Numeric_Lostfocus(Convert.ToString(obj.BalL4), 2);
            lblBalL5.Text = General.Numeric_Lostfocus(Convert.ToString(obj.BalL5), 2);

            lblMnthIncL1.Text = General.Numeric_Lostfocus(Convert.ToString(obj.MnthIncL1), 2);
            lblMnthIncL2.Text = General.Numeric_Lostfocus(Convert.ToString(obj.MnthIncL2), 2);
            lblMnthIncL3.Text = General.Numeric_Lostfocus(Convert.ToString(obj.MnthIncL3), 2);
            lblMnthIncL4.Text = General.Numeric_Lostfocus(Convert.ToString(obj.MnthIncL4), 2);
            lblMnthIncL5.Text = General.Numeric_Lostfocus(Convert.ToString(obj.MnthIncL5), 2);


            // Same visibility rule as for the standard types. GotRecords records that at least one
            // of L1 to L5 is shown, and the trExtra row is hidden when none is.
            if (Microsoft.VisualBasic.Conversion.Val(lblTotalL1.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblCrL1.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblUsedL1.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblBalL1.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblMnthIncL1.Text) != 0)
            {
                trL1.Visible = true;
                GotRecords = true;
            }
            else
            {
                trL1.Visible = false;
            }
            if (Microsoft.VisualBasic.Conversion.Val(lblTotalL2.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblCrL2.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblUsedL2.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblBalL2.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblMnthIncL2.Text) != 0)
            {
                trL2.Visible = true;
                GotRecords = true;
            }
            else
            {
                trL2.Visible = false;
            }
            if (Microsoft.VisualBasic.Conversion.Val(lblTotalL3.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblCrL3.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblUsedL3.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblBalL3.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblMnthIncL3.Text) != 0)
            {
                trL3.Visible = true;
                GotRecords = true;
            }
            else
            {
                trL3.Visible = false;
            }
            if (Microsoft.VisualBasic.Conversion.Val(lblTotalL4.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblCrL4.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblUsedL4.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblBalL4.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblMnthIncL4.Text) != 0)
            {
                trL4.Visible = true;
                GotRecords = true;
            }
            else
            {
                trL4.Visible = false;
            }
            if (Microsoft.VisualBasic.Conversion.Val(lblTotalL5.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblCrL5.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblUsedL5.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblBalL5.Text) != 0 || Microsoft.VisualBasic.Conversion.Val(lblMnthIncL5.Text) != 0)
            {
                trL5.Visible = true;
                GotRecords = true;
            }
            else
            {
                trL5.Visible = false;
            }

            if (GotRecords == true)
            {
                trExtra.Visible = true;
            }
            else
            {
                trExtra.Visible = false;
            }
        }
        else
        {
            // Without the AdditionalLeave flag all extra rows are hidden and their labels are left
            // unset.
            trL1.Visible = false;
            trL2.Visible = false;
            trL3.Visible = false;
            trL4.Visible = false;
            trL5.Visible = false;
            trExtra.Visible = false;

        }
    }

    /// <summary>
    /// Reloads the balances for the newly chosen period and empties the ledger grid, because a
    /// ledger shown earlier belongs to the old period.
    /// </summary>
    protected void drpPeriod_SelectedIndexChanged(object sender, EventArgs e)
    {
        getLeaveDetails();
        lblCap.Text = "";
        GridView1.DataSource = null;
        GridView1.DataBind();
    }
    /// <summary>
    /// Refreshes the balances for the current period and clears any ledger shown, the same as a
    /// period change.
    /// </summary>
    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        getLeaveDetails();
        lblCap.Text = "";
        GridView1.DataSource = null;
        GridView1.DataBind();
    }

    /// <summary>
    /// Shows the SL ledger for the selected period in GridView1; GetSelectedPeriod runs first
    /// because obj is new on this postback. A null DataSet leaves the grid as it was and the
    /// caption empty. Otherwise the caption says whether rows came back. A non-empty ErrMsg then
    /// stores the text in the session and redirects to ErrorPage.aspx, and only an empty ErrMsg
    /// binds the rows.
    /// </summary>
    protected void lnkbtnSL_Click(object sender, EventArgs e)
    {
        DataSet DS;
        GetSelectedPeriod();
        DS = obj.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.SickLeave, ref ErrMsg);

        if (DS != null)
        {
            // Tables[0] is read without a check, so a non-null DataSet must hold at least one
            // table.
            if (DS.Tables[0].Rows.Count > 0)
            {
                // The caption reuses the link text, which GetUserLeaveType may have extended with
                // the user's own type names.
                lblCap.Text = "Showing Details for, " + lnkbtnSL.Text;
            }
            else
            {
                lblCap.Text = "No records found.";
            }  
            if (ErrMsg != "")
            {
                Session["ErrorMsg"] = ErrMsg;
                Response.Redirect("ErrorPage.aspx"); 
                ErrMsg = "";
            }
            else
            {
                GridView1.DataSource = DS;
                GridView1.DataBind();
            }

        }

    }
    /// <summary>
    /// CL ledger, same steps as lnkbtnSL_Click with the CL type and caption.
    /// </summary>
    protected void lnkbtnCL_Click(object sender, EventArgs e)
    {
        DataSet DS;
        GetSelectedPeriod();
        DS = obj.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.CL, ref ErrMsg);

        if (DS != null)
        {
            if (DS.Tables[0].Rows.Count > 0)
            {
                lblCap.Text = "Showing Details for, " + lnkbtnCL.Text;
            }
            else
            {
                lblCap.Text = "No records found.";
            }  
            if (ErrMsg != "")
            {
                Session["ErrorMsg"] = ErrMsg;
                Response.Redirect("ErrorPage.aspx");
                ErrMsg = "";
            }
            else
            {
                GridView1.DataSource = DS;
                GridView1.DataBind();
            }

        }

    }
    /// <summary>
    /// PL ledger, same steps as lnkbtnSL_Click with the PL type and caption.
    /// </summary>
    protected void lnkbtnPL_Click(object sender, EventArgs e)
    {
        DataSet DS;
        GetSelectedPeriod();
        DS = obj.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.PL, ref ErrMsg);

        if (DS != null)
        {
            if (DS.Tables[0].Rows.Count > 0)
            {
                lblCap.Text = "Showing Details for, " + lnkbtnPL.Text;
            }
            else
            {
                lblCap.Text = "No records found.";
            }  
            if (ErrMsg != "")
            {
                Session["ErrorMsg"] = ErrMsg;
                Response.Redirect("ErrorPage.aspx");
                ErrMsg = "";
            }
            else
            {
                GridView1.DataSource = DS;
                GridView1.DataBind();
            }

        }
    }
    
    /// <summary>
    /// OTH ledger, same steps as lnkbtnSL_Click with the OTH type and caption.
    /// </summary>
    protected void lnkbtnOTH_Click(object sender, EventArgs e)
    {
        DataSet DS;
        GetSelectedPeriod();
        DS = obj.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.OTH, ref ErrMsg);

        if (DS != null)
        {
            if (DS.Tables[0].Rows.Count > 0)
            {
                lblCap.Text = "Showing Details for, " + lnkbtnOTH.Text;
            }
            else
            {
                lblCap.Text = "No records found.";
            }  
            if (ErrMsg != "")
            {
                Session["ErrorMsg"] = ErrMsg;
                Response.Redirect("ErrorPage.aspx");
                ErrMsg = "";
            }
            else
            {
                GridView1.DataSource = DS;
                GridView1.DataBind();
            }
        }
    }
    /// <summary>
    /// CO ledger, same steps as lnkbtnSL_Click with the CO type and caption.
    /// </summary>
    protected void lnkbtnCO_Click(object sender, EventArgs e)
    {
        DataSet DS;
        GetSelectedPeriod();
        DS = obj.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.CO, ref ErrMsg);

        if (DS != null)
        {
            if (DS.Tables[0].Rows.Count > 0)
            {
                lblCap.Text = "Showing Details for, " + lnkbtnCO.Text;
            }
            else
            {
                lblCap.Text = "No records found.";
            }  
            if (ErrMsg != "")
            {
                Session["ErrorMsg"] = ErrMsg;
                Response.Redirect("ErrorPage.aspx");
                ErrMsg = "";
            }
            else
            {
                GridView1.DataSource = DS;
                GridView1.DataBind();
            }


        }

    }

    /// <summary>
    /// Turns the selected drpPeriod text back into obj.FromYear and obj.ToYear, and sets
    /// obj.EmpCode by the same MgrDesk rule as FillCombo. Splitting "April , 2019 - March , 2020"
    /// gives April, 2019, March, 2020. Each bound is the year text followed by
    /// General.ReturnMonthID of the month name, converted with Convert.ToInt32. With no selected
    /// text, nothing on obj changes.
    /// </summary>
    private void GetSelectedPeriod()
    {
        string ArrFromDate="";
        string ArrToDate="";
        string[] strarr;

        if (drpPeriod.Text != "")
        {
            string[] B = new string[2];
            B[0] = " , ";
            B[1] = " - ";
            // Both separators go into one split, so the parts come out in the order month, year,
            // month, year, which the indexes below expect.
            strarr = drpPeriod.Text.Split(B,StringSplitOptions.RemoveEmptyEntries);
            ArrFromDate = strarr[1] + General.ReturnMonthID(strarr[0]);
            ArrToDate = strarr[3] + General.ReturnMonthID(strarr[2]);

            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            {
                obj.EmpCode = General.GetCurrentEmp();
            }  
            else
            {
                obj.EmpCode = Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")));
            }  

            obj.FromYear = Convert.ToInt32(ArrFromDate);
            obj.ToYear = Convert.ToInt32(ArrToDate);
        }
    }
    /// <summary>
    /// Right-aligns every column after the first, in data rows and the header. Any data cell whose
    /// text starts with a digit is rewritten to two decimals: "12.5" becomes "12.50" and "7"
    /// becomes "7.00". Cells starting with another character, such as a minus sign, keep their
    /// text. The column count of the first row is used for every row.
    /// </summary>
    private void FormatLeaveGrid()
    {
        int IntCounter1 = 0;
        int IntCounter2 = 0;

        // With no data rows nothing is changed, the header included.
        if (GridView1.Rows.Count > 0)
        {
            for (IntCounter2 = 0; IntCounter2 <= GridView1.Rows.Count - 1; IntCounter2++)
            {
                for (IntCounter1 = 0; IntCounter1 <= GridView1.Rows[0].Cells.Count - 1; IntCounter1++)
                {

                    if (IntCounter1 > 0)
                    {
                        GridView1.Rows[IntCounter2].Cells[IntCounter1].HorizontalAlign = HorizontalAlign.Right;
                        if (char.IsNumber(GridView1.Rows[IntCounter2].Cells[IntCounter1].Text, 0))
                        {
                            GridView1.Rows[IntCounter2].Cells[IntCounter1].Text = string.Format("{0:0.00}", Convert.ToSingle(GridView1.Rows[IntCounter2].Cells[IntCounter1].Text));
                        }
                    }
                }
            }
            // Set alignment for Header Column
            for (IntCounter1 = 0; IntCounter1 <= GridView1.HeaderRow.Cells.Count - 1; IntCounter1++)
            {

                if (IntCounter1 > 0)
                {
                    GridView1.HeaderRow.Cells[IntCounter1].HorizontalAlign = HorizontalAlign.Right;
                }
            }
        }

    }

    /// <summary>
    /// DataBound fires after every row is bound and after RowDataBound has renamed the header
    /// cells, so the formatting works on the final grid.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        FormatLeaveGrid();
    }

    /// <summary>
    /// For each leave type the image and the link do the same thing, so each image handler only
    /// forwards to the matching link handler.
    /// </summary>
    protected void ImageButtonSL_Click(object sender, ImageClickEventArgs e)
    {
       lnkbtnSL_Click(sender, e);
    }

    protected void ImageButtonCL_Click(object sender, ImageClickEventArgs e)
    {
       lnkbtnCL_Click(sender, e);
    }

    protected void ImageButtonPL_Click(object sender, ImageClickEventArgs e)
    {
       lnkbtnPL_Click(sender, e);
    }

    protected void ImageButtonOTH_Click(object sender, ImageClickEventArgs e)
    {
        lnkbtnOTH_Click(sender, e);
    }

    protected void ImageButtonCO_Click(object sender, ImageClickEventArgs e)
    {
        lnkbtnCO_Click(sender, e);
    }

    /// <summary>
    /// Starts a new SL leave application. TransNo "0" is put in the session before the redirect,
    /// and the kept mnusr value is appended. When none was kept, the URL ends with a bare '&amp;'.
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        Session["TransNo"] = "0";
        Response.Redirect("EmpLeaveApp.aspx?AddComments=SL&" + hdnBackPageMnu.Value);
    }

    /// <summary>
    /// Same as LinkButton1_Click, for CL.
    /// </summary>
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        Session["TransNo"] = "0";
        Response.Redirect("EmpLeaveApp.aspx?AddComments=CL&" + hdnBackPageMnu.Value);
    }

    /// <summary>
    /// Same as LinkButton1_Click, for PL.
    /// </summary>
    protected void LinkButton3_Click(object sender, EventArgs e)
    {
        Session["TransNo"] = "0";
        Response.Redirect("EmpLeaveApp.aspx?AddComments=PL&" + hdnBackPageMnu.Value);
    }

    /// <summary>
    /// Same as LinkButton1_Click, for CO.
    /// </summary>
    protected void LinkButton4_Click(object sender, EventArgs e)
    {
        Session["TransNo"] = "0";
        Response.Redirect("EmpLeaveApp.aspx?AddComments=CO&" + hdnBackPageMnu.Value);
    }

    /// <summary>
    /// Same as LinkButton1_Click, for OTH.
    /// </summary>
    protected void LinkButton5_Click(object sender, EventArgs e)
    {
        Session["TransNo"] = "0";
        Response.Redirect("EmpLeaveApp.aspx?AddComments=OTH&" + hdnBackPageMnu.Value);
    }

    /// <summary>
    /// The master page and theme can only be changed in PreInit, before the page builds its
    /// controls. The manager-desk master is used only when the decoded MgrDesk value is non-empty.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) != "")
        {
            this.MasterPageFile = "~/MISHR/ManagerDesk.master";
        }  
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Renames the known header captions, matched case-insensitively, into two-line HTML with
    /// &lt;br&gt;. It also sets column widths: 22% for Month and 13% for each of the other six,
    /// which adds up to 100% when all seven appear. Captions not listed keep their text and width.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Data rows have indexes from 0, so -1 picks out the header here.
        if (e.Row.RowIndex == -1) // Header
        {
            for (int c = 0; c < e.Row.Cells.Count; c++)
            {
                switch (e.Row.Cells[c].Text.ToLower())
                {
                    case "month":
                        e.Row.Cells[c].Text = "Month";
                        e.Row.Cells[c].Width = Unit.Percentage(22);
                        break;
                    case "opening balance":
                        e.Row.Cells[c].Text ="Opening<br>Balance";
                        e.Row.Cells[c].Width = Unit.Percentage(13);
                        break;
                    case "leave used":
                        e.Row.Cells[c].Text = "Leave<br>Used";
                        e.Row.Cells[c].Width = Unit.Percentage(13);
                        break;
                    case "monthly addition":
                        e.Row.Cells[c].Text = "Monthly<br>Addition";
                        e.Row.Cells[c].Width = Unit.Percentage(13);
                        break;
                    case "credit leave":
                        e.Row.Cells[c].Text = "Credit<br>Leave";
                        e.Row.Cells[c].Width = Unit.Percentage(13);
                        break;
                    case "leave encash":
                        e.Row.Cells[c].Text = "Leave<br>Encash";
                        e.Row.Cells[c].Width = Unit.Percentage(13);
                        break;
                    case "closing balance":
                        e.Row.Cells[c].Text = "Closing<br>Balance";
                        e.Row.Cells[c].Width = Unit.Percentage(13);
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Forwards to lnkbtnL1_Click; the L2 to L5 image handlers below do the same for their types.
    /// </summary>
    protected void ImageButtonL1_Click(object sender, ImageClickEventArgs e)
    {
        lnkbtnL1_Click(sender, e);
    }

    protected void ImageButtonL2_Click(object sender, ImageClickEventArgs e)
    {
        lnkbtnL2_Click(sender, e);
    }

    protected void ImageButtonL3_Click(object sender, ImageClickEventArgs e)
    {
       lnkbtnL3_Click(sender, e);
    }

    protected void ImageButtonL4_Click(object sender, ImageClickEventArgs e)
    {
        lnkbtnL4_Click(sender, e);
    }

    protected void ImageButtonL5_Click(object sender, ImageClickEventArgs e)
    {
        lnkbtnL5_Click(sender, e);
    }

    /// <summary>
    /// L1 ledger, same steps as lnkbtnSL_Click with the L1 type and caption.
    /// </summary>
    protected void lnkbtnL1_Click(object sender, EventArgs e)
    {
        DataSet DS;
        GetSelectedPeriod();
        DS = obj.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.L1, ref ErrMsg);

        if (DS != null)
        {
            if (DS.Tables[0].Rows.Count > 0)
            {
                lblCap.Text = "Showing Details for, " + lnkbtnL1.Text;        
            }
            else
            {
                lblCap.Text = "No records found.";
            }   
            if (ErrMsg != "")
            {
                Session["ErrorMsg"] = ErrMsg;
                Response.Redirect("ErrorPage.aspx");
                ErrMsg = "";
            }
            else
            {
                GridView1.DataSource = DS;
                GridView1.DataBind();
            }
        }
    }
    /// <summary>
    /// L2 ledger, same steps as lnkbtnSL_Click with the L2 type and caption.
    /// </summary>
    protected void lnkbtnL2_Click(object sender, EventArgs e)
    {
        DataSet DS;
        GetSelectedPeriod();
        DS = obj.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.L2, ref ErrMsg);

        if (DS != null)
        {
            if (DS.Tables[0].Rows.Count > 0)
            {
                lblCap.Text = "Showing Details for, " + lnkbtnL2.Text;
            }
            else
            {
                lblCap.Text = "No records found.";
            }   
            if (ErrMsg != "")
            {
                Session["ErrorMsg"] = ErrMsg;
                Response.Redirect("ErrorPage.aspx");
                ErrMsg = "";
            }
            else
            {
                GridView1.DataSource = DS;
                GridView1.DataBind();
            }

        }
    }
    /// <summary>
    /// L3 ledger, same steps as lnkbtnSL_Click with the L3 type and caption.
    /// </summary>
    protected void lnkbtnL3_Click(object sender, EventArgs e)
    {
        DataSet DS;
        GetSelectedPeriod();
        DS = obj.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.L3, ref ErrMsg);

        if (DS != null)
        {
            if (DS.Tables[0].Rows.Count > 0)
            {
                lblCap.Text = "Showing Details for, " + lnkbtnL3.Text;
            }
            else
            {
                lblCap.Text = "No records found.";
            }   
            if (ErrMsg != "")
            {
                Session["ErrorMsg"] = ErrMsg;
                Response.Redirect("ErrorPage.aspx");
                ErrMsg = "";
            }
            else
            {
                GridView1.DataSource = DS;
                GridView1.DataBind();
            }

        }

    }
    /// <summary>
    /// L4 ledger, same steps as lnkbtnSL_Click with the L4 type and caption.
    /// </summary>
    protected void lnkbtnL4_Click(object sender, EventArgs e)
    {
        DataSet DS;
        GetSelectedPeriod();
        DS = obj.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.L4, ref ErrMsg);

        if (DS != null)
        {
            if (DS.Tables[0].Rows.Count > 0)
            {
                lblCap.Text = "Showing Details for, " + lnkbtnL4.Text;
            }
            else
            {
                lblCap.Text = "No records found.";
            }   
            if (ErrMsg != "")
            {
                Session["ErrorMsg"] = ErrMsg;
                Response.Redirect("ErrorPage.aspx");
                ErrMsg = "";
            }
            else
            {
                GridView1.DataSource = DS;
                GridView1.DataBind();
            }

        }
    }
    /// <summary>
    /// L5 ledger, same steps as lnkbtnSL_Click with the L5 type and caption.
    /// </summary>
    protected void lnkbtnL5_Click(object sender, EventArgs e)
    {
        DataSet DS;
        GetSelectedPeriod();
        DS = obj.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.L5, ref ErrMsg);

        if (DS != null)
        {
            if (DS.Tables[0].Rows.Count > 0)
            {
                lblCap.Text = "Showing Details for, " + lnkbtnL5.Text;
            }
            else
            {
                lblCap.Text = "No records found.";
            }   
            if (ErrMsg != "")
            {
                Session["ErrorMsg"] = ErrMsg;
                Response.Redirect("ErrorPage.aspx");
                ErrMsg = "";
            }
            else
            {
                GridView1.DataSource = DS;
                GridView1.DataBind();
            }

        }
    }

    /// <summary>
    /// Adds to one leave link's caption each user attendance type name whose SpineType equals
    /// mSpineType. The type table is loaded once through DailyAttendance.FillAttenType(false) and
    /// kept in ViewState["AttenType"], so later calls in the same load, and on postbacks, reuse it.
    /// The filter uses mSpineType as passed; only then is it remapped to choose the link, so "CO-"
    /// rows go to lnkbtnCO and "OD" becomes an empty code that matches no link.
    /// </summary>
    public void GetUserLeaveType(string mSpineType)
    {
        SpineAttendance.DailyAttendance objshift = null;
        DataView dv = new DataView();
        int cc = 0;

        if (ViewState["AttenType"] != null)
        {
            dv.Table = (DataTable)ViewState["AttenType"];
        }
        else
        {
            objshift = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
            dv.Table = objshift.FillAttenType(false).Tables[0];
            ViewState["AttenType"] = dv.Table;
        }

        // An empty table adds nothing to any caption.
        if (dv.Count > 0)
        {
            // The filter is set before the loop because the remapping inside the loop changes
            // mSpineType. After the first row, "CO-" is already "CO", which the checks below
            // expect.
            dv.RowFilter = "SpineType='" + mSpineType + "'";
            // CurrentRows keeps deleted rows out of the count and the loop.
            dv.RowStateFilter = DataViewRowState.CurrentRows;

            for (cc = 0; cc < dv.Count; cc++)
            {
                if (mSpineType == "OD") { mSpineType = ""; }
                if (mSpineType == "CO-") { mSpineType = "CO"; }

                if (mSpineType == "CL")
                {
                    // A name is skipped when the caption already contains it as a substring, so
                    // repeated rows add nothing. For example, caption "AB, CD" with name "B" stays
                    // as it is.
                    if (lnkbtnCL.Text.Contains(Convert.ToString(dv[cc]["UserAttenType"])) == false)
                    {
                        lnkbtnCL.Text = lnkbtnCL.Text + ", " + Convert.ToString(dv[cc]["UserAttenType"]);
                    }
                    
                }
                else if (mSpineType == "PL")
                {
                    if (lnkbtnPL.Text.Contains(Convert.ToString(dv[cc]["UserAttenType"])) == false)
                    {
                        lnkbtnPL.Text = lnkbtnPL.Text + ", " + Convert.ToString(dv[cc]["UserAttenType"]);
                    }
                    
                }
                else if (mSpineType == "SL")
                {
                    if (lnkbtnSL.Text.Contains(Convert.ToString(dv[cc]["UserAttenType"])) == false)
                    {
                        lnkbtnSL.Text = lnkbtnSL.Text + ", " + Convert.ToString(dv[cc]["UserAttenType"]);
                    }
                    
                }
                else if (mSpineType == "OL")
                {
                    
                    if (lnkbtnOTH.Text.Contains(Convert.ToString(dv[cc]["UserAttenType"])) == false)
                    {
                        lnkbtnOTH.Text = lnkbtnOTH.Text + ", " + Convert.ToString(dv[cc]["UserAttenType"]);
                    }   
                }
                else if (mSpineType == "CO")
                {
                    if (lnkbtnCO.Text.Contains(Convert.ToString(dv[cc]["UserAttenType"])) == false)
                    {
                        lnkbtnCO.Text = lnkbtnCO.Text + ", " + Convert.ToString(dv[cc]["UserAttenType"]);
                    }
                    
                }
                else if (mSpineType == "L1")
                {
                    if (lnkbtnL1.Text.Contains(Convert.ToString(dv[cc]["UserAttenType"])) == false)
                    {
                        lnkbtnL1.Text = lnkbtnL1.Text + ", " + Convert.ToString(dv[cc]["UserAttenType"]);
                    }
                    
                }
                else if (mSpineType == "L2")
                {
                    if (lnkbtnL2.Text.Contains(Convert.ToString(dv[cc]["UserAttenType"])) == false)
                    {
                        lnkbtnL2.Text = lnkbtnL2.Text + ", " + Convert.ToString(dv[cc]["UserAttenType"]);
                    }
                    
                }
                else if (mSpineType == "L3")
                {
                    if (lnkbtnL3.Text.Contains(Convert.ToString(dv[cc]["UserAttenType"])) == false)
                    {
                        lnkbtnL3.Text = lnkbtnL3.Text + ", " + Convert.ToString(dv[cc]["UserAttenType"]);
                    }
                    
                }
                else if (mSpineType == "L4")
                {
                    if (lnkbtnL4.Text.Contains(Convert.ToString(dv[cc]["UserAttenType"])) == false)
                    {
                        lnkbtnL4.Text = lnkbtnL4.Text + ", " + Convert.ToString(dv[cc]["UserAttenType"]);
                    }
                    
                }
                else if (mSpineType == "L5")
                {
                    if (lnkbtnL5.Text.Contains(Convert.ToString(dv[cc]["UserAttenType"])) == false)
                    {
                        lnkbtnL5.Text = lnkbtnL5.Text + ", " + Convert.ToString(dv[cc]["UserAttenType"]);
                    }
                    
                }
            }

            dv.RowFilter = "";
        }
    }


    /// <summary>
    /// Overload taking EventArgs; it forwards to lnkbtnSL_Click like the ImageClickEventArgs
    /// version above, and the ones below do the same for their types.
    /// </summary>
    protected void ImageButtonSL_Click(object sender, EventArgs e)
    {
       lnkbtnSL_Click(sender, e);
    }

    protected void ImageButtonCL_Click(object sender, EventArgs e)
    {
      lnkbtnCL_Click(sender, e);
    }

    protected void ImageButtonPL_Click(object sender, EventArgs e)
    {
      lnkbtnPL_Click(sender, e);
    }

    protected void ImageButtonCO_Click(object sender, EventArgs e)
    {
      lnkbtnCO_Click(sender, e);
    }

    protected void ImageButtonOTH_Click(object sender, EventArgs e)
    {
      lnkbtnOTH_Click(sender, e);
    }
    /// <summary>
    /// EventArgs overload for L1, forwarding like its ImageClickEventArgs twin; L2 to L5 follow.
    /// </summary>
    protected void ImageButtonL1_Click(object sender, EventArgs e)
    {
      lnkbtnL1_Click(sender, e);
    }

    protected void ImageButtonL2_Click(object sender, EventArgs e)
    {
      lnkbtnL2_Click(sender, e);
    }

    protected void ImageButtonL3_Click(object sender, EventArgs e)
    {
      lnkbtnL3_Click(sender, e);
    }

    protected void ImageButtonL4_Click(object sender, EventArgs e)
    {
      lnkbtnL4_Click(sender, e);
    }

    protected void ImageButtonL5_Click(object sender, EventArgs e)
    {
      lnkbtnL5_Click(sender, e);
    }
}
