/*
 * Builds an employee's tax declaration sheet for the current April–March financial year and saves
 * each declared deduction, investment, income and monthly rent as its own record. On first load,
 * Page_Load works out the year's dates and stores them in hidden fields, warns about records
 * already declared, fills default narrations and Metro/Non-Metro lists, and builds a 12-row rent
 * grid through DTforHRA; it may disable saving once Form16 exists. During later postbacks, the
 * fill* handlers and FillValues copy a value typed in one month into the later empty months of the
 * year. On save, btnSave_Click checks PAN numbers and rent rules through CheckRentPaidAmt, turns
 * the form into a DataTable with DeclarationSheet, and passes each row to TaxProjection.AddPerks.
 * It then notifies approvers by email, SMS and possibly WhatsApp before redirecting to PerkList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Globalization;
using Microsoft.VisualBasic;
using SpineEssData;
using BridaFen;
using SpineCommon;

public partial class InvDecSheet : System.Web.UI.Page
{
    /// <summary>
    /// Employee record, loaded on first load and loaded again inside DeclarationSheet; page fields
    /// do not survive between requests, so nothing set here carries into a postback.
    /// </summary>
    private EmpInfo objEmpInfo = null;
    /// <summary>
    /// Metro/Non-Metro code from the employee record, used by FillCombo as the default choice. It
    /// is set only during first load, so on postbacks it stays empty and FillCombo leaves the first
    /// item selected.
    /// </summary>
    string strStayingIn = "";
    HRUserSetup.PayslipUserSetUp objUserSetup = null;
    /// <summary>
    /// Result of CheckNaration. Because this field hides Page.IsValid, btnSave_Click reaches the
    /// validator result through this.Page, whose static type is Page.
    /// </summary>
    bool IsValid = true;
    /// <summary>
    /// Menu id passed to GetPageRestrictBasedEmpList in btnSave_Click, so that only employees with
    /// access to that page receive the declaration notice.
    /// </summary>
    const int mnuApprovePerkExemptionEntries = 442;
    /// <summary>
    /// Column positions matching the order in which DTforHRA adds its columns: MonthNo 0, Month 1,
    /// Amount 2, StayingIn 3, owner name 4, owner PAN 5, owner address 6.
    /// </summary>
    const int cMonthNo = 0;
    const int cMonth = 1;
    const int cAmount = 2;
    const int cStayingIn = 3;
    const int cHOwnerName = 4;
    const int cHOwnerPanNo = 5;
    const int cHOwnerAddress = 6;
    /// <summary>
    /// TaxProjection helper; each method that needs it creates a fresh instance from the session's
    /// Provider before use.
    /// </summary>
    private TaxProjection obj;
    private StringBuilder sb;
    /// <summary>
    /// Rows built by DeclarationSheet during save, one per entry that will be stored.
    /// </summary>
    private DataTable dTable;
    #region Protected Members
    /// <summary>
    /// Handles the first request to the page. It returns early if access is denied, or after
    /// disabling Save when Form16 already exists. Any exception is stored in
    /// GlobalFunctions.gException and the user is sent to ErrorPage.aspx.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // The message labels are cleared on every request, postbacks included, so only
            // messages raised by the current request are shown.
            lblErrMsg.Text = string.Empty;
            Label z = lblErrMsgBtm;
            Label aa = lblMsgBtm;
            lblMsg.Text = z.Text = aa.Text = string.Empty;
            // All setup below runs only on the first request; later postbacks rely on view state
            // to keep control values.
            if (!IsPostBack)
            {
                //  This function Validate User Rights for Activating Menu
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    // Access was refused, so the page is left without defaults, grid or PAN flags.
                    return;
                }
                // The page title comes from the mnusr query value.
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                General.GetCurrentEmp();

                // Added For Back Page navegation 
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }
                // After this line, hdnBackPageMnu holds the menu order id for menu 134.
                // btnSave_Click appends it to the PerkList redirect.
                hdnBackPageMnu.Value = "mnusr=menu__" + General.getMenuOrderId(134);


                objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
                objEmpInfo.CallFill_EmpInfo(General.GetCurrentEmp());
                // The stored Metro/Non-Metro choice must be set before FillCombo and DTforHRA run
                // below, because both read strStayingIn.
                strStayingIn = objEmpInfo.StayingIn;

                // A flag value of "1" shows an alert that the sheet suits the old regime only; the
                // page still loads and can still be saved.
                hdnAllowTaRegime.Value = Convert.ToString(objEmpInfo.TaxRegime_2425);
                if (hdnAllowTaRegime.Value == "1")
                {
                    this.Page.ClientScript.RegisterStartupScript(this.Page.GetType(), "alert", "alert('Tax Declaration Sheet Option Suitable For Old Regime Only. To Change Your Regime To Old, Go To Tax Flag Edit Option');", true);
                }


                objUserSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objUserSetup.GetWebNotesSett();

                //Check If Employee Applying For Investment With In Financil year

                DateTime mStartDate = DateTime.Now.Date;
                DateTime mToDate = DateTime.Now.Date;
                string MessageString = string.Empty;
                int RecCount = 0;

                // Sets mStartDate and mToDate to 1 April–31 March of the current financial year,
                // and stores them in hidden fields for CheckRentPaidAmt on later postbacks.
                GetFinancialYearDates(ref mStartDate, ref mToDate);

                obj = new TaxProjection(Convert.ToString(Session["Provider"]));
                RecCount = obj.getExistingExpensesCount(General.GetCurrentEmp(), mStartDate, mToDate, ref MessageString);
                // With no message and a count of, for example, 3, the user sees "You already have
                // 3 record(s)". Otherwise ShowError receives whatever message came back. When the
                // message is empty (meaning the count was zero), the check-note panel is hidden.
                if (MessageString.Trim() == string.Empty && RecCount != 0)
                {
                    Message.ShowInfo(this, "You already have " + RecCount + " record(s) of Declaration !!<br/>Check before more declaration to avoid duplication", "Info");
                }
                else
                {
                    Message.ShowError(this, MessageString, "Error");
                    if (MessageString.Trim() == string.Empty)
                    {
                        pnlCheckNote.Visible = false;
                    }
                }

                Emptyfill();
                // The button disables itself on click to stop a second submission. Because a
                // disabled button does not post itself, the postback reference is called
                // explicitly so that btnSave_Click still fires.
                btnSave.Attributes.Add("onclick", "this.disabled=true;" + ClientScript.GetPostBackEventReference(btnSave, "").ToString());

                // April–December belong to the year that starts now; January–March belong to the
                // year that started last April. For example, in February 2025 the label reads
                // "2024 - 2025".
                if (System.DateTime.Today.Month >= 4 && System.DateTime.Today.Month <= 12)
                {

                    Label5.Text = "* Entries allowed for current financial year only. (" + System.DateTime.Today.Year.ToString() + " - " + Convert.ToString(System.DateTime.Today.Year + 1) + ")";
                }
                else
                {
                    Label5.Text = "* Entries allowed for current financial year only. (" + Convert.ToString(System.DateTime.Today.Year - 1) + " - " + Convert.ToString(System.DateTime.Today.Year) + ")";
                }


                // Narration defaults are what DeclarationSheet saves unless the user edits them.
                SetDefaultNarration();

                string TSheet_FY = "";
                string strSYear = System.DateTime.Now.ToShortDateString();
                // TSheet_FY is the last two digits of both years. For example, June 2024 gives
                // "24"+"25" = "2425", and February 2025 gives the same "2425". The short date
                // string is parsed back with the same culture it was written in.
                if (Convert.ToDateTime(strSYear).Month > 3) TSheet_FY = Convert.ToString(Convert.ToDateTime(strSYear).Year).Substring(2, 2) + Convert.ToString(Convert.ToDateTime(strSYear).Year + 1).Substring(2, 2);
                else TSheet_FY = Convert.ToString(Convert.ToDateTime(strSYear).Year - 1).Substring(2, 2) + Convert.ToString(Convert.ToDateTime(strSYear).Year).Substring(2, 2);
                string TSheet_TSheetCode, TSheet_Desc, TSheet_InvType;
                TSheet_TSheetCode = "";
                TSheet_Desc = "";
                TSheet_InvType = "";
                string ParentTSheetCode, ParentDesc, ParentInvType;
                ParentTSheetCode = "";
                ParentDesc = "";
                ParentInvType = "";

                obj = null;
                obj = new TaxProjection(Convert.ToString(Session["Provider"]));
                // Looks up the 80D amounts already recorded for self and for parents. The value
                // comes back through TSheet_Desc, and Val turns any non-numeric or null text into
                // 0 before it is shown.
                obj.GetPaymentLimit(General.GetCurrentEmp(), TSheet_FY, mStartDate, mToDate, "dec", "Deduction U/S 80D", ref TSheet_Desc, ref TSheet_TSheetCode, ref TSheet_InvType);
                lbl80DPaidSelf.Text = Convert.ToString(Conversion.Val(TSheet_Desc ?? ""));
                obj.GetPaymentLimit(General.GetCurrentEmp(), TSheet_FY, mStartDate, mToDate, "dec", "Deduction U/S 80D-Paid For Parents", ref ParentDesc, ref ParentTSheetCode, ref ParentInvType);
                lbl80DPaidParent.Text = Convert.ToString(Conversion.Val(ParentDesc ?? ""));
                // On a web payroll database, the PF row is shown and tdInvPS is hidden; otherwise
                // the reverse.
                if (GlobalFunctions.IsWebPayrollDB())
                {
                    trInvInPF.Visible = true;
                    tdInvPS.Visible = trInvInPF.Visible == false;
                    // Builds yyyyMM numbers for the PF total query, padding single-digit months.
                    // For example, April 2024 gives 202404 and March 2025 gives 202503.
                    string strFromDt = mStartDate.Year.ToString() + (mStartDate.Month.ToString().Length == 1 ? "0" + mStartDate.Month.ToString() : mStartDate.Month.ToString());
                    string strToDt = mToDate.Year.ToString() + (mToDate.Month.ToString().Length == 1 ? "0" + mToDate.Month.ToString() : mToDate.Month.ToString());
                    decimal TSheet_FixAmt = 0;
                    obj.ReturnPFTotal(General.GetCurrentEmp(), Convert.ToInt32(strFromDt), Convert.ToInt32(strToDt), ref TSheet_FixAmt);
                    txtInvPF2.Text = Convert.ToString(Conversion.Val(TSheet_FixAmt));

                    // The 80C total label starts from the PF total for the year.
                    lbl80CTotal.Text = txtInvPF2.Text;
                }
                else
                {
                    trInvInPF.Visible = false;
                    tdInvPS.Visible = trInvInPF.Visible == false;
                }
                // Each month's dropdown gets the Metro/Non-Metro items with the employee's
                // default.
                FillCombo(drpJan);
                FillCombo(drpFeb);
                FillCombo(drpMar);
                FillCombo(drpApr);
                FillCombo(drpMay);
                FillCombo(drpJun);
                FillCombo(drpJul);
                FillCombo(drpAug);
                FillCombo(drpSep);
                FillCombo(drpOct);
                FillCombo(drpNov);
                FillCombo(drpDec);
                // Building the rent grid fires GridView1_RowDataBound for every month row.
                DTforHRA();
                // The configured notes are stored HTML-encoded and are decoded here into the div's
                // markup.
                if (Convert.ToString(objUserSetup.TaxProjectionNotes ?? "") != "")
                {
                    divNotes.InnerHtml = Server.HtmlDecode(Convert.ToString(objUserSetup.TaxProjectionNotes ?? ""));
                }



                // A fresh setup object is loaded for the Form16 settings; the earlier one held
                // only the web notes.
                objUserSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objUserSetup.getForm16StdSetup();
                // When investments are restricted and Form16 exists for the year starting in
                // mStartDate.Year (for example 2024 for 2024-25), Save is disabled. The return
                // also skips filling the two PAN-validation hidden fields below.
                if (Convert.ToInt32(Conversion.Val(objUserSetup.mRestrictInvest)) == 1)
                {
                    obj = new TaxProjection(Convert.ToString(Session["Provider"]));
                    if (obj.CheckIsForm16Exist(General.GetCurrentEmp(), Convert.ToInt32(Conversion.Val(mStartDate.Year))))
                    {
                        Message.ShowError(this, "* Can not Submit Tax Declaration Sheet as Form16 has been generated. ", "Error");
                        btnSave.Enabled = false;
                        return;
                    }
                }


                // A value of "0" in these fields makes btnSave_Click and CheckRentPaidAmt check
                // PAN format for lender and landlord. Hidden fields keep the flags across
                // postbacks.
                hdnValidatePanNoL.Value = Convert.ToString(objUserSetup.mValidatePanNoL);
                hdnValidatePanNoO.Value = Convert.ToString(objUserSetup.mValidatePanNoO);
            }

        }
        catch (Exception ex)
        {
           GlobalFunctions.gException = ex;
           Response.Redirect("ErrorPage.aspx");
        }

    }

    #endregion Protected Members
    #region Private Members
    /// <summary>
    /// Sets the 1 April–31 March range that contains today. Before April the year started last
    /// calendar year, so on 15 January 2025 the range is 1 April 2024–31 March 2025. Dates are
    /// built as mm/dd/yyyy text, passed through FormatDate for the India locale, and then parsed.
    /// An exception is swallowed, leaving any value not yet assigned as the caller passed it.
    /// </summary>
    private void GetFinancialYearDates(ref DateTime startDate, ref DateTime endDate)
    {
        try
        {
            if (DateTime.Today.Month < 4)
            {
                startDate = Convert.ToDateTime(GlobalFunctions.FormatDate("04/01/" + Convert.ToString(System.DateTime.Today.Year - 1), (int)GlobalFunctions.Locale.India)).Date;
                endDate = Convert.ToDateTime(GlobalFunctions.FormatDate("03/31/" + Convert.ToString(System.DateTime.Today.Year), (int)GlobalFunctions.Locale.India)).Date;
            }
            else
            {
                startDate = Convert.ToDateTime(GlobalFunctions.FormatDate("04/01/" + Convert.ToString(System.DateTime.Today.Year), (int)GlobalFunctions.Locale.India)).Date;
                endDate = Convert.ToDateTime(GlobalFunctions.FormatDate("03/31/" + Convert.ToString(System.DateTime.Today.Year + 1), (int)GlobalFunctions.Locale.India)).Date;
            }
            // The dates are written as text here and read back with Convert.ToDateTime in
            // CheckRentPaidAmt under the same culture.
            hdnFromDate.Value = Convert.ToString(startDate);
            hdnToDate.Value = Convert.ToString(endDate);
        }
        catch { }
    }
    /// <summary>
    /// Clearing first keeps repeated calls from adding duplicate items. The stored employee value
    /// is applied only when present, and it is expected to be "M" or "N".
    /// </summary>
    private void FillCombo(DropDownList drp)
    {
        drp.Items.Clear();
        drp.Items.Add(new ListItem("Metro", "M"));
        drp.Items.Add(new ListItem("Non-Metro", "N"));
        if (strStayingIn != "") drp.SelectedValue = strStayingIn;
    }

    /// <summary>
    /// Default narrations for each section. DeclarationSheet HTML-encodes whatever is in these
    /// boxes and saves it as InvNarration.
    /// </summary>
    private void SetDefaultNarration()
    {
        txtNarr1.Text = "Mediclaim Premium"; txtNarr1a.Text = "Deduction U/S 80D";
        txtNarr2.Text = "Interest Paid On Housing Loan";
        txtNarr3A.Text = "Pension Scheme Investments and ULIP";
        txtNarr3B.Text = "Housing Loan Principal Repayment"; txtNarr3C.Text = "PPF";
        txtNarr3D.Text = "Home Loan Account Of National Housing Bank";
        txtNarr3E.Text = "LIC"; txtNarr3F.Text = "NSC";
        txtNarr3G.Text = "Mutual Funds";
        txtNarr3H.Text = "ELSS - Equity Link Saving Scheme Of Mutual Funds"; txtNarr3I.Text = "Tuition Fees For Full Time Education";
        txtNarr3J.Text = "Fixed Deposits In Banks";
        txtNarr3K.Text = "5 Years Term Deposit An Account Under Post Office";
        txtNarr3L.Text = "Others";
        txtNarr5.Text = "Deduction U/S 80DD";
        txtNarr6.Text = "Deduction U/S 80-DDB";
        txtNarr7.Text = "Deduction U/S 80-E";
        txtNarr8.Text = "Deduction U/S 80-U";
        txtNarr9.Text = "Deduction U/S 80G";
        txtNarr10.Text = "Deduction U/S 80CCD 2";
        txtNarr11.Text = "First HSG Loan Interest Ded. 80EE";
        txtNarr12.Text = "Deduction U/S 80CCD 1B";         
        txt80EEANarr.Text = "Deduction U/S 80EEA";
        txt80EEBNarr.Text = "Deduction U/S 80EEB";
        txt80TTANarr.Text = "Deduction U/S 80TTA";
        txt80GGCNarr.Text = "Deduction U/S 80GGC";
        txt80TTBNarr.Text = "Deduction U/S 80TTB";
        txtPTENarr.Text = "P.T. Paid by employee";
        txt80GGNarr.Text = "Deduction U/S 80GG";
        txt80CCGNarr.Text = "Rajiv Gandhi Equity Saving Scheme 80CCG";
    }

    /// <summary>
    /// Turns the form into one table row per declared entry. Fixed sections are added only when
    /// their amount, read with Conversion.Val, is above 0; text such as "abc" reads as 0 and adds
    /// nothing. Rent adds up to twelve month rows. Columns are addressed by index: 0 InvType, 1
    /// InvDesc, 2 InvSection, 3 InvNarration, 4 InvAmt, 5 InvDate, 6 owner PAN, 7 owner name, 8–11
    /// address lines, 12 LenderType, 13 DocName.
    /// </summary>
    private DataTable DeclarationSheet()
    {
        objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
        objEmpInfo.CallFill_EmpInfo(General.GetCurrentEmp());

        DataTable InTab = new DataTable("InTab");
        DataRow dr;
        //Dates of Deductions
        DateTime EntryDt;
        // Joining date, used below to move rent dates that fall before it.
        DateTime JoinDt = Convert.ToDateTime(objEmpInfo.DoJoin);
        try
        {
            DataColumn dc1 = new DataColumn("InvType", Type.GetType("System.String"));
            DataColumn dc2 = new DataColumn("InvDesc", Type.GetType("System.String"));
            DataColumn dc3 = new DataColumn("InvSection", Type.GetType("System.String"));
            DataColumn dc4 = new DataColumn("InvNarration", Type.GetType("System.String"));
            DataColumn dc5 = new DataColumn("InvAmt", Type.GetType("System.Double"));
            //Dates of Deductions
            DataColumn dc6 = new DataColumn("InvDate", Type.GetType("System.DateTime"));
            // Rows other than rent never set InvDate, so they take today's date from this default.
            dc6.DefaultValue = DateTime.Today.Date;
            DataColumn dc7 = new DataColumn("HOwnerPan", Type.GetType("System.String"));

            DataColumn dc8 = new DataColumn("HOwnerName", Type.GetType("System.String"));
            DataColumn dc9 = new DataColumn("HOwnerAdd1", Type.GetType("System.String"));
            DataColumn dc10 = new DataColumn("HOwnerAdd2", Type.GetType("System.String"));
            DataColumn dc11 = new DataColumn("HOwnerAdd3", Type.GetType("System.String"));
            DataColumn dc12 = new DataColumn("HOwnerAdd4", Type.GetType("System.String"));
            DataColumn dc13 = new DataColumn("LenderType", Type.GetType("System.String"));

            DataColumn dc14 = new DataColumn("DocName", Type.GetType("System.String"));

            InTab.Columns.Add(dc1); InTab.Columns.Add(dc2);
            InTab.Columns.Add(dc3);
            InTab.Columns.Add(dc4); InTab.Columns.Add(dc5);
            InTab.Columns.Add(dc6); InTab.Columns.Add(dc7);

            InTab.Columns.Add(dc8);
            InTab.Columns.Add(dc9);
            InTab.Columns.Add(dc10);
            InTab.Columns.Add(dc11);
            InTab.Columns.Add(dc12);
            InTab.Columns.Add(dc13);
            InTab.Columns.Add(dc14);



            dr = InTab.NewRow();
            dr[0] = "Deduction U/S 80D"; dr[1] = "Mediclaim Premium"; dr[2] = "80-D";
            // The narration is HTML-encoded before CheckNaration sees it, so the encoded text is
            // what gets validated and saved.
            dr[3] = Server.HtmlEncode(txtNarr1.Text); dr[4] = Conversion.Val(txtAmt1.Text ?? "");
            // The row is filled first and added only when the amount is positive; a zero or
            // negative amount leaves it out.
            if (Conversion.Val(txtAmt1.Text ?? "") > 0) InTab.Rows.Add(dr);



            dr = InTab.NewRow();
            dr[0] = "Deduction U/S 80D-Paid For Parents"; dr[1] = "Mediclaim Premium"; dr[2] = "80-D";
            dr[3] = Server.HtmlEncode(txtNarr1a.Text); dr[4] = Conversion.Val(txtAmt1a.Text ?? "");
            if (Conversion.Val(txtAmt1a.Text ?? "") > 0) InTab.Rows.Add(dr);

            dr = InTab.NewRow();
            // Housing loan interest also carries the lender's PAN, name, address lines and lender
            // type in the owner columns.
            dr[0] = "Housing loan interest payment ( as Loss )"; dr[1] = "Interest Paid On Housing Loan"; dr[2] = "24(1 )(vi)";
            dr[3] = Server.HtmlEncode(txtNarr2.Text); dr[4] = Conversion.Val(txtAmt2.Text ?? "");
            dr[6] = txtLenderPanNo.Text.Trim();
            dr[7] = txtLenderName.Text.Trim();
            dr[8] = txtAddressLine1.Text.Trim();
            dr[9] = txtAddressLine2.Text.Trim();
            dr[10] = txtAddressLine3.Text.Trim();
            dr[11] = txtAddressLine4.Text.Trim();
            dr[12] = drpLenderType.SelectedValue;
            if (Conversion.Val(txtAmt2.Text ?? "") > 0) InTab.Rows.Add(dr);



            dr = InTab.NewRow();
            dr[0] = "Deduction U/S 80CCC"; dr[1] = "Pension Scheme Investments  & ULIP"; dr[2] = "80-CCC";
            dr[3] = Server.HtmlEncode(txtNarr3A.Text); dr[4] = Conversion.Val(txtAmt3A.Text ?? "");
            if (Conversion.Val(txtAmt3A.Text ?? "") > 0) InTab.Rows.Add(dr);

            dr = InTab.NewRow();
            dr[0] = "Housing loan repayment ( Principle Amount Only. )"; dr[1] = "Housing Loan Principal Repayment"; dr[2] = "80-C";
            dr[3] = Server.HtmlEncode(txtNarr3B.Text); dr[4] = Conversion.Val(txtAmt3B.Text ?? "");
            if (Conversion.Val(txtAmt3B.Text ?? "") > 0) InTab.Rows.Add(dr);

            dr = InTab.NewRow();
            dr[0] = "Investment U/S 80C"; dr[1] = "PPF - Public Provident Fund"; dr[2] = "80-C";
            dr[3] = Server.HtmlEncode(txtNarr3C.Text); dr[4] = Conversion.Val(txtAmt3C.Text ?? "");
            if (Conversion.Val(txtAmt3C.Text ?? "") > 0) InTab.Rows.Add(dr);

            dr = InTab.NewRow();
            dr[0] = "Investment U/S 80C"; dr[1] = "Home Loan Account Of National Housing Bank Fund"; dr[2] = "80-C";
            dr[3] = Server.HtmlEncode(txtNarr3D.Text); dr[4] = Conversion.Val(txtAmt3D.Text ?? "");
            if (Conversion.Val(txtAmt3D.Text ?? "") > 0) InTab.Rows.Add(dr);

            dr = InTab.NewRow();
            dr[0] = "Investment U/S 80C"; dr[1] = "LIC - Life Insurance Premium Directly Paid By Employee"; dr[2] = "80-C";
            dr[3] = Server.HtmlEncode(txtNarr3E.Text); dr[4] = Conversion.Val(txtAmt3E.Text ?? "");
            if (Conversion.Val(txtAmt3E.Text ?? "") > 0) InTab.Rows.Add(dr);

            dr = InTab.NewRow();
            dr[0] = "Investment U/S 80C"; dr[1] = "NSC - National Saving Certificate"; dr[2] = "80-C";
            dr[3] = Server.HtmlEncode(txtNarr3F.Text); dr[4] = Conversion.Val(txtAmt3F.Text ?? "");
            if (Conversion.Val(txtAmt3F.Text ?? "") > 0) InTab.Rows.Add(dr);

            dr = InTab.NewRow();
            dr[0] = "Investment U/S 80C"; dr[1] = "Mutual Funds - Notified Under Clause 23D Of Section 10"; dr[2] = "80-C";
            dr[3] = Server.HtmlEncode(txtNarr3G.Text); dr[4] = Conversion.Val(txtAmt3G.Text ?? "");
            if (Conversion.Val(txtAmt3G.Text ?? "") > 0) InTab.Rows.Add(dr);

            dr = InTab.NewRow();
            dr[0] = "Investment U/S 80C"; dr[1] = "ELSS - Equity Link Saving Scheme Of Mutual Funds"; dr[2] = "80-C";
            dr[3] = Server.HtmlEncode(txtNarr3H.Text); dr[4] = Conversion.Val(txtAmt3H.Text ?? "");
            if (Conversion.Val(txtAmt3H.Text ?? "") > 0) InTab.Rows.Add(dr);

            dr = InTab.NewRow();
            dr[0] = "Investment U/S 80C"; dr[1] = "Tuition Fees For Full Time Education"; dr[2] = "80-C";
            dr[3] = Server.HtmlEncode(txtNarr3I.Text); dr[4] = Conversion.Val(txtAmt3I.Text ?? "");
            if (Conversion.Val(txtAmt3I.Text ?? "") > 0) InTab.Rows.Add(dr);

            dr = InTab.NewRow();
            dr[0] = "Investment U/S 80C"; dr[1] = "Fixed Deposits In Banks (Period As Per Income Tax Guidelines)"; dr[2] = "80-C";
            dr[3] = Server.HtmlEncode(txtNarr3J.Text); dr[4] = Conversion.Val(txtAmt3J.Text ?? "");
            if (Conversion.Val(txtAmt3J.Text ?? "") > 0) InTab.Rows.Add(dr);

            dr = InTab.NewRow();
            dr[0] = "Investment U/S 80C"; dr[1] = "5 Years Term Deposit An Account Under Post Office Term Deposit Rules"; dr[2] = "80-C";
            dr[3] = Server.HtmlEncode(txtNarr3K.Text); dr[4] = Conversion.Val(txtAmt3K.Text ?? "");
            if (Conversion.Val(txtAmt3K.Text ?? "") > 0) InTab.Rows.Add(dr);

            dr = InTab.NewRow();
            dr[0] = "Investment U/S 80C"; dr[1] = "Others 80-C"; dr[2] = "80-C";
            dr[3] = Server.HtmlEncode(txtNarr3L.Text); dr[4] = Conversion.Val(txtAmt3L.Text ?? "");
            if (Conversion.Val(txtAmt3L.Text ?? "") > 0) InTab.Rows.Add(dr);

            //Adding House Rent Amount
            for (int i = 1; i <= 12; i++)
            {
                if (i >= 4 && i <= 12)
                {
                    if (DateTime.Today.Month >= 4 && DateTime.Today.Month <= 12)
                    {
                        EntryDt = new DateTime(DateTime.Today.Year, i, 1);
                    }
                    else
                    {
                        EntryDt = new DateTime(DateTime.Today.Year - 1, i, 1);
                    }
                }
                else
                {
                    if (DateTime.Today.Month >= 4 && DateTime.Today.Month <= 12)
                    {
                        EntryDt = new DateTime((DateTime.Today.Year + 1), i, 1);
                    }
                    else
                    {
                        EntryDt = new DateTime(DateTime.Today.Year, i, 1);
                    }
                }

                // Maps a calendar month to its grid row, because the grid starts at April: April
                // (4) gives row 0, December (12) gives row 8, January (1) gives row 9, and March
                // (3) gives row 11.
                int j = 0;
                if (i >= 1 && i <= 3)
                {
                    j = 8 + i;
                }
                else
                {
                    j = i - 4;
                }

                // Months before joining are dated on the joining day. For example, with a join
                // date of 15 July 2024, the April row is dated 15 July 2024. A default date leaves
                // the month dates as they are.
                if (JoinDt != null && JoinDt != default(DateTime))
                {
                    if (EntryDt < JoinDt) { EntryDt = JoinDt; }
                }
                dr = InTab.NewRow();
                dr[0] = "Rent paid ( For HRA Exemption )"; dr[1] = "Rent paid ( For HRA Exemption )";
                // For rent rows, InvSection holds the Metro/Non-Metro code, which btnSave_Click
                // copies into TSheet_StayingIn. Rent narrations such as "Rent for Apr" are built
                // here rather than typed, so they are not HTML-encoded.
                dr[2] = ((DropDownList)GridView1.Rows[j].Cells[3].FindControl("drpStayingIn")).SelectedValue;
                dr[3] = "Rent for " + Microsoft.VisualBasic.DateAndTime.MonthName(i, true);
                dr[4] = Conversion.Val(((TextBox)GridView1.Rows[j].Cells[2].FindControl("txtRentAmount")).Text);
                dr[5] = EntryDt;
                dr[6] = ((TextBox)GridView1.Rows[j].Cells[5].FindControl("txtLandLordPan")).Text;
                dr[7] = ((TextBox)GridView1.Rows[j].Cells[4].FindControl("txtLandLordName")).Text;
                dr[8] = ((TextBox)GridView1.Rows[j].Cells[6].FindControl("txtLandLordAddress1")).Text;
                dr[9] = ((TextBox)GridView1.Rows[j].Cells[6].FindControl("txtLandLordAddress2")).Text;
                dr[10] = ((TextBox)GridView1.Rows[j].Cells[6].FindControl("txtLandLordAddress3")).Text;
                dr[11] = ((TextBox)GridView1.Rows[j].Cells[6].FindControl("txtLandLordAddress4")).Text;

                HyperLink lnkDoc1 = (HyperLink)GridView1.Rows[j].FindControl("lnkDoc1");
                // DocName is the uploaded file name that ShowDocLink stored on the row's link, or
                // empty after imgDelFile1_Click clears it.
                dr[13] = lnkDoc1.Attributes["data-propname"];


                // Rent rows are added for any non-zero amount, while the other sections require an
                // amount above 0.
                if (Conversion.Val(((TextBox)GridView1.Rows[j].Cells[2].FindControl("txtRentAmount")).Text) != 0) InTab.Rows.Add(dr);
            }
            //Added Section 80DD For Investments
            dr = InTab.NewRow();
            dr[0] = "Deduction U/S 80DD"; dr[1] = "Medical treatment / insurance of handicapped dependant";
            dr[2] = "80-DD";
            dr[3] = Server.HtmlEncode(txtNarr5.Text); dr[4] = Conversion.Val(txtAmt5.Text ?? "");
            if (Conversion.Val(txtAmt5.Text ?? "") > 0) InTab.Rows.Add(dr);

            dr = InTab.NewRow();
            dr[0] = "Deduction U/S 80DDB"; dr[1] = "Medical treatment (specified diseases only)"; dr[2] = "80-DDB";
            dr[3] = Server.HtmlEncode(txtNarr6.Text); dr[4] = Conversion.Val(txtAmt6.Text ?? "");
            if (Conversion.Val(txtAmt6.Text ?? "") > 0) InTab.Rows.Add(dr);


            dr = InTab.NewRow();
            dr[0] = "Deduction U/S 80E"; dr[1] = "Interest repayment of Loan for higher education "; dr[2] = "80-E";
            dr[3] = Server.HtmlEncode(txtNarr7.Text); dr[4] = Conversion.Val(txtAmt7.Text ?? "");
            if (Conversion.Val(txtAmt7.Text ?? "") > 0) InTab.Rows.Add(dr);


            dr = InTab.NewRow();
            dr[0] = "Deduction U/S 80U"; dr[1] = "Handicapped"; dr[2] = "80-U";
            dr[3] = Server.HtmlEncode(txtNarr8.Text); dr[4] = Conversion.Val(txtAmt8.Text ?? "");
            if (Conversion.Val(txtAmt8.Text ?? "") > 0) InTab.Rows.Add(dr);


            dr = InTab.NewRow();
            dr[0] = "Deduction U/S 80G"; dr[1] = "Deduction U/S 80G";
            dr[2] = "80-G";
            dr[3] = Server.HtmlEncode(txtNarr9.Text); dr[4] = Conversion.Val(txtAmt99.Text ?? "");
            if (Conversion.Val(txtAmt99.Text ?? "") > 0) InTab.Rows.Add(dr);

            dr = InTab.NewRow();
            dr[0] = "Deduction U/S 80CCD(2)"; dr[1] = "Deduction U/S 80CCD(2)"; dr[2] = "80-CCD(2)";
            dr[3] = Server.HtmlEncode(txtNarr10.Text); dr[4] = Conversion.Val(txtAmt100.Text ?? "");
            if (Conversion.Val(txtAmt100.Text ?? "") > 0) InTab.Rows.Add(dr);

            dr = InTab.NewRow();
            dr[0] = "First HSG Loan Interest Ded.(80EE)"; dr[1] = "First HSG Loan Interest Ded.(80EE)"; dr[2] = "80-EE";
            dr[3] = Server.HtmlEncode(txtNarr11.Text); dr[4] = Conversion.Val(txtAmt11.Text ?? "");
            if (Conversion.Val(txtAmt11.Text ?? "") > 0) InTab.Rows.Add(dr);

            dr = InTab.NewRow();
            dr[0] = "Deduction U/S 80CCD(1B)"; dr[1] = "Deduction U/S 80CCD(1B)"; dr[2] = "80CCD(1B)";
            dr[3] = Server.HtmlEncode(txtNarr12.Text); dr[4] = Conversion.Val(txtAmt12.Text ?? "");
            if (Conversion.Val(txtAmt12.Text ?? "") > 0) InTab.Rows.Add(dr);

            dr = InTab.NewRow();

            // Other income and its TDS carry no section and no narration.
            dr[0] = "Other Income reported by employee"; dr[1] = "Other Income reported by employee"; dr[2] = "";
            dr[3] = "";
            dr[4] = Conversion.Val(txtAmt9.Text ?? "");
            if (Conversion.Val(txtAmt9.Text ?? "") > 0) InTab.Rows.Add(dr);

            dr = InTab.NewRow();

            dr[0] = "TDS on Other Income reported by employee"; dr[1] = "TDS on Other Income reported by employee"; dr[2] = "";
            dr[3] = ""; dr[4] = Conversion.Val(txtAmt10.Text ?? "");
            if (Conversion.Val(txtAmt10.Text ?? "") > 0) InTab.Rows.Add(dr);


            //new 80eea
            dr = InTab.NewRow();
          
            dr[0] = "Tax Incentive for Affordable Housing for Ded U/S 80EEA"; dr[1] = "Tax Incentive for Affordable Housing for Ded U/S 80EEA"; dr[2] = "80EEA";
            dr[3] = Server.HtmlEncode(txt80EEANarr.Text); dr[4] = Conversion.Val(txt80EEAAmt.Text ?? "");
            if (Conversion.Val(txt80EEAAmt.Text ?? "") > 0) InTab.Rows.Add(dr);

            dr = InTab.NewRow();
            dr[0] = "Tax incentives for electric vehicles for Ded U/S 80EEB"; dr[1] = "Tax incentives for electric vehicles for Ded U/S 80EEB"; dr[2] = "80EEB";
            dr[3] = Server.HtmlEncode(txt80EEBNarr.Text); dr[4] = Conversion.Val(txt80EEBAmt.Text ?? ""); 
            if (Conversion.Val(txt80EEBAmt.Text ?? "") > 0) InTab.Rows.Add(dr);

            dr = InTab.NewRow();
            dr[0] = "Interest on deposits in saving account for Ded U/S 80TTA"; dr[1] = "Interest on deposits in saving account for Ded U/S 80TTA"; dr[2] = "80TTA";
            dr[3] = Server.HtmlEncode(txt80TTANarr.Text); dr[4] = Conversion.Val(txt80TTAAmt.Text ?? "");
            if (Conversion.Val(txt80TTAAmt.Text ?? "") > 0) InTab.Rows.Add(dr);

            dr = InTab.NewRow();    
            dr[0] = "Donations/contribution made to a political party or an electoral trust"; dr[1] = "Donations/contribution made to a political party or an electoral trust"; dr[2] = "80GGC";
            dr[3] = Server.HtmlEncode(txt80GGCNarr.Text);
            dr[4] = Conversion.Val(txt80GGCAmt.Text ?? "");
            if (Conversion.Val(txt80GGCAmt.Text ?? "") > 0) InTab.Rows.Add(dr);

            //new 80ttb            
            dr = InTab.NewRow();
            dr[0] = "Interest on deposits in saving account for Ded U/S 80TTB"; dr[1] = "Interest on deposits in saving account for Ded U/S 80TTB"; dr[2] = "80TTB";
            dr[3] = Server.HtmlEncode(txt80TTBNarr.Text); dr[4] = Conversion.Val(txt80TTBAmt.Text ?? "");
            if (Conversion.Val(txt80TTBAmt.Text ?? "") > 0) InTab.Rows.Add(dr);

            dr = InTab.NewRow();
            dr[0] = "P.T. Paid by employee"; dr[1] = "P.T. Paid by employee"; dr[2] = "16 (iii)";
            dr[3] = Server.HtmlEncode(txtPTENarr.Text); dr[4] = Conversion.Val(txtPTEAmt.Text ?? "");
            if (Conversion.Val(txtPTEAmt.Text ?? "") > 0) InTab.Rows.Add(dr);

            dr = InTab.NewRow();
            dr[0] = "Deduction U/S 80GG"; dr[1] = "Deduction U/S 80GG"; dr[2] = "80GG";
            dr[3] = Server.HtmlEncode(txt80GGNarr.Text); dr[4] = Conversion.Val(txt80GGAmt.Text ?? "");
            if (Conversion.Val(txt80GGAmt.Text ?? "") > 0) InTab.Rows.Add(dr);

            dr = InTab.NewRow();
            dr[0] = "Rajiv Gandhi Equity Saving Scheme 80CCG"; dr[1] = "Rajiv Gandhi Equity Saving Scheme 80CCG"; dr[2] = "80CCG";
            dr[3] = Server.HtmlEncode(txt80CCGNarr.Text); dr[4] = Conversion.Val(txt80CCGAmt.Text ?? "");
            if (Conversion.Val(txt80CCGAmt.Text ?? "") > 0) InTab.Rows.Add(dr);

            // Reaching the end returns every qualifying row. An exception part way through returns
            // whatever rows had already been added, and the save goes ahead with them.
            return InTab;
        }
        catch (Exception e) { return InTab; }
        finally { }
    }

    /// <summary>
    /// Maps 1–12 to the txt41–txt412 boxes for FillValues; any other number returns txt41.
    /// </summary>
    public TextBox GetTextBox(int index)
    {
        switch (index)
        {
            case 1:
                return txt41;
                break;
            case 2:
                return txt42;
                break;
            case 3:
                return txt43;
                break;
            case 4:
                return txt44;
                break;
            case 5:
                return txt45;
                break;
            case 6:
                return txt46;
                break;
            case 7:
                return txt47;
                break;
            case 8:
                return txt48;
                break;
            case 9:
                return txt49;
                break;
            case 10:
                return txt410;
                break;
            case 11:
                return txt411;
                break;
            case 12:
                return txt412;
                break;
            default:
                return txt41;
                break;
        }
    }
    /// <summary>
    /// Maps a month number 1–12 to that month's dropdown; any other number returns January's.
    /// </summary>
    public DropDownList GetDropDown(int index)
    {
        switch (index)
        {
            case 1:
                return drpJan;
                break;
            case 2:
                return drpFeb;
                break;
            case 3:
                return drpMar;
                break;
            case 4:
                return drpApr;
                break;
            case 5:
                return drpMay;
                break;
            case 6:
                return drpJun;
                break;
            case 7:
                return drpJul;
                break;
            case 8:
                return drpAug;
                break;
            case 9:
                return drpSep;
                break;
            case 10:
                return drpOct;
                break;
            case 11:
                return drpNov;
                break;
            case 12:
                return drpDec;
                break;
            default:
                return drpJan;
                break;
        }
    }

    /// <summary>
    /// Returns false at the first row whose narration fails ValidateSplChar, and true for an empty
    /// table. The result is also kept in the IsValid field.
    /// </summary>
    public bool CheckNaration(DataTable dt)
    {
        IsValid = true;
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            if (SpineValidators.ValidateSplChar(dt.Rows[i]["InvNarration"].ToString()) == false)
            {
                IsValid = false; break;
            }
        }
        return IsValid;
    }

    /// <summary>
    /// Saves the declaration. It stops with a message on a failed validator, an invalid lender PAN,
    /// rent or lender rules, or a bad narration. Otherwise it stores every row, notifies approvers,
    /// and redirects to PerkList. An exception sends the user to the error page.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        int j = 0;
        int empId = 0;
        // "%0a" is the percent-encoded line feed, used twice in the WhatsApp text as a blank-line
        // separator.
        string returnurl = "%0a";

        try
        {
            if (!this.Page.IsValid)
            {
                return;
            }

            // The lender PAN format is checked only when a PAN was typed and the lender flag from
            // first load is "0".
            if (txtLenderPanNo.Text.Trim() != "" && hdnValidatePanNoL.Value == "0")
            {
                if (SpineValidators.ValidatePANNo(txtLenderPanNo.Text.Trim(), true) == false)
                {
                    Message.ShowError(this, "* Invalid Lender Pan No.", "Error");
                    return;
                }
            }

            // CheckRentPaidAmt shows its own error messages, so this line only stops the save.
            if (CheckRentPaidAmt() == false) { return; }

            obj = new TaxProjection(Convert.ToString(Session["Provider"]));
            dTable = DeclarationSheet();
            empId = General.GetCurrentEmp();

            if (CheckNaration(dTable) == false)
            {
                Message.ShowError(this, "* Special characters are not allowed for Narration </br> ( Only AlphaNumeric and -~`_&/.,'+% characters are allowed ).", "Error");
                return;
            }

            // One shared TaxProjection object is reused for every row, so each property is
            // assigned again on every pass before AddPerks stores that row; SrNo is reset to 0
            // each time.
            for (j = 0; j < dTable.Rows.Count; j++)
            {
                obj.SrNo = 0;
                obj.Narr = Convert.ToString(dTable.Rows[j]["InvNarration"]);
                obj.InvestmentType = Convert.ToString(dTable.Rows[j]["InvType"]);
                obj.WebInvestDate = Convert.ToDateTime(dTable.Rows[j]["InvDate"]);
                obj.WebInvestAmt = Convert.ToDouble(dTable.Rows[j]["InvAmt"]);
                obj.TSheet_StayingIn = Convert.ToString(dTable.Rows[j]["InvSection"]);//Hiding Staying in and making placeholder for Metro/non-metro
                obj.HOwnerPan = Convert.ToString(dTable.Rows[j]["HOwnerPan"]).Trim();
                // IsHouseLetOut is "Y" for the 80D parents row, follows the let-out checkbox for
                // housing loan interest, and is "N" otherwise.
                if (obj.InvestmentType == "Deduction U/S 80D-Paid For Parents")
                    obj.IsHouseLetOut = "Y";
                else
                    obj.IsHouseLetOut = "N";
                if (obj.InvestmentType == "Housing loan interest payment ( as Loss )")
                {
                    if (chkIsHoueLetOut.Checked == true)
                    {
                        obj.IsHouseLetOut = "Y";
                    }
                    else
                    {
                        obj.IsHouseLetOut = "N";
                    }
                }

                obj.HOwnerName = Convert.ToString(dTable.Rows[j]["HOwnerName"]);
                obj.HOwnerAdd1 = Convert.ToString(dTable.Rows[j]["HOwnerAdd1"]);
                obj.HOwnerAdd2 = Convert.ToString(dTable.Rows[j]["HOwnerAdd2"]);
                obj.HOwnerAdd3 = Convert.ToString(dTable.Rows[j]["HOwnerAdd3"]);
                obj.HOwnerAdd4 = Convert.ToString(dTable.Rows[j]["HOwnerAdd4"]);
                obj.LenderType = Convert.ToString(dTable.Rows[j]["LenderType"]);

                obj.DocName = Convert.ToString(dTable.Rows[j]["DocName"]);
             
                obj.AddPerks(empId, 0);
            }

            string Subject = string.Empty;
            string strBody = string.Empty;
            string EmailFrom = string.Empty;
            Page objPage = new Page();
            SpineEssData.SpineEssData objSpineData = new SpineEssData.SpineEssData();
            // The isSaasClient and EnableWhatsAPP values of objSpineData decide, further down,
            // whether WhatsApp messages are sent.
            objSpineData.ValidateEssKey(Convert.ToString(objPage.Session["ModuleKey"]));

            Subject = "Investment Declaration by : " + Convert.ToString(Session["EmpName"]);

            string EmployeeName = string.Empty;
            string InvDecl = string.Empty;
            string WhatsAPPBody = string.Empty;

            EmployeeName = Convert.ToString(Session["EmpName"]) + " - " + Convert.ToString(Session["EmpTCode"]);

            // Uses the same financial-year rule as the page label; for example, February 2025
            // gives "2024 - 2025".
            if (System.DateTime.Today.Month >= 4 && System.DateTime.Today.Month <= 12)
            {
                InvDecl = " has submitted Investment declaration for the year " + System.DateTime.Today.Year.ToString() + " - " + Convert.ToString(System.DateTime.Today.Year + 1) + ".";
            }
            else
            {
                InvDecl = " has submitted Investment declaration for the year " + Convert.ToString(System.DateTime.Today.Year - 1) + " - " + Convert.ToString(System.DateTime.Today.Year) + ".";
            }


            EmpInfo objEmployee = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));

            EmailFrom = Convert.ToString(Session["EmpEmail"]);

       
            HRUserSetup.PayslipUserSetUp objUserSetup2 = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetup2.GetOtherWebUserSetup();
            objUserSetup2.getWebStdSetting();
            
            string URL = objUserSetup2.MailUrl;
            strBody = SpineCommon.GlobalFunctions.GetEmailTemplate("Investment Declaration", EmployeeName, InvDecl, "", "", "", "", "");

            //*************Mail To Managers************************************
            DataSet objWFOLevel = objEmployee.RoleBasedEmpListForPMS("18", General.GetCurrentEmp(), false);
            List<int> pageIds = new List<int>() { mnuApprovePerkExemptionEntries };
            objWFOLevel = objEmployee.GetPageRestrictBasedEmpList(objWFOLevel, pageIds);

            if (objWFOLevel != null)
            {
                if (objWFOLevel.Tables.Count > 0)
                {
                    if (objWFOLevel.Tables[0].Rows.Count > 0)
                    {
                        string WhatsAPPNo = string.Empty;
                        for (int mGrpCnt = 0; mGrpCnt < objWFOLevel.Tables[0].Rows.Count; mGrpCnt++)
                        {
                            WhatsAPPNo = string.Empty;
                            // Only recipients marked SendMail "Y" are contacted. Email and SMS
                            // each depend on their own setting, and WhatsApp is attempted only
                            // inside the SMS branch for SaaS clients with it enabled. Failures are
                            // swallowed per recipient, so the loop and the redirect carry on.
                            if (Convert.ToString(objWFOLevel.Tables[0].Rows[mGrpCnt]["SendMail"]) == "Y")
                            {
                                try
                                {
                                    if (objUserSetup2.EmailToPayInvSheet == "Y")
                                    {
                                        GlobalFunctions.SendEMail(EmailFrom, Convert.ToString(objWFOLevel.Tables[0].Rows[mGrpCnt]["Email"]), Subject, strBody, true);
                                    }
                                    if (objUserSetup2.SMSToPayInvSheet == "Y")
                                    {
                                        string SMSText = SpineCommon.GlobalFunctions.GetSMSTemplate(URL, EmployeeName + InvDecl);

                                        SpineCommon.GlobalFunctions.SendSMS(objUserSetup2.SMSUrl, objUserSetup2.SMSSender, objUserSetup2.SMSUserId, objUserSetup2.SMSPassword, Convert.ToString(objWFOLevel.Tables[0].Rows[mGrpCnt]["mob_tel"]), SMSText);

                                        try
                                        {
                                            if (objSpineData.isSaasClient == true)
                                            {
                                                if (objSpineData.EnableWhatsAPP == true)
                                                {
                                                    WhatsAPPBody = EmployeeName + InvDecl + returnurl + returnurl + "Please do login with this link " + objUserSetup2.MailUrl;
                                                    WhatsAPPNo = Convert.ToString(objWFOLevel.Tables[0].Rows[mGrpCnt]["mob_tel"]);

                                                    objSpineData.SendWhatsAPP(WhatsAPPBody, WhatsAPPNo, "DALRITIX");
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        { }
                                        
                                    }
                                }
                                catch (Exception exMail)
                                {
                                }
                            }
                        }
                    }
                }
            }


            // Passing false does not end the response, so the thread is not aborted inside this
            // try block. The query carries the encoded "dec" request and the back-menu value.
            Response.Redirect("PerkList.aspx?req=" + General.EncodeData("dec") + "&" + hdnBackPageMnu.Value, false);
        }
        catch (Exception ex)
        {
           GlobalFunctions.gException = ex; 
           Response.Redirect("ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Resets the form to its defaults without saving.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        Emptyfill();
    }

    /// <summary>
    /// Resets amounts, narrations and every rent grid row. The 80DD–80CCD(1B), other income and TDS
    /// boxes are set empty rather than "0"; Val reads both as 0, so none of them produces a row in
    /// DeclarationSheet.
    /// </summary>
    private void Emptyfill()
    {
        try
        {
            txt41.Text = "0";
            txt42.Text = "0";
            txt43.Text = "0";
            txt44.Text = "0";
            txt45.Text = "0";
            txt46.Text = "0";
            txt47.Text = "0";
            txt48.Text = "0";
            txt49.Text = "0";
            txt410.Text = "0";
            txt411.Text = "0";
            txt412.Text = "0";
            txtAmt1.Text = "0";
            txtAmt1a.Text = "0";
            txtAmt2.Text = "0";
            txtAmt3A.Text = "0";
            txtAmt3B.Text = "0";
            txtAmt3C.Text = "0";
            txtAmt3D.Text = "0";
            txtAmt3E.Text = "0";
            txtAmt3F.Text = "0";
            txtAmt3G.Text = "0";
            txtAmt3H.Text = "0";
            txtAmt3I.Text = "0";
            txtAmt3J.Text = "0";
            txtAmt3K.Text = "0";
            txtAmt3L.Text = "0";
            txtNarr1.Text = "Mediclaim Premium";
            txtNarr1a.Text = "Deduction U/S 80D";
            txtNarr2.Text = "Interest Paid On Housing Loan";
            txtNarr3A.Text = "Pension Scheme Investments and ULIP";
            txtNarr3B.Text = "Housing Loan Principal Repayment";
            txtNarr3C.Text = "PPF";
            txtNarr3D.Text = "Home Loan Account Of National Housing Bank";
            txtNarr3E.Text = "LIC";
            txtNarr3F.Text = "NSC";
            txtNarr3G.Text = "Mutual Funds";
            txtNarr3H.Text = "ELSS - Equity Link Saving Scheme Of Mutual Funds";
            txtNarr3I.Text = "Tuition Fees For Full Time Education";
            txtNarr3J.Text = "Fixed Deposits In Banks";
            txtNarr3K.Text = "5 Years Term Deposit An Account Under Post Office";
            txtNarr3L.Text = "Others";
            txtNarr5.Text = "Deduction U/S 80DD";
            txtNarr6.Text = "Deduction U/S 80-DDB";
            txtNarr7.Text = "Deduction U/S 80-E";
            txtNarr8.Text = "Deduction U/S 80-U";
            txtNarr9.Text = "Deduction U/S 80G";
            txtNarr10.Text = "Deduction U/S 80CCD(2)";
            txtNarr11.Text = "First HSG Loan Interest Ded.(80EE)";
            txtNarr12.Text = "Deduction U/S 80CCD(1B)";
            txtAmt5.Text = string.Empty;
            txtAmt6.Text = string.Empty;
            txtAmt7.Text = string.Empty;
            txtAmt8.Text = string.Empty;
            txtAmt9.Text = string.Empty;
            txtAmt10.Text = string.Empty;
            txtAmt99.Text = string.Empty;
            txtAmt100.Text = string.Empty;
            txtAmt11.Text = string.Empty;
            txtAmt12.Text = string.Empty;
            // Each grid row goes back to its first staying-in item (Metro) with blank rent and
            // landlord fields.
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                ((DropDownList)GridView1.Rows[i].Cells[3].FindControl("drpStayingIn")).SelectedIndex = 0;
                ((TextBox)GridView1.Rows[i].Cells[2].FindControl("txtRentAmount")).Text = "";
                ((TextBox)GridView1.Rows[i].Cells[5].FindControl("txtLandLordPan")).Text = "";
                ((TextBox)GridView1.Rows[i].Cells[4].FindControl("txtLandLordName")).Text = "";
                ((TextBox)GridView1.Rows[i].Cells[6].FindControl("txtLandLordAddress1")).Text = "";
                ((TextBox)GridView1.Rows[i].Cells[6].FindControl("txtLandLordAddress2")).Text = "";
                ((TextBox)GridView1.Rows[i].Cells[6].FindControl("txtLandLordAddress3")).Text = "";
                ((TextBox)GridView1.Rows[i].Cells[6].FindControl("txtLandLordAddress4")).Text = "";

            }
        }
        catch (Exception e)
        {
            GlobalFunctions.gException = e;
           Response.Redirect("ErrorPage.aspx", true);
        }
        finally
        { }
    }

    /// <summary>
    /// Each of the twelve monthly box handlers passes its own box to FillValues.
    /// </summary>
    protected void txt44_TextChanged(object sender, EventArgs e)
    {
        FillValues(txt44);
    }
    protected void txt45_TextChanged(object sender, EventArgs e)
    {
        FillValues(txt45);
    }
    protected void txt46_TextChanged(object sender, EventArgs e)
    {
        FillValues(txt46);
    }
    protected void txt47_TextChanged(object sender, EventArgs e)
    {
        FillValues(txt47);
    }
    protected void txt48_TextChanged(object sender, EventArgs e)
    {
        FillValues(txt48);
    }
    protected void txt49_TextChanged(object sender, EventArgs e)
    {
        FillValues(txt49);
    }
    protected void txt410_TextChanged(object sender, EventArgs e)
    {
        FillValues(txt410);
    }
    protected void txt411_TextChanged(object sender, EventArgs e)
    {
        FillValues(txt411);
    }
    protected void txt412_TextChanged(object sender, EventArgs e)
    {
        FillValues(txt412);
    }
    protected void txt41_TextChanged(object sender, EventArgs e)
    {
        FillValues(txt41);
    }
    protected void txt42_TextChanged(object sender, EventArgs e)
    {
        FillValues(txt42);
    }
    protected void txt43_TextChanged(object sender, EventArgs e)
    {
        FillValues(txt43);
    }

    /// <summary>
    /// Copies a month box's value to the later months of the financial year. srNo is the number
    /// after the "txt4" prefix, so "txt47" gives 7 and "txt410" gives 10. Starting from April or
    /// later, the loop fills srNo through 12, wraps at 12 to i=0 and ind=4, and then fills 1
    /// through 3; txt47 fills July to December, then January to March. Starting at 1–3, it stops at
    /// March, so txt42 fills February and March.
    /// </summary>
    private void FillValues(TextBox txt)
    {
        int srNo = 0;
        int ind = 13;
        string id = txt.ID;
        srNo = Convert.ToInt32(id.Substring(4, txt.ID.Length - 4));
        if (srNo >= 4)
            ind = ind; else ind = ind = 4;
        for (int i = srNo; i < ind; i++)
        {
            GetTextBox(i).Text = txt.Text;
            if (i == 12)
            {
                i = 0; ind = 4;
            }
        }
    }
    protected void txt47_TextChanged1(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// A page theme can only be set during PreInit or earlier, so it is applied here.
    /// </summary>
    void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }


    /// <summary>
    /// Builds the twelve rent rows in financial-year order, April to December and then January to
    /// March. Grid row indexes therefore match the month mapping in DeclarationSheet. Month names
    /// follow the current culture, and the other columns start empty.
    /// </summary>
    private void DTforHRA()
    {
        try
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("MonthNo");
            dt.Columns.Add("Month");
            dt.Columns.Add("Amount");
            dt.Columns.Add("StayingIn");
            dt.Columns.Add("HOwnerName");
            dt.Columns.Add("HOwnerPanNo");
            dt.Columns.Add("HOwnerAddress");
            DataRow dr;
            //Adding Months From April to December
            for (int i = 4; i <= 12; i++)
            {
                dr = dt.NewRow();
                dr["MonthNo"] = i;
                dr["Month"] = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i);
                dt.Rows.Add(dr);

            }
            //Adding Months From January to March
            for (int i = 1; i <= 3; i++)
            {
                dr = dt.NewRow();
                dr["MonthNo"] = i;
                dr["Month"] = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i);
                dt.Rows.Add(dr);

            }
            // DataBind raises GridView1_RowDataBound for each row, which fills that row's
            // controls.
            GridView1.DataSource = dt;
            GridView1.DataBind();
        }
        catch (Exception e)
        {
            GlobalFunctions.gException = e;
           Response.Redirect("ErrorPage.aspx");
        }
    }
    /// <summary>
    /// For each data row, fills the Metro/Non-Metro list and stores the row index as the
    /// ValidationGroup of every input. The fill* handlers parse that group back to find the row a
    /// changed box belongs to, and the validators of each row form their own group. The rent
    /// validator message names the month shown in cell 1.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            DropDownList drpStayingIn = (DropDownList)e.Row.Cells[3].FindControl("drpStayingIn");
            FillCombo(drpStayingIn);
            TextBox txtRentAmount = (TextBox)e.Row.Cells[2].FindControl("txtRentAmount");
            txtRentAmount.ValidationGroup = Convert.ToString(e.Row.RowIndex);

            TextBox _txtLandLordPan = (TextBox)e.Row.Cells[5].FindControl("txtLandLordPan");
            _txtLandLordPan.ValidationGroup = Convert.ToString(e.Row.RowIndex);

            TextBox _txtLandLordName = (TextBox)e.Row.Cells[4].FindControl("txtLandLordName");
            _txtLandLordName.ValidationGroup = Convert.ToString(e.Row.RowIndex);

            TextBox _txtLandLordAddress1 = (TextBox)e.Row.Cells[6].FindControl("txtLandLordAddress1");
            _txtLandLordAddress1.ValidationGroup = Convert.ToString(e.Row.RowIndex);

            TextBox _txtLandLordAddress2 = (TextBox)e.Row.Cells[6].FindControl("txtLandLordAddress2");
            _txtLandLordAddress2.ValidationGroup = Convert.ToString(e.Row.RowIndex);

            TextBox _txtLandLordAddress3 = (TextBox)e.Row.Cells[6].FindControl("txtLandLordAddress3");
            _txtLandLordAddress3.ValidationGroup = Convert.ToString(e.Row.RowIndex);
            
            TextBox _txtLandLordAddress4 = (TextBox)e.Row.Cells[6].FindControl("txtLandLordAddress4");
            _txtLandLordAddress4.ValidationGroup = Convert.ToString(e.Row.RowIndex);

            CompareValidator CompareValidatorRentAmount = (CompareValidator)e.Row.Cells[3].FindControl("CompareValidatorRentAmount");
            CompareValidatorRentAmount.ErrorMessage = "* House Rent Payment Amount for " + e.Row.Cells[1].Text + " should be greater than 0.";
        }
    }
    /// <summary>
    /// When annual entry is unchecked and the value is non-zero, the rent is copied into every
    /// later row whose box is blank, up to row 11 (March). For example, 15000 typed in row 2 (June)
    /// fills rows 3–11 wherever they are blank. The sender's text is then rewritten as the number
    /// Val read, so "abc" becomes "0".
    /// </summary>
    protected void fillRentAmount(object sender, EventArgs e)
    {
        try
        {
            double txtValue = Conversion.Val(((TextBox)sender).Text);
            // A ValidationGroup that is not a number throws here, and the catch sends the user to
            // the error page.
            int j = Convert.ToInt32(((TextBox)sender).ValidationGroup);
            if (chkAnnlRentEntry.Checked == false)
            {
                if (txtValue != 0)
                {
                    for (j = j + 1; j < 12; j++)
                    {
                        TextBox
                        txtRentAmount = (TextBox)GridView1.Rows[j].Cells[2].FindControl("txtRentAmount");
                        if (txtRentAmount.Text.Trim() == "")
                        {
                            txtRentAmount.Text = Convert.ToString(txtValue);
                        }

                    }
                }
                ((TextBox)sender).Text = Convert.ToString(txtValue);
            }
            else
            {
                TextBox
                    txtRentAmount = (TextBox)GridView1.Rows[j].Cells[2].FindControl("txtRentAmount");
            }
        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
           Response.Redirect("ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Sums the rent of every non-zero month and notes whether any of those months lacks a landlord
    /// PAN or name. It checks landlord PAN format when the flag is "0", stopping at the first
    /// invalid PAN. It then adds the rent already recorded for the year. Several errors can be
    /// shown in one pass, and any exception returns false without a message.
    /// </summary>
    private bool CheckRentPaidAmt()
    {
        try
        {
            // This local IsValid hides the field of the same name.
            bool IsValid = true;
            bool valueFlag = false;
            TextBox
                        txtRentAmount;
            TextBox
                        _txtLandLordPan;
            TextBox
                        _txtLandLordName;
            double RentPaidAmt = 0; double RentPaidTillNow = 0;
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                // FindControl on a cell searches the whole row, because a cell is not a naming
                // container. That is why Cells[2] also finds the PAN and name boxes.
                txtRentAmount = (TextBox)GridView1.Rows[i].Cells[2].FindControl("txtRentAmount");
                _txtLandLordPan = (TextBox)GridView1.Rows[i].Cells[2].FindControl("txtLandLordPan");
                _txtLandLordName = (TextBox)GridView1.Rows[i].Cells[2].FindControl("txtLandLordName");
                if (Conversion.Val(txtRentAmount.Text ?? "") != 0)
                {
                    RentPaidAmt += Conversion.Val(txtRentAmount.Text ?? "");
                    if (_txtLandLordPan.Text == "" || _txtLandLordName.Text == "")
                    {
                        valueFlag = true;
                    }
                }

                if (_txtLandLordPan.Text.Trim() != "" && hdnValidatePanNoO.Value == "0")
                {
                    if (SpineValidators.ValidatePANNo(_txtLandLordPan.Text, true) == false)
                    {
                        Message.ShowError(this, "* Invalid LandLord Pan No.", "Error");
                        IsValid = false;
                        break;
                    }
                }
            }
            obj = new TaxProjection(Convert.ToString(Session["Provider"]));
            // The rent already declared is read for the date range that GetFinancialYearDates
            // stored in the hidden fields.
            RentPaidTillNow = obj.GetRentPaidAmt(General.GetCurrentEmp(), "dec", Convert.ToDateTime(hdnFromDate.Value), Convert.ToDateTime(hdnToDate.Value));

            RentPaidAmt = RentPaidAmt + RentPaidTillNow;
            // For example, 9000 a month for 12 months is 108000, which is over 100000, so one paid
            // month with a blank PAN or name fails the check.
            if (RentPaidAmt > 100000 && valueFlag == true)
            {
                Message.ShowError(this, "*For amount exceeding 1 lakh owner Pan No. and LandLord Name can not be blank for Rent paid ( For HRA Exemption )", "Error");
                IsValid = false;
            }
            // Any housing loan interest needs both a lender name and a PAN.
            if (Conversion.Val(txtAmt2.Text ?? "") > 0)
            {
                if (txtLenderName.Text == "" || txtLenderPanNo.Text == "")
                {
                    Message.ShowError(this, "* Lender Pan No./Name can not be blank for Interest Paid On Housing Loan ( as Loss ).", "Error");
                    IsValid = false;
                }
            }

            return IsValid;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Copies a typed landlord PAN, as entered, into the later blank rows up to March, under the
    /// same conditions and row lookup as fillRentAmount.
    /// </summary>
    protected void fillPanCardNo(object sender, EventArgs e)
    {
        try
        {
            string txtValue = ((TextBox)sender).Text;
            int j = Convert.ToInt32(((TextBox)sender).ValidationGroup);
            if (chkAnnlRentEntry.Checked == false && txtValue.Trim() != "")
            {
                for (j = j + 1; j < 12; j++)
                {
                    TextBox
                    _txtLandLordPan = (TextBox)GridView1.Rows[j].Cells[2].FindControl("txtLandLordPan");
                    if (_txtLandLordPan.Text.Trim() == "")
                    {
                        _txtLandLordPan.Text = Convert.ToString(txtValue);
                    }

                }
                ((TextBox)sender).Text = Convert.ToString(txtValue);
            }
            else
            {
                TextBox
                    _txtLandLordPan = (TextBox)GridView1.Rows[j].Cells[2].FindControl("txtLandLordPan");
            }
        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
           Response.Redirect("ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Uploads a rent document for the row whose index is in hdnTempIndexGird1. The stored name is
    /// "TAX_", the time as ddMMyyyyhhmmss with a 12-hour hour, the employee code, and the original
    /// name; for example, "TAX_05032025020709_E1_a.pdf". The file is validated against the MB3 size
    /// option, a length of 100 and the DocExtensions1 list, then saved under the EmpDoc folder.
    /// After that, ShowDocLink replaces the attach button with view and delete controls.
    /// </summary>
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        try
        {
            obj = new TaxProjection(Convert.ToString(Session["Provider"]));

            lblFileMsg.Text = string.Empty;
            LinkButton imgAttachDoc = (LinkButton)GridView1.Rows[Convert.ToInt32(Conversion.Val(hdnTempIndexGird1.Value ?? ""))].FindControl("imgAttachDoc");
            HyperLink lnkBtn = (HyperLink)GridView1.Rows[Convert.ToInt32(Conversion.Val(hdnTempIndexGird1.Value ?? ""))].FindControl("lnkDoc1");
            ImageButton delBtn = (ImageButton)GridView1.Rows[Convert.ToInt32(Conversion.Val(hdnTempIndexGird1.Value ?? ""))].FindControl("imgDelFile1");
            if (imgAttachDoc != null && lnkBtn != null && delBtn != null)
            {
                // If the session holds no employee code, ToString throws, and the catch redirects
                // to the error page.
                hdnUploadedFile.Value = "TAX_" + string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now) + "_" + Session["EmpTCode"].ToString() + "_" + FileUpload1.FileName;
                DocOption docOption = new DocOption { DocSize = DocOption.Size.MB3, DocLength = 100, DocExtensions = General.DocExtensions1 };
                string msg = "";
                if (!General.ValidateUploadDocument(FileUpload1, hdnUploadedFile.Value, docOption, ref msg))
                {
                    Message.ShowError(this.Page, msg, "Error");
                    return;
                }
                if (!General.SaveFile(FileUpload1, General.GetUserDataPath(General.getSubDirectoryPath("EmpDoc"), hdnUploadedFile.Value)))
                {
                    Message.ShowError(this.Page, "File not uploaded.", "Error");
                    return;
                }

                ShowDocLink(lnkBtn, delBtn, hdnUploadedFile.Value, hdnTempIndexGird1.Value, "1");

                if (lnkBtn.Visible == true)
                {
                    imgAttachDoc.Visible = false;
                }

                if (lblFileMsg.Text != string.Empty)
                {
                    ModalPopupExtender1.Show();
                }
            }
        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Puts the file name in the link's data-propname attribute, where DeclarationSheet reads it as
    /// DocName. The same name and the row index go onto the delete button for imgDelFile1_Click.
    /// The link opens fdm.aspx in a new tab with the encoded path and name. An empty file name
    /// hides both controls.
    /// </summary>
    private void ShowDocLink(HyperLink lnkBtn, ImageButton delBtn, string fileName, string rowId, string forLink)
    {
        try
        {
            if (fileName != string.Empty)
            {
                lnkBtn.Text = "View Doc.";
                lnkBtn.Attributes.Add("data-propname", fileName);
                lnkBtn.Attributes.Add("data-num", forLink);

                delBtn.Attributes.Add("data-propname", fileName);
                delBtn.Attributes.Add("data-id", rowId);
                lnkBtn.Target = "_blank";
                StringBuilder url = new StringBuilder();
                url.Append("~/fdm.aspx?fpath=");
                url.Append(General.EncodeData(General.getSubDirectoryPath("EmpDoc") + "/" + fileName));
                url.Append("&fname=");
                url.Append(General.EncodeData(fileName));
                lnkBtn.NavigateUrl = url.ToString();
                lnkBtn.Visible = true;
                delBtn.Visible = true;
            }
            else
            {
                lnkBtn.Visible = false;
                delBtn.Visible = false;
            }

        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Deletes the uploaded file named on the delete button and resets that row. The link's
    /// attributes are cleared, so DeclarationSheet saves an empty DocName. The link and delete
    /// button are hidden, and the attach button is shown again. A failed delete shows the message
    /// but still resets the row.
    /// </summary>
    protected void imgDelFile1_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            string fileName = string.Empty;
            string rowId = string.Empty;
            string docLink = string.Empty;
            ImageButton img = (ImageButton)sender;
            if (img != null)
            {
                fileName = img.Attributes["data-propname"];
                rowId = img.Attributes["data-id"];
                string msg = "";
                if (!General.CheckFileExists_Delete(General.GetUserDataPath(General.getSubDirectoryPath("EmpDoc"), fileName), ref msg))
                {
                    Message.ShowError(this.Page, msg, "Error");
                }
                if (rowId.Trim() != string.Empty)
                {
                    // Only the button with ID imgDelFile1 maps to a link name; the row's controls
                    // are then located through the data-id row index.
                    if (img.ID == "imgDelFile1")
                        docLink = "lnkDoc1";
                    HyperLink lnkDocRent = (HyperLink)GridView1.Rows[Convert.ToInt32(Conversion.Val(rowId ?? ""))].FindControl(docLink);
                    LinkButton imgAttachDoc = (LinkButton)GridView1.Rows[Convert.ToInt32(Conversion.Val(rowId ?? ""))].FindControl("imgAttachDoc");
                    if (lnkDocRent != null && imgAttachDoc != null)
                    {
                        lnkDocRent.Attributes["data-propname"] = string.Empty;
                        lnkDocRent.Attributes["data-num"] = string.Empty;
                        lnkDocRent.NavigateUrl = "";
                        lnkDocRent.Visible = false;
                        img.Attributes["data-propname"] = string.Empty;
                        img.Attributes["data-id"] = string.Empty;
                        img.Visible = false;
                        imgAttachDoc.Visible = true;
                    }
                }
            }
        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }




    /// <summary>
    /// Copies a typed landlord name into the later blank rows up to March. TryParse turns a
    /// non-numeric ValidationGroup into row 0 instead of throwing.
    /// </summary>
    protected void fillLandlordName(object sender, EventArgs e)
    {
        try
        {
            string txtValue = ((TextBox)sender).Text;
            int j = 0;
            int.TryParse(((TextBox)sender).ValidationGroup, out j);

            if (chkAnnlRentEntry.Checked == false && txtValue.Trim() != "")
            {
                for (j = j + 1; j < 12; j++)
                {
                    TextBox
                    _txtLandLordName = (TextBox)GridView1.Rows[j].Cells[2].FindControl("txtLandLordName");
                    if (_txtLandLordName.Text.Trim() == "")
                    {
                        _txtLandLordName.Text = Convert.ToString(txtValue);
                    }
                }
                ((TextBox)sender).Text = Convert.ToString(txtValue);
            }
            else
            {
                TextBox
                    _txtLandLordName = (TextBox)GridView1.Rows[j].Cells[2].FindControl("txtLandLordName");
            }
        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
            Response.Redirect("ErrorPage.aspx");
        }
    }

    /// <summary>
    /// One handler serves all four address lines: the sender's own ID finds the matching address
    /// box in each later row, and that box is filled when blank. A box that is not found is
    /// skipped.
    /// </summary>
    protected void fillLandlordAdd(object sender, EventArgs e)
    {
        try
        {
            string txtValue = ((TextBox)sender).Text;
            int j = 0;
            int.TryParse(((TextBox)sender).ValidationGroup, out j);
            if (chkAnnlRentEntry.Checked == false && txtValue.Trim() != "")
            {
                for (j = j + 1; j < 12; j++)
                {
                    TextBox _txtLandLordAddress = (TextBox)GridView1.Rows[j].Cells[2].FindControl(((TextBox)sender).ID);
                    if (_txtLandLordAddress != null)
                    {
                        if (_txtLandLordAddress.Text.Trim() == "")
                        {
                            _txtLandLordAddress.Text = Convert.ToString(txtValue);
                        }
                    }
                }
                ((TextBox)sender).Text = Convert.ToString(txtValue);
            }
            else
            {
                TextBox
                    _txtLandLordAddress = (TextBox)GridView1.Rows[j].Cells[2].FindControl(((TextBox)sender).ID);
            }
        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
            Response.Redirect("ErrorPage.aspx");
        }
    }
    #endregion Private Members
}
