/*
 * Runs the employee page for adding and editing income-tax investment entries in one of two modes
 * taken from the encoded "req" value: "dec" stores declared amounts and "mde" stores made amounts.
 * Page_Load loads settings once into hidden fields, builds the payment-type list and, when
 * Session["Investment_SrNo"] is set, fills the form with that entry. It then shows the limit and
 * balance for the chosen type and binds the grid of the year's entries. btnSave_Click validates
 * the form, uploads any attached document, saves through TaxProjection.AddPerks and may mail, SMS
 * or WhatsApp notify approvers. It then either resets the form or redirects to PerkList.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Collections.Generic;
using System.Linq;
using System.Text;

using Microsoft.VisualBasic;
using SpineCommon;
//using SpineCommon.HR; // no file holds this namespace
using BridaFen;
//using SpineUserSetup; // no file holds this namespace
using System.IO;
using SpineEssData;


public partial class InvestmentEntries : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    private const bool Allow1920 = false;
    /// <summary>
    /// Page id put in the list given to GetPageRestrictBasedEmpList, so the approvers notified
    /// after a save are narrowed by their access to that page.
    /// </summary>
    private const int mnuApprovePerkExemptionEntries = 442;

    // Performa of SqlDataSource1, Perks_List
    // 0: Sr no.
    // 1: emp code
    // 2: Dec. date
    // 3: type
    // 4: type of pmt
    // 5: Narration
    // 6: Web Dec. Amt
    // 7: Approved Dec. Amt
    // 8: Web Made Amt
    // 9: Approved Made Amt
    // 10: Is house let out ?
    // 11:Document Name
    // 12: StayingIn
    private const int csr_no = 0;
    /// <summary>
    /// These indexes address GridView1 data-row cells by position, so they only hold while the
    /// columns that PerksList returns keep the order listed above; the header cells are matched by
    /// column name instead.
    /// </summary>
    private const int cemp_code = 1;
    private const int cdt = 2;
    private const int ctype = 3;
    private const int ctype_of_payment = 4;
    private const int cnar = 5;
    private const int cWebDecAmt = 6;
    private const int cdecamt = 7;
    private const int cWebMadeAmt = 8;
    private const int camt = 9;
    private const int cIsHouseLetOut = 10;
    private const int cDocName = 11;
    private const int cStayingIn = 12;

    /// <summary>
    /// Holds a TaxProjection that Page_Load, ValidateData, btnSave_Click and RestrictInvestEnteries
    /// each create anew before use, because a fresh page instance handles every request and nothing
    /// in this field survives a postback.
    /// </summary>
    private BridaFen.TaxProjection obj;
    private BridaFen.EmpInfo objEmpInfo = null;
    private HRUserSetup.TaxSetUp objTaxSetUp = null;
    private HRUserSetup.PayslipUserSetUp objUserSetup = null;
    /// <summary>
    /// This starting value is overwritten with General.getSubDirectoryPath("EmpDoc") before each
    /// place that builds a document path reads it.
    /// </summary>
    private string SelfServiceTax_DocPath = "/EmpDoc";

    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request, postbacks included, so text shown by an earlier
        // request never carries over.
        lblErrMsg.Text = "";
        lblMsg.Text = lblMsgBtm.Text = lblErrMsgBtm.Text = string.Empty;

        if (!IsPostBack)
        {
            
            // An edit request (IsEdit decoding to "Y") skips the page-access check; any other
            // request stops loading when ValidatePageAccess returns 0.
            if (General.DecodeData(Convert.ToString(Request["IsEdit"] ?? "")) != "Y")
            {
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) { return; }
            }

            Label4.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            hdnHODCaption.Value = General.HODCaption;
            General.GetCurrentEmp();


            string[] SplitData, HideSection, DtlsSection;
            List<string> InvOptions;
            int i;

            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            //-------------------------------------------------------------------
            objUserSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // These three loads fill the settings read just below; objUserSetup is only filled
            // here on first load, so later postbacks read the hidden fields instead.
            objUserSetup.GetWebNotesSett();
            objUserSetup.getWebStdSetting();
            objUserSetup.getForm16StdSetup();

            // Copied into hidden fields because ValidateData and RestrictInvestEnteries run on
            // postbacks, when objUserSetup is no longer loaded.
            hdnDontAllowInvMade.Value = objUserSetup.DontAllowInvMade;
            hdnRestrictInvest.Value = Convert.ToString(objUserSetup.mRestrictInvest);

            hdnValidatePanNoL.Value = Convert.ToString(objUserSetup.mValidatePanNoL);
            hdnValidatePanNoO.Value = Convert.ToString(objUserSetup.mValidatePanNoO);

            if (Convert.ToString(Request["Year"] ?? "").Trim() != string.Empty)
            {
                // This year is used by RestrictInvestEnteries, but btnSave_Click's call to
                // GetFinancialYear later overwrites hdnInvestYear with the start year of the
                // current financial year.
                hdnInvestYear.Value = General.DecodeData(Request["Year"]);
            }


            // Owner PAN controls start hidden; FillLimits or the edit branch below shows them only
            // for the rent and housing-loan interest types.
            chkIsHouseLetOut.Visible = false;
            lblDispHOwnerPan.Visible = false;
            txtHOwnerPan.Visible = false;
            spnOwnerPanNote.Visible = false;

            //-------------------------------------------------------------------

            if (Request.QueryString["req"] != null)
            {
                hdnCallFrom.Value = General.DecodeData(Request["req"]);
            }

            // Only "dec" and "mde" are handled; with any other value the back link, date field and
            // projection row keep their markup defaults.
            if (hdnCallFrom.Value == "dec")
            {
                hdnBackPageMnu.Value = "mnusr=menu__" + General.getMenuOrderId(134);
                txtDecDate.Enabled = false;
                imagebtn1.Disabled = true;
                trAddforProjection.Visible = true;


                toggleControls1920();
            }
            else if (hdnCallFrom.Value == "mde")
            {
                hdnBackPageMnu.Value = "mnusr=menu__" + General.getMenuOrderId(435);
                trAddforProjection.Visible = false;
            }


            // In edit mode the full fixed list is loaded and the combo is locked, so the stored
            // InvestmentType can be selected by text even when setup would hide that type for new
            // entries.
            if (Convert.ToString(Request["IsEdit"] ?? "").Trim() != string.Empty && General.DecodeData(Request["IsEdit"]) == "Y")
            {
                cboPayType.Items.Clear(); // clear items every time we enter, to get a fresh start

                cboPayType.Items.Add("Investment U/S 80C");
                cboPayType.Items.Add("Rent paid ( For HRA Exemption )");
                cboPayType.Items.Add("P.T Paid Directly by You");
                cboPayType.Items.Add("Housing loan repayment ( Principle Amount Only. )");
                cboPayType.Items.Add("Housing loan interest payment ( as Loss )");
                cboPayType.Items.Add("Deduction U/S 80D");
                cboPayType.Items.Add("Deduction U/S 80D-Paid For Parents");
                cboPayType.Items.Add("Deduction U/S 80DD");
                cboPayType.Items.Add("Deduction U/S 80DDB");
                cboPayType.Items.Add("Deduction U/S 80E");
                cboPayType.Items.Add("Deduction U/S 80G");
                cboPayType.Items.Add("Deduction U/S 80GG");
                cboPayType.Items.Add("Deduction U/S 80U");
                cboPayType.Items.Add("Other Income reported by employee");
                cboPayType.Items.Add("Rajiv Gandhi Equity Saving Scheme 80CCG");
                cboPayType.Items.Add("Deduction U/S 80CCD(2)");
                cboPayType.Items.Add("First HSG Loan Interest Ded.(80EE)");
                cboPayType.Items.Add("Deduction U/S 80CCD(1B)");
                cboPayType.Items.Add("Deduction U/S 80CCC");
                cboPayType.Items.Add("Exemption");
                cboPayType.Items.Add("Tax Incentive for Affordable Housing for Ded U/S 80EEA");
                cboPayType.Items.Add("Tax incentives for electric vehicles for Ded U/S 80EEB");
                cboPayType.Items.Add("Interest on deposits in saving account for Ded U/S 80TTA");
                cboPayType.Items.Add("Donations/contribution made to a political party or an electoral trust");
                cboPayType.Items.Add("Interest on deposits in saving account for Ded U/S 80TTB");

                cboPayType.Enabled = false;
                rdbAddOption.Visible = false;
            }
            else
            {
                // The setting is a comma-separated list of "type_payment" pairs; each pair is
                // turned into a display name and removed from the offered list, and a piece
                // without exactly two parts is ignored.
                SplitData = objUserSetup.HideSectionwhileAddDec_Options.Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                // Splitting a string with no underscore yields one element, so HideSection[0] is
                // simply "InvList".
                HideSection = "InvList".Split('_');
                InvOptions = BridaFen.TaxProjection.GetInvNameList_TypeOfPayment(HideSection[0]);
                for (i = 0; i < SplitData.Length; i++)
                {
                        DtlsSection = SplitData[i].Split(new String[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                        if (DtlsSection.Length == 2)
                        {
                            InvOptions.Remove(BridaFen.TaxProjection.GetInvestmentName(DtlsSection[0], DtlsSection[1], ""));
                        }
                }

                cboPayType.Items.Clear();  // clear items every time we enter, to get a fresh start
                // When every option is hidden the combo stays empty, and ValidateData later
                // rejects a save because SelectedValue is "".
                if (InvOptions.Count > 0) {
                    cboPayType.DataSource = InvOptions;
                    cboPayType.DataBind();
                }
            }


            //------------------------------------------------------------------------



            txtDecDate.Text = GlobalFunctions.FormatDate(DateTime.Now.Date, 6);

            // hdnSrNo is passed to AddPerks as the entry's serial number, with 0 meaning a new
            // entry.
            hdnSrNo.Value = "0";  // 1 indicate editing mode..  by default we add New data

            pnlOwnerInfo.Visible = false;

            // Item values F, E and O are what btnSave_Click stores in LenderType for housing-loan
            // interest entries.
            drpLenderType.Items.Add(new ListItem("Financial Institutions", "F"));
            drpLenderType.Items.Add(new ListItem("Employer", "E"));
            drpLenderType.Items.Add(new ListItem("Others", "O")); 

            drpExemption.Items.Clear();
            // The text shows the exemption percentage and the value ("0" for 100, "1" for 50) is
            // what gets stored in the entry's Driver field in "dec" mode.
            drpExemption.Items.Add(new ListItem("100", "0"));
            drpExemption.Items.Add(new ListItem("50", "1"));
            drpExemption.SelectedValue = "0";


            //if come for edit then fills its values

            if (Session["Investment_SrNo"] != null && Session["Investment_SrNo"] != "")
            {
                // An entry chosen for editing arrives as a serial number in session; ViewPerks
                // loads it into obj's properties.
                obj = new BridaFen.TaxProjection(Convert.ToString(Session["Provider"]));
                obj.ViewPerks(Convert.ToInt32(Session["Investment_SrNo"]));

                hdnSrNo.Value = Convert.ToString(obj.SrNo);
                cboPayType.Text = obj.InvestmentType;

                // Runs FillLimits with control reset before any field is filled, because
                // ResetControls clears amount, narration and owner fields; filling them first
                // would lose the values.
                cboPayType_SelectedIndexChanged(null, null);
                
                // A saved narration may carry an appended original-amount note; everything from
                // the last occurrence of that marker onward is dropped so only the employee's text
                // is shown.
                if (Convert.ToString(obj.Narr ?? "").Contains("Org. Made Amt :"))
                {
                    txtNarr.Text = obj.Narr.Remove(obj.Narr.LastIndexOf("Org. Made Amt :"));
                }
                else if (Convert.ToString(obj.Narr ?? "").Contains("Org. Dec Amt :"))
                {
                    txtNarr.Text = obj.Narr.Remove(obj.Narr.LastIndexOf("Org. Dec Amt :"));
                }
                else
                {
                    txtNarr.Text = obj.Narr;
                }
                // Narration is stored HTML-encoded by btnSave_Click, so it is decoded here for
                // editing.
                txtNarr.Text = Server.HtmlDecode(txtNarr.Text);

                txtDecDate.Text = GlobalFunctions.FormatDate(obj.WebInvestDate, 6);


                if (hdnCallFrom.Value == "dec")
                {
                    // Conversion.Val reads the leading number of the text and yields 0 for
                    // non-numeric text, so a missing amount shows as 0.00.
                    txtAmt.Text = String.Format("{0:0.00}", Conversion.Val(Convert.ToString(obj.WebInvestAmt)));
                }
                else if (hdnCallFrom.Value == "mde")
                {
                    txtAmt.Text = String.Format("{0:0.00}", Conversion.Val(Convert.ToString(obj.WebMadeAmt)));
                }

                // Keeps the amount as loaded; ValidateData subtracts it when totalling rent so an
                // edited entry is not counted twice.
                hdnWebAmount.Value = txtAmt.Text;

                // The let-out flag and lender type only apply to housing-loan interest entries,
                // the only type for which FillLimits shows those controls.
                if (obj.InvestmentType == "Housing loan interest payment ( as Loss )")
                {
                    chkIsHouseLetOut.Visible = true;
                    if (Convert.ToString(obj.IsHouseLetOut ?? "") == "Y")
                    {
                        chkIsHouseLetOut.Checked = true;
                    }
                    else
                    {
                        chkIsHouseLetOut.Checked = false;
                    }
                    drpLenderType.SelectedValue = obj.LenderType;
                }

                if (obj.InvestmentType  == "Rent paid ( For HRA Exemption )")
                {
                    lblDispHOwnerPan.Visible = true;
                    txtHOwnerPan.Visible = true;
                    spnOwnerPanNote.Visible = true;
                }

                // Owner fields are filled for every type, but FillLimits shows the owner panel
                // only for rent and housing-loan interest.
                txtHOwnerPan.Text = Convert.ToString(obj.HOwnerPan ?? "").Trim();
                txtHOwnerName.Text = obj.HOwnerName;
                txtHOwnerAddress1.Text = obj.HOwnerAdd1;
                txtHOwnerAddress2.Text = obj.HOwnerAdd2;
                txtHOwnerAddress3.Text = obj.HOwnerAdd3;
                txtHOwnerAddress4.Text = obj.HOwnerAdd4;
                // StayingIn is set after FillLimits has rebuilt the Metro/Non-Metro items for rent
                // entries, so the stored value can be selected.
                drpStayingIn.SelectedValue = obj.TSheet_StayingIn;

             
                // The stored document name is kept in a hidden field so a save without a new
                // upload keeps the existing attachment.
                hdnUploadedFile.Value = obj.DocName;
                if (obj.DocName != "")
                {
                    lnkEmpDoc.Visible = true;
                    lnkEmpDoc.Target = "_blank";
                    lnkEmpDoc.Text = obj.DocName.Remove(0, obj.DocName.IndexOf(Session["EmpTCode"].ToString() + "_") + (Session["EmpTCode"] + "_").ToString().Length);
                    StringBuilder sbr = new StringBuilder();
                    sbr.Append("fdm.aspx?fpath=");
                    sbr.Append(General.EncodeData(General.getSubDirectoryPath("EmpDoc") + "/" + obj.DocName));
                    sbr.Append("&fname=");
                    sbr.Append(General.EncodeData(Convert.ToString(obj.DocName)));
                    lnkEmpDoc.NavigateUrl = sbr.ToString();
                }
                else
                {
                    lnkEmpDoc.Visible = false;
                }

                Session["Investment_SrNo"] = ""; //once assigned refresh it so no need to assign again


                // IsProjOnly 1 marks an entry added for projection only; such entries do not
                // trigger approver notifications on save.
                if (obj.IsProjOnly == 1)
                {
                    chkAddforProjection.Checked = true;
                }
                else
                {
                    chkAddforProjection.Checked = false;
                }


                if (obj.InvestmentType == "Deduction U/S 80G")
                {
                    if (hdnCallFrom.Value == "dec")
                    {
                        // In "dec" mode the donation amount is shown as the full donation: with
                        // the 50 exemption (value "1") an entry of 500.00 was stored, so 1000.00
                        // is shown; with 100 it equals the amount.
                        drpExemption.SelectedValue =obj.Driver;

                        if (drpExemption.SelectedValue == "0")
                        {
                            txtDonationAmt.Text = txtAmt.Text;
                        }
                        else
                        {
                            txtDonationAmt.Text = (decimal.Parse(txtAmt.Text) * 2).ToString("0.00");
                        }
                    }

                }

            }
            else
            {
                // A new entry has no saved amount, so the rent total in ValidateData subtracts
                // nothing.
                lnkEmpDoc.Visible = false;
                hdnWebAmount.Value = "";
            }


            // CalulatePaymentLimit must run before any save because it sets hdnFromDate and
            // hdnToDate, which ValidateData converts to dates for the rent total.
            CalulatePaymentLimit();
            FillPerkList();


            // Notes are built only when the setting is non-empty; whitespace-only text then falls
            // back to the built-in undertaking text.
            if  (Convert.ToString(objUserSetup.TaxProjectionNotes ?? "") != "")
            {
                StringBuilder sbrNotes = new StringBuilder();

                sbrNotes.Append(" I undertake to submit all the necessary proof of investments as stated above as ");
                sbrNotes.Append(" per the company's policy. The proof provided represents costs/expenses that were ");
                sbrNotes.Append(" actually incurred. I will furnish additional information that may be required or ");
                sbrNotes.Append(" requested by the company as it relates to supporting the tax declarations. In the ");
                sbrNotes.Append(" event of non-submission of supporting documentation, I hereby agree to pay by cheque ");
                sbrNotes.Append(" to the Company any shortfall on Tax/Penalty the Company has paid to the Income Tax ");
                sbrNotes.Append(" authorities in this regard. ");

                lblTaxProjNote.Text = "<b>Note:</b><br/> ";

                if  (Convert.ToString(objUserSetup.TaxProjectionNotes ?? "").Trim() != string.Empty)
                {
                    // The notes go into the srcdoc attribute, whose HTML the iframe renders; the
                    // startup script iframeFun runs after load.
                    divNotes.Attributes.Add("srcdoc", GlobalFunctions.HtmlDecode(Convert.ToString(objUserSetup.TaxProjectionNotes ?? "")));
                }
                else
                {
                    divNotes.Attributes.Add("srcdoc", GlobalFunctions.HtmlDecode(sbrNotes.ToString()));
                }
            }
            // Runs last so that Save is disabled after all other setup when Form16 already exists
            // for the year.
            RestrictInvestEnteries();
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "iframeFun();", true);
        }
    }
    //-------------------------------------------------------------------------------
    private bool ValidateData()
    {
        // Checks are collected into one flag, so several error messages can be shown for one save;
        // the date, amount and type checks form one chain that stops at the first failure.
        bool result = true;
        double totalAmt = 0;

        if (hdnCallFrom.Value == "mde")
        {
            // In "mde" mode, when setup requires proof, a save needs either a new upload or a
            // document already attached to the entry.
            if (hdnDontAllowInvMade.Value == "Y" && (FileUpload1.FileName == "" && hdnUploadedFile.Value == ""))
            {
                Message.ShowError(this, "* Please Attach Document file.", "Error");
                result = false;
            }
        }
        if (txtDecDate.Text.Trim() == string.Empty)
        {
            Message.ShowError(this, "* Declaration date can not be blank", "Error");
            result = false;
        }
        else if (!GlobalFunctions.ValidateDate(txtDecDate.Text))
        {
            Message.ShowError(this, "* Invalid date.", "Error");
            result = false;
        }
        else if (txtAmt.Text.Trim() == string.Empty)
        {
            Message.ShowError(this, "* Amount can not be blank", "Error");
            result = false;
        }
        else if (Conversion.Val(txtAmt.Text.Trim() ?? "") <= 0)
        {
            Message.ShowError(this, "* Amount should be greater than zero.", "Error");
            result = false;
        }
        else if (cboPayType.SelectedValue == "")
        {
            Message.ShowError(this, "* Type of Payment can not be blank.", "Error");
            result = false;
        }


        // PAN format is checked only when a PAN is entered and the matching setting for rent or
        // housing-loan interest is "0".
        if (txtHOwnerPan.Text.Trim() != "")
        {
            if (cboPayType.Text == "Rent paid ( For HRA Exemption )" && hdnValidatePanNoO.Value =="0")
            {
                if (!SpineValidators.ValidatePANNo(txtHOwnerPan.Text.Trim(), true))
                {
                    Message.ShowError(this, "* Invalid " + lblDispHOwnerPan.Text, "Error");
                    result = false;
                }
            }
            else if (cboPayType.Text == "Housing loan interest payment ( as Loss )" && hdnValidatePanNoL.Value == "0")
            {
                if (!SpineValidators.ValidatePANNo(txtHOwnerPan.Text.Trim(), true))
                {
                    Message.ShowError(this, "Invalid " + lblDispHOwnerPan.Text, "Error");
                    result = false;
                }
            }
        }

        

        // The owner-details checks run only when every earlier check passed.
        if (result)
        {
            if (cboPayType.Text == "Rent paid ( For HRA Exemption )" && (txtHOwnerPan.Text.Trim() == string.Empty || txtHOwnerName.Text.Trim() == string.Empty))
            {
                obj = new BridaFen.TaxProjection(Convert.ToString(Session["Provider"]));
                




                // Only the change to this entry is added: with 90000 of saved rent, an entry
                // loaded at 5000 and now 20000 adds 15000, a total of 105000, which is above
                // 100000 and so needs the landlord PAN and name.
                double dec_HRAtoConsider = Convert.ToDouble(Conversion.Val(txtAmt.Text ?? "")) - Convert.ToDouble(Conversion.Val(hdnWebAmount.Value));
                // The saved rent total is read for the financial year stored in hdnFromDate and
                // hdnToDate by CalulatePaymentLimit.
                totalAmt = obj.GetRentPaidAmt(General.GetCurrentEmp(), hdnCallFrom.Value, Convert.ToDateTime(hdnFromDate.Value), Convert.ToDateTime(hdnToDate.Value)) + dec_HRAtoConsider;

                if (totalAmt > 100000)
                {
                    Message.ShowError(this, "*For amount exceeding 1 lakh owner Pan No./ Name can not be blank for Rent paid ( For HRA Exemption )", "Error");
                    result = false;
                }
            }
            else if (cboPayType.Text == "Housing loan interest payment ( as Loss )" && (txtHOwnerPan.Text.Trim() == string.Empty || txtHOwnerName.Text.Trim() == string.Empty))
            {
                // For housing-loan interest, a missing lender PAN or name blocks any positive
                // amount.
                if (Conversion.Val(txtAmt.Text)>0)
                {
                    Message.ShowError(this, "* Lender Pan No./Name can not be blank for Interest Paid On Housing Loan ( as Loss )", "Error");
                    result = false;
                }
                
            }
        }

        return result;
    }
    //------------------------------------------------------------------------
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // Order of work: validate, check the date against joining date, narration and financial
        // year, build the entry, store any upload, save, notify approvers, then reset the form or
        // redirect. Any exception is shown as an error message.
        try
        {
            lblMsg.Text = lblErrMsg.Text = lblMsgBtm.Text = lblErrMsgBtm.Text = string.Empty;


            if (ValidateData() == false)
            {
                return;
            }
            //----------------------------------------------
            DateTime? dtDoJoin = null;
            // objEmpInfo is filled here and also used later for the approver lookup, so this load
            // must stay ahead of the notification block.
            objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
            objEmpInfo.CallFill_EmpInfo(General.GetCurrentEmp());
            dtDoJoin = objEmpInfo.DoJoin;
            // When DoJoin is null the nullable comparison is false, so no joining-date error is
            // raised.
            if (Convert.ToDateTime(txtDecDate.Text) < dtDoJoin)
            {
                Message.ShowError(this, "* Date can not be less than joining date.", "Error");
                return;
            }
            if (!SpineValidators.ValidateSplChar(txtNarr.Text))
            {
                Message.ShowError(this, "* Special characters are not allowed for Narration </br> ( Only AlphaNumeric and -~`_&/.,'+% characters are allowed ).", "Error");
                return;
            }

            // GetFinancialYear uses today's financial year, so a date outside the current April to
            // March period is rejected; the fallback text is set only if nothing else filled the
            // label.
            if (GetFinancialYear(Convert.ToDateTime(txtDecDate.Text)) == false)
            {
                if (lblErrMsg.Text == "")
                {
                    lblErrMsg.Text = lblErrMsgBtm.Text = "* Investment declaration should be within current financial year.";
                }

                return;
            }





            obj = new BridaFen.TaxProjection(Convert.ToString(Session["Provider"]));
            // hdnSrNo is 0 for a new entry or the serial number of the entry loaded for editing,
            // and it is passed again to AddPerks.
            obj.SrNo = Convert.ToInt32(hdnSrNo.Value);
            // Narration is stored HTML-encoded; Page_Load decodes it when the entry is edited
            // again.
            obj.Narr = Server.HtmlEncode(txtNarr.Text);

            obj.InvestmentType = cboPayType.Text;

            obj.WebInvestDate = Convert.ToDateTime(txtDecDate.Text);


            // Each mode fills one amount and zeroes the other, so one entry holds either a
            // declared or a made amount; Driver (80G exemption) is only set for declarations.
            if (hdnCallFrom.Value == "dec")
            {
                obj.WebInvestAmt = Conversion.Val(txtAmt.Text ?? "");
                obj.WebMadeAmt = 0;
                obj.Driver = drpExemption.SelectedValue;
            }
            else if (hdnCallFrom.Value == "mde")
            {
                obj.WebInvestAmt = 0;
                obj.WebMadeAmt = Conversion.Val(txtAmt.Text ?? "");
            }

            // IsHouseLetOut doubles as a flag for the parents variant of 80D;
            // GridView1_RowDataBound passes it to GetInvestmentName to rebuild the display name.
            if (cboPayType.Text == "Deduction U/S 80D-Paid For Parents")
            {
                obj.IsHouseLetOut = "Y";
            }
            else
            {
                obj.IsHouseLetOut = "N";
            }




            // Cleared first so only rent and housing-loan interest entries store a PAN; the block
            // below sets it for those two types.
            obj.HOwnerPan = string.Empty;

            if (FileUpload1.FileName != "")
            {
                SelfServiceTax_DocPath = General.getSubDirectoryPath("EmpDoc");
                // The name joins a timestamp, the employee code and the uploaded name; Page_Load
                // relies on the "<EmpTCode>_" part to strip the prefix for display.
                obj.DocName = "TAX_" + string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now) + "_" + Session["EmpTCode"].ToString()
                         + "_" + FileUpload1.FileName;

                DocOption objOptions;
                objOptions = new DocOption();
                // Uploads are limited by size settings (DocSize, DocLength) and the allowed
                // extensions in DocExtensions3, checked by ValidateUploadDocument.
                objOptions.DocSize = DocOption.Size.MB;
                objOptions.DocLength = 100;
                objOptions.DocExtensions = General.DocExtensions3;

                String ErrMsg = "";

                // Each check returns early, so a rejected or failed upload saves no entry at all.
                if (General.ValidateUploadDocument(FileUpload1, obj.DocName, objOptions, ref ErrMsg) == false)
                {
                    Message.ShowInfo(this.Page, ErrMsg, "Info");
                    return;
                }
                else if (General.CheckFileExists(General.GetUserDataPath(SelfServiceTax_DocPath + "\\" + obj.DocName)) == true)
                {
                    Message.ShowInfo(this, FileUpload1.FileName + " is already exist with given name.", "Info");
                    return;
                }
                else if (General.CheckDirectoryExists(General.GetUserDataPath(SelfServiceTax_DocPath)) == false)
                {
                    try
                    {
                        if (General.CreateDirectory(General.GetUserDataPath(SelfServiceTax_DocPath)) == false)
                        {
                            Message.ShowError(this.Page, "Directory not created.", "Error");
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                       string strErrMsg = "";
                        // An exception whose text contains "Access denied" adds a hint about
                        // access rights to the message.
                        if (Convert.ToString(ex).Contains("Access denied"))
                        {
                            strErrMsg = "please provide Access Rights";
                        }
                        Message.ShowError(this, "Unable to create directory, " + strErrMsg, "Error");
                        return;
                    }
                }
                try
                {
                    // The file is written before AddPerks, so a failure in the save below can
                    // leave a stored file with no entry.
                    if (General.SaveFile(FileUpload1, General.GetUserDataPath(SelfServiceTax_DocPath, obj.DocName)) == false)
                    {
                        Message.ShowError(this.Page, "File not uploaded.", "Error");
                        return;
                    }
                }
                catch (Exception)
                {
                    Message.ShowError(this, "Unable to upload File, please try again", "Error");
                    return;
                }
            }
            else
            {
                // With no new upload the name loaded at edit time is kept, or "" for a new entry.
                obj.DocName = hdnUploadedFile.Value;
            }



            // Owner name, address and PAN are only stored for rent and housing-loan interest; for
            // other types these properties keep whatever TaxProjection starts with.
            if (cboPayType.Text == "Rent paid ( For HRA Exemption )" || cboPayType.Text == "Housing loan interest payment ( as Loss )")
            {
                obj.HOwnerName = txtHOwnerName.Text.Trim();
                obj.HOwnerAdd1 = txtHOwnerAddress1.Text.Trim();
                obj.HOwnerAdd2 = txtHOwnerAddress2.Text.Trim();
                obj.HOwnerAdd3 = txtHOwnerAddress3.Text.Trim();
                obj.HOwnerAdd4 = txtHOwnerAddress4.Text.Trim();
                obj.HOwnerPan = txtHOwnerPan.Text.Trim();


                if (cboPayType.Text == "Rent paid ( For HRA Exemption )")
                {
                    obj.TSheet_StayingIn = drpStayingIn.SelectedValue;
                }

                if (cboPayType.Text == "Housing loan interest payment ( as Loss )")
                {
                    // For housing-loan interest the check box replaces the "N" set above, so
                    // IsHouseLetOut then means let out.
                    obj.LenderType = drpLenderType.SelectedValue;

                    if  (chkIsHouseLetOut.Checked)
                    {
                        obj.IsHouseLetOut ="Y";
                    }
                    else
                    {
                        obj.IsHouseLetOut ="N";
                    }
                }
            }

            if (chkAddforProjection.Checked)
            {
                obj.IsProjOnly  = 1;
            }
            else
            {
                obj.IsProjOnly = 0;
            }

            // The entry is written only after all checks and the upload succeed.
            obj.AddPerks(General.GetCurrentEmp(), Convert.ToInt32(hdnSrNo.Value));


            HRUserSetup.PayslipUserSetUp objUserSetup1;
            objUserSetup1 = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetup1.GetOtherWebUserSetup();
            objUserSetup1.getWebStdSetting();
            string URL = string.Empty;
            string strMsgUrl = "";
            string strNewLine = "%0a";
            Page page = new Page();
            SpineEssData.SpineEssData objESSDB = new SpineEssData.SpineEssData();
            objESSDB.ValidateEssKey(Convert.ToString(page.Session["ModuleKey"]));
            // Projection-only entries notify no one; otherwise notices go out when mail or SMS is
            // switched on in setup.
            if (!chkAddforProjection.Checked)
            {
                if (objUserSetup1.EmailToPayInvSheet == "Y" || objUserSetup1.SMSToPayInvSheet == "Y")
                {
                    string subject = "";
                    string strSubject_fn = "";
                    string strEmpCode = "";
                    string strBody = "";

                    string strEmpName = "";
                    string strTemplate = "";
                    string strCompDir = "";


                    strSubject_fn = "Investment Declaration by : " + Convert.ToString(Session["EmpName"]);
                    strEmpName = Convert.ToString(Session["EmpName"]) + " - " + Convert.ToString(Session["EmpTCode"]);

                    subject = " has submitted Investment declaration for the year ";
                    
                    // The year named in the message follows today's month: April to December gives
                    // Y - Y+1, January to March gives Y-1 - Y.
                    if (DateTime.Today.Month>=4 && DateTime.Today.Month <=12)
                    {
                        subject = subject + DateTime.Today.Year.ToString() + " - " + (DateTime.Today.Year+1) + ".";
                    }
                    else
                    {
                        subject = subject + (DateTime.Today.Year-1) + " - " + (DateTime.Today.Year) + ".";
                    }

                    BridaFen.EmpInfo objEmp = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
                    strEmpCode = Convert.ToString(Session["EmpEmail"]);
                    URL = objUserSetup1.MailUrl;
                    strTemplate = SpineCommon.GlobalFunctions.GetEmailTemplate("Investment Declaration", strEmpName, subject, "", "", "", strCompDir, "");

                    // Approvers are first fetched by role and then narrowed to those with access
                    // to the approval page id.
                    DataSet DsEmp = objEmpInfo.RoleBasedEmpListForPMS("18", General.GetCurrentEmp());
                    List<int> pageidlist = new List<int>();
                    pageidlist.Add(mnuApprovePerkExemptionEntries);
                    
                    DsEmp = objEmpInfo.GetPageRestrictBasedEmpList(DsEmp, pageidlist);
                    if (DsEmp != null)
                    {
                        if (DsEmp.Tables.Count > 0)
                        {
                            if (DsEmp.Tables[0].Rows.Count > 0)
                            {
                                string strSMS = string.Empty;
                                for (int intRow = 0; intRow < DsEmp.Tables[0].Rows.Count; intRow++)
                                {
                                    strSMS = string.Empty;
                                    // Only rows with SendMail "Y" are notified; mail, SMS and
                                    // WhatsApp each depend on their own settings, and WhatsApp is
                                    // only tried for a SaaS client after an SMS.
                                    if (Convert.ToString(DsEmp.Tables[0].Rows[intRow]["SendMail"]) == "Y")
                                    {
                                        // Errors are swallowed per recipient so one failed send
                                        // does not stop the rest or undo the saved entry.
                                        try
                                        {
                                            if (objUserSetup1.EmailToPayInvSheet == "Y")
                                            {
                                                GlobalFunctions.SendEMail(strEmpCode, Convert.ToString(DsEmp.Tables[0].Rows[intRow]["Email"]), strSubject_fn, strTemplate, true);
                                            }
                                            if (objUserSetup1.SMSToPayInvSheet == "Y")
                                            {
                                                strSMS = GlobalFunctions.GetSMSTemplate(URL, strEmpName + subject);
                                                SpineCommon.GlobalFunctions.SendSMS(objUserSetup1.SMSUrl, objUserSetup1.SMSSender, objUserSetup1.SMSUserId, objUserSetup1.SMSPassword, Convert.ToString(DsEmp.Tables[0].Rows[intRow]["mob_tel"]), strSMS);
                                                try
                                                {
                                                    if (objESSDB.isSaasClient == true)
                                                    {
                                                        if (objESSDB.EnableWhatsAPP == true)
                                                        {
                                                            strMsgUrl = strEmpName + subject + strNewLine + strNewLine + "Please do login with this link " + objUserSetup1.MailUrl;
                                                            objESSDB.SendWhatsAPP(strMsgUrl, Convert.ToString(DsEmp.Tables[0].Rows[intRow]["mob_tel"]), "SKKSPINE");
                                                        }
                                                    }
                                                }
                                                catch (Exception) { }
                                            }
                                        }
                                        catch (Exception) { }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The first add option keeps the user on the page with a cleared form and a refreshed
            // grid; any other choice returns to PerkList.aspx in the same mode.
            if (rdbAddOption.SelectedIndex == 0)
            {
                txtDecDate.Text = GlobalFunctions.FormatDate(DateTime.Now.Date, 6);
                cboPayType.SelectedIndex = 0;
                Message.ShowSuccess(this, "Record saved successfully", "Success");
                pnlOwnerInfo.Visible = false;
                ResetControls();
                FillPerkList();
            }
            else
            {
                if (hdnCallFrom.Value == "dec")
                {
                    // Passing false ends the request without raising ThreadAbortException, which
                    // would otherwise be caught by the handler's catch and shown as an error.
                    Response.Redirect("PerkList.aspx?" + "req=" + General.EncodeData("dec") + "&" + hdnBackPageMnu.Value, false);
                }
                else if (hdnCallFrom.Value == "mde")
                {
                    Response.Redirect("PerkList.aspx?" + "req=" + General.EncodeData("mde") + "&" + hdnBackPageMnu.Value, false);
                }
            }
        }
        catch (Exception ex)
        {
            Message.ShowError(this, ex.Message, "Error");
        }
    }
    private bool ValidateDate1920()
    {
        bool result = true;
        if  (Convert.ToDateTime(txtDecDate.Text).Date < Convert.ToDateTime("01-Apr-2019").Date)
        {
            Message.ShowError(this, "* Investment declaration should be greater than 01-Apr-2019.", "Error");
            result = false;
        }
        if (hdnCallFrom.Value == "dec" && Convert.ToDateTime(txtDecDate.Text).Date > DateTime.Today.Date)
        {
            Message.ShowError(this, "* Investment declaration should not be greater than today's date.", "Error");
            result = false;
        }
        if (hdnCallFrom.Value == "mde" && Convert.ToDateTime(txtDecDate.Text).Date > Convert.ToDateTime("31-Mar-2021").Date)
        {
            Message.ShowError(this, "* Investment declaration should not be greater than 31-Mar-2021", "Error");
            result = false;
        }
        return result;
    }
    //---------------------------------------------
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Returns to the list in the current mode; with any other mode nothing happens.
        if (hdnCallFrom.Value == "dec")
        {
            Response.Redirect("PerkList.aspx?" + "req=" + General.EncodeData("dec") + "&" + hdnBackPageMnu.Value);
        }
        else if (hdnCallFrom.Value == "mde")
        {
            Response.Redirect("PerkList.aspx?" + "req=" + General.EncodeData("mde") + "&" + hdnBackPageMnu.Value);
        }
    }
    //-------------------------------------------------------------------
    private bool GetFinancialYear(DateTime toDate)
    {
        try
        {
            string dtfrom, dtTo;
            // The period is taken from today's date, not the date passed in: January to March
            // belong to the year that began the previous April.
            if (DateTime.Today.Month < 4)
            {
                dtfrom = GlobalFunctions.FormatDate("04/01/" + Convert.ToString(DateTime.Today.Year - 1), 6);
                dtTo = GlobalFunctions.FormatDate("03/31/" + Convert.ToString(DateTime.Today.Year), 6);
            }
            else
            {
                dtfrom = GlobalFunctions.FormatDate("04/01/" + Convert.ToString(DateTime.Today.Year), 6);
                dtTo = GlobalFunctions.FormatDate("03/31/" + Convert.ToString(DateTime.Today.Year + 1), 6);
            }

            // Stores the start year of today's financial year, which RestrictInvestEnteries uses
            // for the Form16 check.
            hdnInvestYear.Value = Convert.ToString(Convert.ToDateTime(dtfrom).Year);

            // Both ends are inclusive, so the first and last days of the period pass.
            if (toDate >= Convert.ToDateTime(dtfrom) && toDate <= Convert.ToDateTime(dtTo))
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        catch (FormatException)
        {
            Message.ShowError(this, "* Date format not supported by the system. Contact your administrator.", "Error");
            return false;
        }
        catch (Exception ex)
        {
            Message.ShowError(this, ex.Message, "Error");
            return false;
        }
    }

    void Page_PreInit(Object sender, EventArgs e)
    {
        // Themes can only be set during PreInit, which is why this runs here rather than in
        // Page_Load.
        Page.Theme = General.LoadTheme();
    }

    //-----------------------------------------------------------------
    protected void cboPayType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Also called from Page_Load with null arguments, so it must not rely on sender or e.
        FillLimits();
    }
    
    private void FillLimits(bool isResetControls = true)
    {
        // Every type-specific control is hidden first, then only those for the chosen type are
        // shown, so switching types never leaves stale controls visible.
        chkIsHouseLetOut.Visible = false;


        spnOwnerPanNote.Visible = false;
        pnlOwnerInfo.Visible = false;
        lblLenderType.Visible = false;
        drpLenderType.Visible = false;
        drpStayingIn.Visible = false;
        lblStayingIn.Visible = false;

        if (cboPayType.Text == "Housing loan interest payment ( as Loss )")
        {
            chkIsHouseLetOut.Visible = true;
            pnlOwnerInfo.Visible = true;
            lblHOwnerName.Text = "Lender Name";

            lblOwnerInfoHeader.Text = "Lender Details";
            lblDispHOwnerPan.Text = "Lender Pan No.";
            lblLenderType.Visible = true;
            drpLenderType.Visible = true;
            lblDispHOwnerPan.Visible = true;
            txtHOwnerPan.Visible = true;
        }

        if (cboPayType.Text == "Rent paid ( For HRA Exemption )")
        {
            lblDispHOwnerPan.Visible = true;
            txtHOwnerPan.Visible = true;
            spnOwnerPanNote.Visible = true;
            pnlOwnerInfo.Visible = true;
            lblHOwnerName.Text = "LandLord Name";
            lblDispHOwnerPan.Text = "LandLord Pan No.";
            lblOwnerInfoHeader.Text = "LandLord Details";

            // The Metro and Non-Metro items are rebuilt on each rent selection and default to the
            // employee's stored StayingIn.
            drpStayingIn.Items.Clear();
            drpStayingIn.Items.Add(new ListItem("", ""));
            drpStayingIn.Items.Add(new ListItem("Metro", "M"));
            drpStayingIn.Items.Add(new ListItem("Non-Metro", "N"));
            drpStayingIn.DataBind();

            objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
            objEmpInfo.CallFill_EmpInfo(General.GetCurrentEmp());
            drpStayingIn.SelectedValue = Convert.ToString(objEmpInfo.StayingIn ?? "");
            drpStayingIn.Visible = true;
            lblStayingIn.Visible = true;
        }


        // Exemption and donation rows only apply to 80G in "dec" mode.
        if (cboPayType.Text == "Deduction U/S 80G")
        {
            if (hdnCallFrom.Value == "dec")
            {
                trExemption.Visible = true;
                trDonationAmt.Visible = true;

            }
            else
            {
                trExemption.Visible =false;
                trDonationAmt.Visible = false;
            }

            //else, it s not applicable..                
        }
        else
        {
            trExemption.Visible = false;
            trDonationAmt.Visible = false;
        }

        // Resetting is the default, so choosing a new type clears amounts and owner fields; the
        // edit path in Page_Load therefore fills them only after this runs.
        if  (isResetControls)
        {
            ResetControls();
        }

        

        // The limit and the grid both depend on the selected type, so both are refreshed on each
        // change.
        CalulatePaymentLimit();
        FillPerkList();



    }
    private void ResetControls()
    {
        // Clears the entry fields and hides the PF columns; CalulatePaymentLimit shows them again
        // for 80C when it applies.
        txtHOwnerName.Text = "";
        txtHOwnerAddress1.Text = "";
        txtHOwnerAddress2.Text = "";
        txtHOwnerAddress3.Text = "";
        txtHOwnerAddress4.Text = "";
        txtAmt.Text = "";
        txtNarr.Text = "";

        tdInvInPFTitle.Visible = false;
        tdInvInPFAmount.Visible = false;
    }
    private void CalulatePaymentLimit()
    {
        try
        {
            
            string Mnth = "";
            DateTime dtFrom = DateTime.MinValue, dtTo = DateTime.MinValue;

            // Without a valid declaration date no financial year can be derived, so an error is
            // shown and the limit labels keep their old values.
            if (txtDecDate.Text.Trim() == string.Empty)
            {
                Message.ShowError(this, "* Declaration date can not be blank", "Error");
                return;
            }
            else if (!GlobalFunctions.ValidateDate(txtDecDate.Text))
            {
                Message.ShowError(this, "* Invalid date.", "Error");
                return;
            }

            // A month after March starts the financial year that April: for month 6 in year Y,
            // Mnth is the last two digits of Y followed by those of Y+1, and the period runs from
            // 1 April Y to 31 March Y+1.
            if (Convert.ToDateTime(txtDecDate.Text).Month > 3)
            {
                Mnth = Convert.ToString(Convert.ToDateTime(txtDecDate.Text).Year).Substring(2, 2) + Convert.ToString(Convert.ToDateTime(txtDecDate.Text).Year + 1).Substring(2, 2);
                dtFrom = Convert.ToDateTime(GlobalFunctions.FormatDate("04/01/" + Convert.ToString(Convert.ToDateTime(txtDecDate.Text).Year), 6));
                dtTo = Convert.ToDateTime(GlobalFunctions.FormatDate("03/31/" + Convert.ToString(Convert.ToDateTime(txtDecDate.Text).Year + 1), 6));

            }
            else
            {
                Mnth = Convert.ToString(Convert.ToDateTime(txtDecDate.Text).Year - 1).Substring(2, 2) + Convert.ToString(Convert.ToDateTime(txtDecDate.Text).Year).Substring(2, 2);
                dtFrom = Convert.ToDateTime(GlobalFunctions.FormatDate("04/01/" + Convert.ToString(Convert.ToDateTime(txtDecDate.Text).Year - 1), 6));
                dtTo = Convert.ToDateTime(GlobalFunctions.FormatDate("03/31/" + Convert.ToString(Convert.ToDateTime(txtDecDate.Text).Year), 6));
            }

            // Stored in hidden fields so ValidateData can total rent for the same period on a
            // later postback.
            hdnFromDate.Value = Convert.ToString(dtFrom);
            hdnToDate.Value = Convert.ToString(dtTo);
            string confValue = "";
            string limit = "";
            string bal = "";


            BridaFen.TaxProjection objTaxProjection = null;
            objTaxProjection = new BridaFen.TaxProjection(Convert.ToString(Session["Provider"]));
            // The limit, the used amount (confValue) and the balance come back as strings through
            // ref parameters; the labels below show them.
            objTaxProjection.GetPaymentLimit(General.GetCurrentEmp(), Mnth, dtFrom, dtTo, hdnCallFrom.Value, cboPayType.SelectedValue, ref limit, ref confValue, ref bal);



            // For 80C, when the database is a web payroll one, PF contributions for the period
            // count toward the same limit.
            if (cboPayType.Text == "Investment U/S 80C" && GlobalFunctions.IsWebPayrollDB())
            {
                // Builds year-month numbers with a two-digit month, so April of year Y becomes Y
                // followed by 04.
                string strFYStart = dtFrom.Year.ToString() + (dtFrom.Month.ToString().Length == 1 ? "0" + dtFrom.Month.ToString() : dtFrom.Month.ToString());
                string strFYEnd = dtTo.Year.ToString() + (dtTo.Month.ToString().Length == 1 ? "0" + dtTo.Month.ToString() : dtTo.Month.ToString());
                decimal dclPFSum = 0;

                objTaxProjection.ReturnPFTotal(General.GetCurrentEmp(), Convert.ToInt32(strFYStart), Convert.ToInt32(strFYEnd), ref dclPFSum);
                lblPaymentLimit.Text = limit;
                lblPaymentBalanceAmt.Text     = bal;
                lblInvestmentInPF.Text = Convert.ToString(dclPFSum);

                if (dclPFSum > 0)
                {
                    // PF is added to the used amount and taken from the balance: used 30000, PF
                    // 20000 and balance 120000 give 50000 used and 100000 left.
                    lblPaymentUsedAmt.Text = Convert.ToString(Convert.ToDecimal(confValue) + dclPFSum);
                    lblPaymentBalanceAmt.Text = Convert.ToString(Convert.ToDecimal(bal) - dclPFSum);  //calculate remaining..
                }

                tdInvInPFTitle.Visible = true;
                tdInvInPFAmount.Visible = true;
            }
            else
            {
                lblPaymentUsedAmt.Text = confValue;
                lblPaymentLimit.Text = limit;
                lblPaymentBalanceAmt.Text = bal;

                tdInvInPFTitle.Visible = false;
                tdInvInPFAmount.Visible = false;
            }

            //'Balance amount is relevant only where max limit is there, it is has not meaning when it's no Limit..
            lblPaymentBalanceAmt.Visible = Label11.Visible = lblPaymentLimit.Text.ToLower() != "no limit";

            
        }
        catch (Exception Ex)
        {
            // Any failure is stored for the error page and the user is redirected there.
            GlobalFunctions.gException = Ex;
            Response.Redirect("ErrorPage.aspx");
        }

    }

    private void FillPerkList()
    {
        try
        {
            // The grid covers the financial year worked out by FillFYFromToDate, which may differ
            // from the declaration date's year used for the limits.
            DateTime dtFrom = DateTime.MinValue, dtTo = DateTime.MinValue;
            FillFYFromToDate(ref dtFrom, ref dtTo);
            FillPerkListGrid(dtFrom, dtTo);
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("ErrorPage.aspx", false);
        }
    }
    private void FillPerkListGrid(DateTime mFromDate, DateTime mToDate)
    {
        BridaFen.TaxProjection objPerks = new BridaFen.TaxProjection(Convert.ToString(Session["Provider"]));
        // PerksList sets up SqlDataSource1 for the employee, period and selected type, and the
        // filter below then narrows the rows by mode.
        objPerks.PerksList(ref SqlDataSource1, General.GetCurrentEmp(), mFromDate.ToString(), mToDate.ToString(), cboPayType.SelectedValue);
        if (hdnCallFrom.Value == "mde")
        {
            SqlDataSource1.FilterExpression = GetFilterCondition("M");
        }
        else if (hdnCallFrom.Value == "dec")
        {
            SqlDataSource1.FilterExpression = GetFilterCondition("D");
        }
        GridView1.DataBind();
    }
    private void FillFYFromToDate(ref DateTime dtFrom, ref DateTime dtTo)
    {
        try
        {

            // Finds the April-to-March period to list. Despite the names, cFYEndInYM ends up
            // holding the period's starting year-month and cFYStartInYM its closing March.
            DataSet DsFiles;
            string cFYStartInYMNum = "", cFYEndInYMNum = "";
            int cFYStartInYM = 0;
            int cFYEndInYM = 0;

            BridaFen.Payslip oper = new BridaFen.Payslip(Convert.ToString(Session["Provider"]));
            // The first row supplies the last payslip period in column 0 and the first in column
            // 1, as year-month numbers.
            DsFiles = oper.FillYearlyPeriod(General.GetCurrentEmp(), BridaFen.ESSDataFilter.ProjMnthYear);
            if (DsFiles.Tables[0].Rows.Count > 0)
            {
                DataRow dr;
                dr = DsFiles.Tables[0].Rows[0];
                cFYEndInYMNum = dr[0].ToString();
                cFYStartInYMNum = dr[1].ToString();


                string strToday;
                strToday = DateTime.Now.Year.ToString();
                if (DateTime.Now.Month <= 9)
                    strToday = strToday + "0" + DateTime.Now.Month.ToString();
                else
                    strToday += DateTime.Now.Month.ToString();

                //whichver is grater between active payslip and current month, consider it as end date
                cFYEndInYMNum = Math.Max(Convert.ToInt32(cFYEndInYMNum), Convert.ToInt32(strToday)).ToString();


                // The end is the later of the last payslip month and the current month, so entries
                // for the current year show even before its payslips exist.
                cFYStartInYM = Convert.ToInt32(cFYStartInYMNum);
                // Steps one financial year at a time: from a start of Y04 and end (Y+1)05, the
                // first pass records Y04 and moves to (Y+1)04, the second records (Y+1)04 and
                // jumps to (Y+2)03, which ends the loop; the period is 1 April Y+1 to 31 March
                // Y+2.
                while (cFYStartInYM <= Convert.ToInt32(cFYEndInYMNum))
                {
                    if (Convert.ToInt32(cFYStartInYM.ToString().Substring(4, 2)) >= 3)
                    {
                        cFYEndInYM = cFYStartInYM;
                        cFYStartInYM = Convert.ToInt32(Convert.ToString(Convert.ToInt32(cFYStartInYM.ToString().Substring(0, 4)) + 1) + "03");
                    }
                    else if (Convert.ToInt32(cFYStartInYM.ToString().Substring(4, 2)) < 3)
                    {
                        cFYEndInYM = cFYStartInYM;
                        cFYStartInYM = Convert.ToInt32(Convert.ToString(Convert.ToInt32(cFYStartInYM.ToString().Substring(0, 4))) + "03");
                    }
                    // Moving one past the March end starts the next April; once the March end
                    // reaches or passes the overall end, no further year is stepped.
                    if (cFYStartInYM < Convert.ToInt32(cFYEndInYMNum))
                    {
                        cFYStartInYM = cFYStartInYM + 1;
                    }
                }

            }
            else
            {
                // With no payslip periods, the span runs from the April of the current financial
                // year to the current month.
                string strToday;
                strToday = DateTime.Now.Year.ToString();
                if (DateTime.Now.Month <= 9)
                    strToday = strToday + "0" + DateTime.Now.Month.ToString();
                else
                    strToday += DateTime.Now.Month.ToString();
                if (Convert.ToInt32(strToday.ToString().Substring(4, 2)) < 4)
                {
                    cFYStartInYMNum = (DateTime.Now.Year - 1) + "04";
                    cFYEndInYMNum = strToday;
                }
                else
                {
                    cFYStartInYMNum = DateTime.Now.Year + "04";
                    cFYEndInYMNum = strToday;
                }

                cFYStartInYM = Convert.ToInt32(cFYStartInYMNum);
                while (cFYStartInYM <= Convert.ToInt32(cFYEndInYMNum))
                {
                    if (Convert.ToInt32(cFYStartInYM.ToString().Substring(4, 2)) >= 3)
                    {
                        cFYEndInYM = cFYStartInYM;
                        cFYStartInYM = Convert.ToInt32(Convert.ToString(Convert.ToInt32(cFYStartInYM.ToString().Substring(0, 4)) + 1) + "03");
                    }
                    else if (Convert.ToInt32(cFYStartInYM.ToString().Substring(4, 2)) < 3)
                    {
                        cFYEndInYM = cFYStartInYM;
                        cFYStartInYM = Convert.ToInt32(Convert.ToString(Convert.ToInt32(cFYStartInYM.ToString().Substring(0, 4))) + "03");
                    }
                    if (cFYStartInYM < Convert.ToInt32(cFYEndInYMNum))
                    {
                        cFYStartInYM = cFYStartInYM + 1;
                    }
                }
            }

            // The recorded start year-month gives the first day and the March year-month gives the
            // last day of the period.
            dtFrom = new DateTime(Convert.ToInt32(Convert.ToString(cFYEndInYM).Substring(0, 4)), Convert.ToInt32(Convert.ToString(cFYEndInYM).Substring(4, 2)), 1);
            dtTo = GlobalFunctions.GetLastDateOfMonth(Convert.ToInt32(Convert.ToString(cFYStartInYM).Substring(4, 2)), Convert.ToInt32(Convert.ToString(cFYStartInYM).Substring(0, 4)));
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("ErrorPage.aspx", false);
        }
    }

    private string GetFilterCondition(string type)
    {
        StringBuilder sb = new StringBuilder();
        // "M" keeps rows with a made or approved made amount, "D" rows with a declared or approved
        // declared amount; both keep rows where all four amounts are zero or null. Any other type
        // returns an empty filter.
        if (type == "M")
        {
            sb.Append(" WebMadeAmt<>0 OR Amt<>0 OR ( ");
            sb.Append(" ( WebMadeAmt=0 OR WebMadeAmt IS NULL ) AND ");
            sb.Append(" ( Amt=0 OR Amt IS NULL ) AND ");
            sb.Append(" ( WebDecAmt=0 OR WebDecAmt IS NULL ) AND ");
            sb.Append(" ( DecAmt=0 OR DecAmt IS NULL ) ");
            sb.Append(" ) ");
        }
        else if (type == "D")
        {
            sb.Append(" WebDecAmt<>0 OR DecAmt<>0 OR ( ");
            sb.Append(" ( WebMadeAmt=0 OR WebMadeAmt IS NULL ) AND ");
            sb.Append(" ( Amt=0 OR Amt IS NULL ) AND ");
            sb.Append(" ( WebDecAmt=0 OR WebDecAmt IS NULL ) AND ");
            sb.Append(" ( DecAmt=0 OR DecAmt IS NULL ) ");
            sb.Append(" ) ");
        }
        return sb.ToString();
    }
    protected void GridView1_RowDataBound(Object sender, GridViewRowEventArgs e)
    {
        // Header cells are matched by the column names from the data source, so columns are hidden
        // or renamed whatever their position.
        if (e.Row.RowType == DataControlRowType.Header)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {

                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "sr_no":
                        e.Row.Cells[i].Visible = false;
                        break;

                    case "emp_code":
                        e.Row.Cells[i].Visible = false;
                        break;

                    case "type":
                        e.Row.Cells[i].Visible = false;
                        break;

                    case "dt":
                        e.Row.Cells[i].Text = "Dec. Date"; //shown as Dec. Date instead of Dt.
                        e.Row.Cells[i].Width = new Unit(80, UnitType.Pixel);
                        break;

                    case "type_of_payment":
                        e.Row.Cells[i].Text = "Type of Payment";
                        e.Row.Cells[i].Width = new Unit(150, UnitType.Pixel);
                        break;

                    case "nar":
                        e.Row.Cells[i].Text = "Narration";
                        e.Row.Cells[i].Width = new Unit(250, UnitType.Pixel);
                        break;

                    case "webdecamt":
                        if (hdnCallFrom.Value == "dec")
                        {
                            e.Row.Cells[i].Text = "Web Dec. Amt";
                            e.Row.Cells[i].Width = new Unit(100, UnitType.Pixel);
                        }
                        else if (hdnCallFrom.Value == "mde")
                        {
                            e.Row.Cells[i].Visible = false;
                        }
                        break;

                    case "decamt":
                        if (hdnCallFrom.Value == "dec")
                        {
                            e.Row.Cells[i].Text = "Approved Dec. Amt";
                            e.Row.Cells[i].Width = new Unit(100, UnitType.Pixel);
                        }
                        else if (hdnCallFrom.Value == "mde")
                        {
                            e.Row.Cells[i].Visible = false;
                        }
                        break;

                    case "webmadeamt":
                        if (hdnCallFrom.Value == "mde")
                        {
                            e.Row.Cells[i].Text = "Web Made Amt";
                            e.Row.Cells[i].Width = new Unit(100, UnitType.Pixel);
                        }
                        else if (hdnCallFrom.Value == "dec")
                        {
                            e.Row.Cells[i].Visible = false;
                        }
                        break;

                    case "amt":
                        if (hdnCallFrom.Value == "mde")
                        {
                            e.Row.Cells[i].Text = "Approved Made Amt";
                            e.Row.Cells[i].Width = new Unit(100, UnitType.Pixel);
                        }
                        else if (hdnCallFrom.Value == "dec")
                        {
                            e.Row.Cells[i].Visible = false;
                        }
                        break;

                    case "ishouseletout":
                        e.Row.Cells[i].Visible = false;
                        break;       
                        
                    case "docname":
                        e.Row.Cells[i].Visible = false;
                        break;

                    case "approverremark":
                        e.Row.Cells[i].Text = hdnHODCaption.Value + " Remark";
                        e.Row.Cells[i].Width = new Unit(150, UnitType.Pixel);
                        break;

                    case "stayingin":
                        e.Row.Cells[i].Visible = false;
                        break;
                }
            }
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Data cells have no names, so they are hidden by index and depend on the column order
            // noted with the cell-index constants.
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[cDocName].Visible = false;

            // The date cell is reformatted with the same format (6) used for the declaration date
            // field.
            e.Row.Cells[2].Text = GlobalFunctions.FormatDate(e.Row.Cells[2].Text, 6);

            //For Docment view
            if (e.Row.Cells[cDocName].Text != "&nbsp;")
            {
                // A GridView shows an empty value as "&nbsp;", so only rows with a stored document
                // get a "View Doc." link added to the narration cell.
                StringBuilder sbr = new StringBuilder();
                sbr.Append("fdm.aspx?fpath=");
                SelfServiceTax_DocPath = General.getSubDirectoryPath("EmpDoc");

                sbr.Append(General.EncodeData(SelfServiceTax_DocPath + "/" + e.Row.Cells[cDocName].Text));
                sbr.Append("&fname=");
                sbr.Append(General.EncodeData(Convert.ToString(e.Row.Cells[cDocName].Text)));
                e.Row.Cells[5].Text = e.Row.Cells[5].Text + " <a href='" + sbr.ToString() + "'><span style='color:#006666; font-size:7pt; font-weight:normal'>(View Doc.)</span></a>";
            }
            //End of for Docment view

            if (hdnCallFrom.Value == "dec")
            {
                // Each mode formats its own web and approved amounts with two decimals and hides
                // the other mode's pair.
                e.Row.Cells[6].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[6].Text+"" ?? ""));
                e.Row.Cells[6].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[7].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[7].Text+"" ?? ""));
                e.Row.Cells[7].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[8].Visible = false;
                e.Row.Cells[9].Visible = false;
            }
            else if (hdnCallFrom.Value == "mde")
            {
                e.Row.Cells[8].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[8].Text + "" ?? ""));
                e.Row.Cells[8].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[9].Text = String.Format("{0:0.00}", Conversion.Val(e.Row.Cells[9].Text + "" ?? ""));
                e.Row.Cells[9].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[6].Visible = false;
                e.Row.Cells[7].Visible = false;
            }

            // Rebuilds the display name from the type, type of payment and IsHouseLetOut flag, the
            // three values btnSave_Click stored.
            e.Row.Cells[3].Text = BridaFen.TaxProjection.GetInvestmentName(e.Row.Cells[3].Text, e.Row.Cells[4].Text, e.Row.Cells[cIsHouseLetOut].Text);

            if (Convert.ToString(e.Row.Cells[3].Text ?? "").Trim() == "Housing loan interest payment ( as Loss )")
            {
                if (Convert.ToString(e.Row.Cells[cIsHouseLetOut].Text ?? "").Trim()=="Y")
                {
                    e.Row.Cells[5].Text += "</br>Is House let out : Yes";
                }
            }

            // A row with any approved amount has cell 1 disabled; in "dec" mode a row whose web
            // and approved declared amounts are both zero is disabled as well.
            if (Conversion.Val(e.Row.Cells[7].Text+"" ?? "") != 0 || Conversion.Val(e.Row.Cells[9].Text + "" ?? "") != 0)
            {
                e.Row.Cells[1].Enabled = false;
            }
            else
            {
                e.Row.Cells[1].Enabled = true;
            }


            if (hdnCallFrom.Value == "dec")
            {
                if (Conversion.Val(e.Row.Cells[6].Text + "" ?? "") == 0 && Conversion.Val(e.Row.Cells[7].Text + "" ?? "") == 0)
                {
                    e.Row.Cells[1].Enabled = false;
                }
            }

            e.Row.Cells[cIsHouseLetOut].Visible =false;
            e.Row.Cells[cStayingIn].Visible = false;

            // Values are HTML-decoded before comparing because bound cell text is encoded; a
            // StayingIn code of "M" shows as Metro and anything else as Non-Metro.
            if (Convert.ToString(Server.HtmlDecode(e.Row.Cells[3].Text)).Trim() == "Rent paid by employee")
            {
                if (Convert.ToString(Server.HtmlDecode(e.Row.Cells[cStayingIn].Text)).Trim() != "")
                {
                    e.Row.Cells[5].Text += "</br> " + "<b>" + "Staying In : " + "</b>" + ((e.Row.Cells[cStayingIn].Text == "M") ? "Metro" : "Non-Metro");
                }
            }
        }
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Hides the entries panel when the filtered period has no rows.
        if (GridView1.Rows.Count == 0)
        {
            pnlEmpInvestEntries.Visible = false;
        }
        else
        {
            pnlEmpInvestEntries.Visible = true;
        }
    }

    //---------------------------------------------
    private void RestrictInvestEnteries()
    {
        // Only applies when the restriction setting is 1; Save is then disabled once Form16 exists
        // for the investment year.
        if  (Convert.ToInt32(Conversion.Val(hdnRestrictInvest.Value ?? "")) == 1)
        {
            obj = new BridaFen.TaxProjection(Convert.ToString(Session["Provider"]));
            if (Convert.ToString(hdnInvestYear.Value ?? "") == "")
            {
                // When no year came from the query string, GetFinancialYear fills hdnInvestYear
                // with the start year of today's financial year.
                GetFinancialYear(Convert.ToDateTime(txtDecDate.Text));
            }

            // Conversion.Val gives 0 for a blank year, so the Form16 check then runs for year 0.
            if (obj.CheckIsForm16Exist(General.GetCurrentEmp(), Convert.ToInt32(Conversion.Val(hdnInvestYear.Value ?? ""))))
            {
                if (hdnCallFrom.Value == "dec")
                {
                    Message.ShowError(this, "* Can not Add/Edit Declaration entries as Form16 has been generated. ", "Error");
                }
                else if (hdnCallFrom.Value == "mde")
                {
                    Message.ShowError(this, "* Can not Add/Edit Investment/Claim Made entries as Form16 has been generated. ", "Error");
                }
                btnSave.Enabled = false;
            }

        }
    }
    private void toggleControls1920()
    {
        //procedure is for enabling controls for 19-20, in this release this is not applicable.
    }
    protected void txtDecDate_TextChanged(object sender, EventArgs e)
    {
    }
}
