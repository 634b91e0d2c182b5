/*
 * Drives an admin settings page whose stored values live mainly in the table setup_misc. Page_Load
 * stops requests that lack a session user id or whose page security flag is "n". On a first load
 * it fills the form through LDAPGetData, getgeninfo and getldapsetting. btnSave_Click gathers text
 * boxes, drop-downs and many hidden fields and writes them to setup_misc in one UPDATE, then
 * writes the payroll_costing, user-creation, MC and basic salary settings before reloading the
 * form with getgeninfo. Most values travel through hidden fields in both directions: getgeninfo
 * copies column values into them and the save handler reads the same fields back.
 * btnLDAPSave_Click inserts or updates a setup_misc row keyed by ldap_server_id.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Quarimex.BackendMaster;
using Quarimex.Site.Utilities;
using Quarimex.Utilities;
using AjaxControlToolkit;
using System.Web.Services;

public partial class StdSetting : System.Web.UI.Page
{
    Mapping mappage = new Mapping();

    /// <summary>
    /// Every check here sits inside the non-callback branch. On client callback requests the page
    /// runs no session check, no data load and no validation-group setup.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsCallback)
        {
            // GetUserGroup runs before the session check, so it also runs for requests that will
            // be sent to the login page.
            GetUserGroup();

            // Convert.ToString on an object returns an empty string for null, so a missing usrid
            // and an empty one both fail the first comparison.
            if (Convert.ToString(Session["usrid"]) == "" || Session["usrid"] == null)
            {
                // The script opens the login page in the parent frame, which means the page
                // expects to be shown inside a frame. Response.End ends the response by throwing
                // ThreadAbortException, so the return is reached only if End returns normally.
                Response.Write("<script>window.open('./login.aspx','_parent');</script>");
                Response.End();
                return;
            }

            // Loads the page record for the session's pgid so that its Security flag can be tested
            // next.
            audittb.getpgname(Convert.ToString(Session["pgid"]));

            // The test ignores case, so both "n" and "N" send the user to the home page in the
            // parent frame.
            if (audittb.Security.ToLower() == "n")
            {
                Response.Write("<script>window.open('./home.aspx','_parent');</script>");
                Response.End();
                return;
            }

            // Data loads only on the first GET. On postbacks the controls keep their values from
            // view state, so data a user has edited is not overwritten before a save handler reads
            // it.
            if (!this.IsPostBack)
            {
                // Resets the session control id to "0" each time the page is freshly opened.
                Session["crtlid"] = "0";
                LDAPGetData();
                getgeninfo();
                getldapsetting();
            }

            // All four save buttons and the validation summary share group "MKE". Any validator in
            // a different group does not stop these buttons and does not appear in the summary.
            btnSave.ValidationGroup = "MKE";
            btnSavePayroll.ValidationGroup = "MKE";
            btnSave1.ValidationGroup = "MKE";
            btnLDAPSave.ValidationGroup = "MKE";
            valSummaryData.ValidationGroup = "MKE";

        }
    }

    /// <summary>
    /// Runs in this order: SOP check, payroll_costing update, then the setup_misc block. The status
    /// label is shown and the form reloaded whenever the SOP check passes.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // When Check_SOP returns false, the handler writes nothing and shows the duplicate
        // message.
        if (Check_SOP() == false)
        {
            lblErrMsg.Text = "SOP Reference is already exist";
            lblErrMsg.Visible = true;
            return;
        }

        // The statement has no WHERE clause, so every payroll_costing row gets the same
        // componentGrp. On an empty table the "if exists" test skips the update.
        if (Check_Table("payroll_costing"))
        {
            string sqlUp = @"if exists (select * from payroll_costing )
                        update payroll_costing set componentGrp = @componentGrp";

            Int32 rowAffected = mydbop.ExecuteNonQueryCmd(sqlUp, new object[,] { { "@componentGrp", txtComponentGrp.Text } });
        }
        // The code reads indexes 1, 2, 3, 5, 6, 7, 10, 11 and 16 of the returned array.
        // Getbudgetncost_data must therefore return at least 17 elements, or the later reads throw
        // IndexOutOfRangeException.
        string[] strArr = new string[18];
        strArr = Getbudgetncost_data();

        // The whole settings save depends on this table check. When it fails, only the
        // payroll_costing update has run, and the label shows whatever text it already held.
        if (Check_Table("setup_misc"))
        {
            string[] iarr;
            string oth;
            string host;
            // The email text may take the form "label>address". For "X>Y" oth becomes "Y". Text
            // with no '>' is used whole, and anything after a second '>' is dropped.
            iarr = TXTemail.Text.Split('>');
            if (iarr.Length > 1)
            {
                oth = iarr[1];
            }
            else
            {
                oth = iarr[0];
            }
            // The host found from the address part is stored as @host, and the full address part
            // is stored as @email.
            host = spn.Get_Host(oth);

            // One usercreation instance serves the user-creation, MC, misc and basic salary
            // updates below.
            usercreation utUC = new usercreation();
            // Getuserconfig_data returns null after an exception. In that case only the
            // user-creation update is skipped, and the rest of the save continues.
            string[] arrUC = Getuserconfig_data();
            if (arrUC != null)
                if (arrUC != null)
                    utUC.UpdateUserCreationData(arrUC);

            // The MC update takes the selected drpmc value followed by the fixed value "3".
            string[] arrFMC = { 
                             drpmc.SelectedValue,
                        "3"
                     };

            utUC.UpdateMCData(arrFMC);

            // Element 16 of the budget-and-cost array is the only value passed to the misc setting
            // update.
            utUC.UpdateMiscSettingData(strArr[16]);

            // TXTemail is parsed a second time, so oth2 and host2 always equal oth and host. The
            // email2 and host2 columns therefore receive the same values as email and host.
            string[] iarr2;
            string oth2;
            string host2;
            iarr2 = TXTemail.Text.Split('>');
            if (iarr2.Length > 1)
            {
                oth2 = iarr2[1];
            }
            else
            {
                oth2 = iarr2[0];
            }
            host2 = spn.Get_Host(oth2);

            // The workflow subject, workflow email and OT cut-off date are trimmed. Values taken
            // from hidden fields are passed exactly as the browser posted them.
            string wfEmailSub = txtWFEmailSub.Text.Trim();
            string wfEmail = TXTemailWF.Text.Trim();
            string otCutoffdate = txtOTCutoffdate.Text.Trim();

            string instancename = instancenameTxt.Text;
            string relativeurl = relativeurlTxt.Text;
            string serialno = serialnoTxt.Text;
            string appkey = appkeyTxt.Text;
            // The entity id comes from the budget-and-cost array, not from txtEntmty, which
            // getgeninfo only fills for display.
            string entid = strArr[10];
            string resetpw = hfResetPw.Value;
            string ddlotclaim = hfOtClaimPay.Value;
            string ddlblockauc = hfBlockOTAuC.Value;
            string ddllistactper = hflvListAct.Value;
            // The same cc value is written to both emailcc and emailcc2.
            string othercc = strArr[7];
            string txtselstartdate = hfTxtselstartdate.Value;
            string ddlselmonthend = hfShowMonthPeriodList.Value;
            string ddlsellistdt = hfListDates.Value;
            string lvencash = hfTxtLvEncashment.Value;
            string accrualists = hfTxtAccrualsList.Value;
            string enablepostalcode = hfTxtPostalCode.Value;
            string chkPdalwotemp = hfChkPayDayAllow.Value;
            string chkentt = hfChkEntt.Value;
            string incoc = hfCOC.Value;
            string inonboard = hfOnBoard.Value;
            string imgresize = hfImageResize.Value;
            string lgofile = hfTKLogo.Value;
            string maxyr = hfMaxYear.Value;
            string ddlcompacc = hfPayCompanyAccount.Value;
            string ddldedacc = hfPayDeductionAccount.Value;
            string ddllvBDMapping = hfLvBDMapping.Value;

            string lvrestricttemp = hfLvRestrictTemp.Value;
            string ddldocList = strArr[11];
            string lvalloannual = hfLvAllowAnnual.Value;

            string lesserFundDt = hfLesserFundDt.Value;
            string autoSt = hfTxtAutoStart.Value;
            string moreTwoApprover = hfMoreTwoApprover.Value;
            // Both recruit auto values are empty strings, so each save clears the recruitAutoId
            // and recruitautourl columns.
            string recruitAutoId = string.Empty;
            string recruitAutoUrl = string.Empty;
            string recruitFlow = hfRecruitFlow.Value;

            string ddlPaymCurr = hfPaymCurr.Value;
            // txtCompletionpp is read through .Value, which makes it an input-type control like
            // the hidden fields, not a TextBox.
            string txtCompletionP = txtCompletionpp.Value;
            string dfltCOPayAllow = hfdfltCOPayAllow.Value;
            string dfltClosePeriodDtRule = hfdfltClosePeriodDtRule.Value;
            string ddlgrpAudit = hfgrpaudit.Value;
            string ddllvemail = hflvemail.Value;
            string dfltLoanType = hfLoanType.Value;
            string projList = hfProjList.Value;
            string empntid = hfEmployeeId.Value;
            string ddlleaveoffer = hfLvSchOfferLetter.Value;

            string pymtStartDt = hfPymtStartDt.Value;
            string pymtEndDt = hfPymtEnddt.Value;
            string ddlcpfvalidation = hfddlcpfvalidation.Value;
            string ddlCpfBasicDefinition = hfddlCpfBasicDefinition.Value;
            string numHealthInsPts = hfnumHealthInsPts.Value;
            string numMaxOTHrs = hfnumMaxOTHrs.Value;
            string numMaxLimitCap = hfnumMaxLimitCap.Value;
            string ddlfinalclaim = hfddlfinalclaim.Value;
            string numEbizMail = hfnumEbizMail.Value;
            string ddlNRICValidation = hfddlNRICValidation.Value;
            string txtWiseTransferPayment = hftxtWiseTransferPayment.Value;
            string txtBankTransferPayment = hftxtBankTransferPayment.Value;
            string txtOthersPayment = hftxtOthersPayment.Value;
            string ddlWise_API = hfddlWise_API.Value;
            string autoFloatGrant = hfAutoFloatGrant.Value;
            string ddlautoapprovalstatus = hfautoapprovalstatus.Value;
            string chkeclaim = hfeclaim.Value;
            string chkodehrperday = hfodehrperday.Value;
            string pymtseafarerList = hfpymtseafarerList.Value;
            string prdVerifyDuration = hfindVerifyDuration.Value;
            string licenseRestriction = hfsetuplicenseRestriction.Value;
            string prdVerifyDurationList = hfprdVerifyDurationList.Value;
            string lvrollucounting = hflvrollucounting.Value;
            string scheme = hfRetirementSch.Value;
            string otpenable = hfotpenable.Value;
            string saveworkflowtemplate = hfSaveWFTemplate.Value;
            string compoffpay = hfCompOffPay.Value;
            string chkDependent = hfDependent.Value;

            // The UPDATE has no WHERE clause, so every setup_misc row receives these values.
            // Success depends on the affected-row count: an empty setup_misc table updates nothing
            // and leads to the failure message.
            if (mydbop.ExecuteNonQueryCmd("update setup_misc set " +
                        "entid=@entid," +
                        "ddlgrpaudit=@ddlgrpaudit," +
                         "ddllvemail=@ddllvemail," +
                        "instancename=@instancename," +
                        "relativeurl=@relativeurl," +
                        "serialno=@serialno," +
                        "appkey=@appkey," +
                        "host=@host," +
                        "email=@email," +
                        "resetpw=@resetpw," +
                        "ddlotclaimpay=@ddlotclaimpay," +
                        "ddlblockOTAuC=@ddlblockOTAuC," +
                        "ddllistactper=@ddllistactper," +
                        "emailt=@emailt," +
                        "emailu=@emailu," +
                        "emailhr=@emailhr," +
                        "emailcc=@emailcc," +
                        "host2=@host2," +
                        "email2=@email2," +
                        "emailt2=@emailt2," +
                        "emailu2=@emailu2," +
                       "emailhr2=@emailhr2," +
                        "emailcc2=@emailcc2," +
                        "selstartdate=@selstartdate," +
                        "selmonthend=@selmonthend," +
                        "seldatelist=@seldatelist," +
                        "lvencashment=@lvencashment," +
                        "accrualslist=@accrualslist," +
                        "enablepostalcode=@enablepostalcode," +
                        "payday_enablealw=@payday_enablealw," +
                        "incentderin =@incentderin," +
                        "COC=@COC," +
                        "Onboard=@Onboard," +
                        "batchcol=@batchcol," +
                        "imgresize=@imgresize," +
                        "lgofile=@lgofile," +
                        "maxyr=@maxyr," +
                        "ddlcompacc=@ddlcompacc," +
                        "ddldedacc=@ddldedacc," +
                        "ddllvbdmapping=@ddllvbdmapping," +
                         "lvrestbyleavetemplate=@lvrestbyleavetemplate," +
                        "ddldocList=@ddldocList," +

                        "lvallowtempannual=@lvallowtempannual," +
                        "lesserfunddt=@lesserfunddt," +
                        "autostart=@autostart," +
                        "recruitflow=@recruitflow," +
                        "recruitAutoId=@recruitAutoId," +
                        "recruitautourl=@recruitautourl," +
                        "paymCurrcode=@paymCurrcode," +
                        "verifyCompletionPercent=@verifyCompletionPercent," +
                        "dfltCOPayAllow=@dfltCOPayAllow," +
                        "dfltClosePeriodDtRule=@dfltClosePeriodDtRule," +
                         "dfltLoanType=@dfltLoanType," +
                        "projList=@projList," +
                        "ddlemployeeid = @ddlemployeeid," +
                        "leaveschofferletter = @leaveschofferletter," +
                        "pymtStartDt = @pymtStartDt," +
                        "pymtEndDt = @pymtEndDt," +
                        "cpfvalidation = @cpfvalidation," +
                        "cpfBasicDefinition = @cpfBasicDefinition," +
                        "numHealthInsPts=@numHealthInsPts," +
                        "numMaxOTHrs=@numMaxOTHrs," +
                        "numMaxLimitCap=@numMaxLimitCap," +
                        "ddlfinalclaim = @ddlfinalclaim," +
                        "numEbizMail = @numEbizMail," +
                        "ddlNRICValidation = @ddlNRICValidation," +
                        "txtWiseTransferPayment = @txtWiseTransferPayment," +
                        "txtBankTransferPayment = @txtBankTransferPayment," +
                        "txtOthersPayment = @txtOthersPayment," +
                        "ddlWise_API = @ddlWise_API," +
                        "autoFloatGrant = @autoFloatGrant," +
                        "ddlautoapprovalstatus = @ddlautoapprovalstatus," +
                        "claimAllow=@claimAllow," +
                        "hasOdebasedonHRPerDay = @hasOdebasedonHRPerDay," +
                        "enableOTP = @enableOTP," +
                        "pymtseafarerList = @pymtseafarerList," +
                        "verifyDurationDateList =@verifyDurationDateList," +
                        "licenseRestriction =@licenseRestriction," +
                        "prdVerifyDurationDate=@prdVerifyDurationDate," +
                        "nolvrollupcounting =@nolvrollupcounting," +
                        "scheme =@scheme," +

                        "saveworkflowtemplate =@saveworkflowtemplate," +
                        "MoreTwoApprover =@MoreTwoApprover," +
                        "CompOffPay =@CompOffPay," +
                        "DependentAccess =@DependentAccess," +

                        "otCutOffDate =@otCutOffDate"

                        , new object[,] {
        { "@entid", entid },
                                     { "@ddlgrpaudit", ddlgrpAudit },
                                     { "@ddllvemail", ddllvemail },
                                     { "@instancename", instancename },
                                     { "@relativeurl", relativeurl },
                                     { "@serialno", serialno },
                                     { "@appkey", appkey },
                                     { "@host", host },
                                     { "@email", oth },
                                     { "@resetpw", resetpw },
                                     { "@ddlotclaimpay", ddlotclaim },
                                     { "@ddlblockOTAuC", ddlblockauc },
                                     { "@ddllistactper", ddllistactper },
                                     { "@emailt", strArr[2] },
                                     { "@emailu", strArr[1] },
                                     { "@emailhr", strArr[3] },
                                     { "@emailcc", othercc },
                                     { "@host2", host2 },
                                     { "@email2", oth2 },
                                     { "@emailt2", strArr[5] },
                                     { "@emailu2", strArr[6] },
                                      { "@emailhr2", strArr[3] },
                                     { "@emailcc2", othercc },
                                     { "@selstartdate", txtselstartdate },
                                     { "@selmonthend", ddlselmonthend },
                                     { "@seldatelist", ddlsellistdt },
                                     { "@lvencashment", lvencash },
                                     { "@accrualslist", accrualists },
                                     { "@enablepostalcode", enablepostalcode },
                                     { "@payday_enablealw", chkPdalwotemp },
                                     { "@incentderin", chkentt },
                                     { "@COC", incoc },
                                     { "@Onboard", inonboard },
                                     { "@batchcol", deptcol },
                                     { "@imgresize", imgresize },
                                     { "@lgofile", lgofile },
                                     { "@maxyr", maxyr },
                                     { "@ddlcompacc", ddlcompacc },
                                     { "@ddldedacc", ddldedacc },
                                     { "@ddllvbdmapping", ddllvBDMapping },
                                     { "@lvrestbyleavetemplate", lvrestricttemp },
                                     { "@ddldocList", ddldocList },
                                     { "@lvallowtempannual", lvalloannual },
                                     { "@lesserfunddt", lesserFundDt },
                                     { "@autostart", autoSt },
                                     { "@recruitflow", recruitFlow },
                                     { "@recruitAutoId", recruitAutoId },
                                     { "@recruitautourl", recruitAutoUrl },
                                     { "@paymCurrcode", ddlPaymCurr },
                                     { "@verifyCompletionPercent", txtCompletionP },
                                     { "@dfltCOPayAllow", dfltCOPayAllow },
                                     { "@dfltClosePeriodDtRule", dfltClosePeriodDtRule },
                                     { "@dfltLoanType", dfltLoanType },
                                     { "@projList", projList },
                                     { "@ddlemployeeid", empntid },
                                     { "@leaveschofferletter", ddlleaveoffer },
                                     { "@pymtStartDt", pymtStartDt },
                                     { "@pymtEndDt", pymtEndDt },
                                     { "@cpfvalidation", ddlcpfvalidation },
                                     { "@cpfBasicDefinition", ddlCpfBasicDefinition },
                                     { "@numHealthInsPts", numHealthInsPts },
                                     { "@numMaxOTHrs", numMaxOTHrs },
                                     { "@numMaxLimitCap", numMaxLimitCap },
                                     { "@ddlfinalclaim", ddlfinalclaim },
                                     { "@numEbizMail", numEbizMail },
                                     { "@ddlNRICValidation", ddlNRICValidation },
                                     { "@txtWiseTransferPayment", txtWiseTransferPayment },
                                     { "@txtBankTransferPayment", txtBankTransferPayment },
                                     { "@txtOthersPayment", txtOthersPayment },
                                     { "@ddlWise_API", ddlWise_API },
                                     { "@autoFloatGrant", autoFloatGrant },
                                     { "@ddlautoapprovalstatus", ddlautoapprovalstatus },
                                     { "@claimAllow", chkeclaim },
                                     { "@hasOdebasedonHRPerDay", chkodehrperday },
                                     { "@enableOTP", otpenable },
                                     { "@pymtseafarerList", pymtseafarerList },
                                     { "@verifyDurationDateList", prdVerifyDurationList },
                                     { "@licenseRestriction", licenseRestriction },
                                     { "@prdVerifyDurationDate", prdVerifyDuration },
                                     { "@nolvrollupcounting", lvrollucounting },
                                     { "@scheme", scheme },
                                     { "@saveworkflowtemplate", saveworkflowtemplate },
                                     { "@MoreTwoApprover", moreTwoApprover },
                                     { "@CompOffPay", compoffpay },
                                     { "@DependentAccess", chkDependent },
                                     { "@otCutOffDate", otCutoffdate },
                                      { "@wfemailsub", wfEmailSub },
                                        { "@wfemail", wfEmail }

                         }) > 0)
            {

                // Basic salary data is written only after the setup_misc update has changed at
                // least one row. The array holds the salary type, the fixed value "2" and the
                // basic salary selection.
                string[] arrBSalary = {
                                           drpSalType.SelectedValue,
                                            "2",
                                    drpBasicSal.SelectedValue};

                utUC.UpdateBasicSalaryData(arrBSalary);

                lblErrMsg.Text = "Data Saved";
            }
            else
                lblErrMsg.Text = "Data save fail!!";
        }
        // The label is shown on success, on failure and when the setup_misc table check fails.
        lblErrMsg.Visible = true;
        // Reloading from the database puts saved values back into every control and hidden field.
        // A value that was not saved is replaced by the stored one.
        getgeninfo();

    }


    protected void btnSave2_Click(object sender, EventArgs e)
    {
    }


    /// <summary>
    /// Builds the five user-creation values in a fixed order: group, unique, staff, the constant
    /// "1", and auto HR. Any exception is logged, and the method returns null, which tells
    /// btnSave_Click to skip that update.
    /// </summary>
    public string[] Getuserconfig_data()
    {
        try
        {

            string[] useraccarr = new string[5];

            useraccarr[0] = chkgroup.SelectedValue;
            useraccarr[1] = chkunique.SelectedValue;
            useraccarr[2] = chkstaff.SelectedValue;
            useraccarr[3] = "1";
            useraccarr[4] = chkautohr.SelectedValue;

            return useraccarr;

        }
        catch (Exception ex)
        {
            AuditLog.ErrorLog("Action: Stdsetting.cs; Function: Getuserconfig_data.txt; Error: " + ex.ToString());
            return null;
        }
    }

    /// <summary>
    /// Fills every section of the form. The gate checks setup_genset, but the data is read from
    /// setup_misc. Only the first row is used. When setup_misc has no rows, nothing is loaded,
    /// including the section loaders called at the end.
    /// </summary>
    public void getgeninfo()
    {
        if (Check_Table("setup_genset"))
        {
            string sql = "select * from setup_misc";
            // The query has no ORDER BY, so "first row" means whichever row the database returns
            // first. LDAPGetData, by contrast, orders by id descending.
            System.Data.DataTable dt = mydbop.Exetble(sql);
            if (dt.Rows.Count > 0)
            {


                // setemail receives the full stored text, including any "label>" part. The split
                // below only picks the mail type.
                setemail(dt.Rows[0]["email"].ToString());
                TXTbatch.Text = dt.Rows[0]["batchcol"].ToString();

                string s_prefix, oth;
                string[] iarr;
                string host;
                // This split matches the one used when saving. For stored "X>Y" the host is taken
                // from "Y". A value with no '>' is used whole.
                iarr = dt.Rows[0]["email"].ToString().Split('>');
                if (iarr.Length > 1)
                {
                    s_prefix = iarr[0];
                    oth = iarr[1];
                }
                else
                {
                    s_prefix = "";
                    oth = iarr[0];
                }
                host = spn.Get_Host(oth);
                string listname = "";
                // Maps three fixed host names to list item values. Any other host gives an empty
                // value, so the list selection stays as it was unless the list has an item whose
                // value is empty.
                if (host == "gmail.com")
                    listname = "Gmail";
                else if (host == "yahoo.com")
                    listname = "Yahoo Mail";
                else if (host == "1gb.com.sg")
                    listname = "Office 1gb Email Service";

                // FindByValue returns null when no item matches, and the null check then leaves
                // the list unchanged.
                ListItem li = lstMailType.Items.FindByValue(listname);
                if (li != null)
                {
                    li.Selected = true;
                }

                // The second address goes through the same prefix split and host-to-label mapping.
                // The result selects an item in lstMailType2, and the host is taken with spn2.
                setemail2(dt.Rows[0]["email2"].ToString());

                string s_prefix2, oth2;
                string[] iarr2;
                string host2;
                iarr2 = dt.Rows[0]["email2"].ToString().Split('>');
                if (iarr2.Length > 1)
                {
                    s_prefix2 = iarr2[0];
                    oth2 = iarr2[1];
                }
                else
                {
                    s_prefix2 = "";
                    oth2 = iarr2[0];
                }
                host2 = spn2.Get_Host(oth2);
                string listname2 = "";
                if (host2 == "gmail.com")
                    listname2 = "Gmail";
                else if (host2 == "yahoo.com")
                    listname2 = "Yahoo Mail";
                else if (host2 == "1gb.com.sg")
                    listname2 = "Office 1gb Email Service";

                ListItem li2 = lstMailType2.Items.FindByValue(listname2);
                if (li2 != null)
                {
                    li2.Selected = true;
                }

                instancenameTxt.Text = dt.Rows[0]["instancename"].ToString();
                relativeurlTxt.Text = dt.Rows[0]["relativeurl"].ToString();
                serialnoTxt.Text = dt.Rows[0]["serialno"].ToString();
                appkeyTxt.Text = dt.Rows[0]["appkey"].ToString();
                // deptcol is the value btnSave_Click sends as @batchcol, so the batch column is
                // written back from this field and not from TXTbatch.
                deptcol = dt.Rows[0]["batchcol"].ToString();

                hfSaveWFTemplate.Value = dt.Rows[0]["saveworkflowtemplate"].ToString();
                // entid must hold a number. A DBNull value or text makes Convert.ToInt32 throw,
                // and the rest of the form does not load.
                Int32 ent = Convert.ToInt32(dt.Rows[0]["entid"]);
                string strsqlent = "select ent_code,ent_id from payroll_empadl";
                System.Data.DataTable dtent = mydbop.Exetble(strsqlent);
                if (dtent != null)
                {
                    if (dtent.Rows.Count > 0)
                    {
                        // The same lookup runs once for each payroll_empadl row and sets txtEntmty
                        // to the ent_code whose ent_id equals entid. The final text equals a
                        // single lookup, and with no rows the textbox is left unchanged.
                        for (int x = 0; x < dtent.Rows.Count; x++)
                        {
                            string strsqlent2 = "select ent_code from payroll_empadl where ent_id='" + ent + "'";
                            string entidtxt = Convert.ToString(mydbop.ExecuteScalarStr(strsqlent2));

                            txtEntmty.Text = entidtxt;
                        }
                    }
                }
                // A DataRow indexer returns DBNull.Value for an empty column, never null, so these
                // guards always pass. DBNull.ToString() gives "", which clears the hidden field.
                if (dt.Rows[0]["resetpw"] != null)
                    hfResetPw.Value = dt.Rows[0]["resetpw"].ToString();
                if (dt.Rows[0]["ddlotclaimpay"] != null)
                    hfOtClaimPay.Value = dt.Rows[0]["ddlotclaimpay"].ToString();
                if (dt.Rows[0]["ddlblockOTAuC"] != null)
                    hfBlockOTAuC.Value = dt.Rows[0]["ddlblockOTAuC"].ToString();
                if (dt.Rows[0]["ddllistactper"] != null)
                    hflvListAct.Value = dt.Rows[0]["ddllistactper"].ToString();
                if (dt.Rows[0]["emailcc"] != null)
                    hfcustoemail.Value = dt.Rows[0]["emailcc"].ToString();
                if (dt.Rows[0]["emailcc2"] != null)
                    hfweb2email.Value = dt.Rows[0]["emailcc2"].ToString();
                if (dt.Rows[0]["selstartdate"] != null)
                    hfTxtselstartdate.Value = dt.Rows[0]["selstartdate"].ToString();

                if (dt.Rows[0]["selmonthend"] != null)
                    hfShowMonthPeriodList.Value = dt.Rows[0]["selmonthend"].ToString();

                if (dt.Rows[0]["seldatelist"] != null)
                    hfListDates.Value = dt.Rows[0]["seldatelist"].ToString();
                if (dt.Rows[0]["lvencashment"] != null)
                    hfTxtLvEncashment.Value = dt.Rows[0]["lvencashment"].ToString();

                if (dt.Rows[0]["accrualslist"] != null)
                    hfTxtAccrualsList.Value = dt.Rows[0]["accrualslist"].ToString();

                if (dt.Rows[0]["enablepostalcode"] != null)
                    hfTxtPostalCode.Value = dt.Rows[0]["enablepostalcode"].ToString();

                if (dt.Rows[0]["payday_enablealw"] != null)
                    hfChkPayDayAllow.Value = dt.Rows[0]["payday_enablealw"].ToString();


                if (dt.Rows[0]["incentderin"] != null)
                    hfChkEntt.Value = dt.Rows[0]["incentderin"].ToString();

                if (dt.Rows[0]["COC"] != null)
                    hfCOC.Value = dt.Rows[0]["COC"].ToString();

                if (dt.Rows[0]["Onboard"] != null)
                    hfOnBoard.Value = dt.Rows[0]["Onboard"].ToString();


                if (dt.Rows[0]["imgresize"] != null)
                    hfImageResize.Value = dt.Rows[0]["imgresize"].ToString();

                if (dt.Rows[0]["lgofile"] != null)
                    hfTKLogo.Value = dt.Rows[0]["lgofile"].ToString();
               
                if (dt.Rows[0]["maxyr"] != null)
                    hfMaxYear.Value = dt.Rows[0]["maxyr"].ToString();

                if (dt.Rows[0]["ddlcompacc"] != null)
                    hfPayCompanyAccount.Value = dt.Rows[0]["ddlcompacc"].ToString();

                if (dt.Rows[0]["ddldedacc"] != null)
                    hfPayDeductionAccount.Value = dt.Rows[0]["ddldedacc"].ToString();

                if (dt.Rows[0]["ddllvbdmapping"] != null)
                    hfLvBDMapping.Value = dt.Rows[0]["ddllvbdmapping"].ToString();

                if (dt.Rows[0]["lvrestbyleavetemplate"] != null)
                    hfLvRestrictTemp.Value = dt.Rows[0]["lvrestbyleavetemplate"].ToString();

                if (dt.Rows[0]["lvallowtempannual"] != null)
                    hfLvAllowAnnual.Value = dt.Rows[0]["lvallowtempannual"].ToString();

                if (dt.Rows[0]["lesserfunddt"] != null)
                    hfLesserFundDt.Value = dt.Rows[0]["lesserfunddt"].ToString();

                if (dt.Rows[0]["autostart"] != null)
                    hfTxtAutoStart.Value = dt.Rows[0]["autostart"].ToString();

                if (dt.Rows[0]["recruitflow"] != null)
                    hfRecruitFlow.Value = dt.Rows[0]["recruitflow"].ToString();

                if (dt.Rows[0]["numHealthInsPts"] != null)
                    hfnumHealthInsPts.Value = dt.Rows[0]["numHealthInsPts"].ToString();

                if (dt.Rows[0]["numMaxOTHrs"] != null)
                    hfnumMaxOTHrs.Value = dt.Rows[0]["numMaxOTHrs"].ToString();

                if (dt.Rows[0]["numMaxLimitCap"] != null)
                    hfnumMaxLimitCap.Value = dt.Rows[0]["numMaxLimitCap"].ToString();

                if (dt.Rows[0]["numEbizMail"] != null)
                    hfnumEbizMail.Value = dt.Rows[0]["numEbizMail"].ToString();

                // These five columns are read without a guard. Like the guarded reads, they throw
                // ArgumentException if the column does not exist.
                txtBaseCurId.Value = dt.Rows[0]["basecuryid"].ToString();
                hfPaymCurr.Value = dt.Rows[0]["paymCurrcode"].ToString();
                txtCompletionpp.Value = dt.Rows[0]["verifyCompletionPercent"].ToString();
                hfdfltCOPayAllow.Value = dt.Rows[0]["dfltCOPayAllow"].ToString();
                hfdfltClosePeriodDtRule.Value = dt.Rows[0]["dfltClosePeriodDtRule"].ToString();
                if (dt.Rows[0]["ddlgrpaudit"] != null)
                    hfgrpaudit.Value = dt.Rows[0]["ddlgrpaudit"].ToString();

                if (dt.Rows[0]["ddllvemail"] != null)
                    hflvemail.Value = dt.Rows[0]["ddllvemail"].ToString();

                if (dt.Rows[0]["dfltLoanType"] != null)
                    hfLoanType.Value = dt.Rows[0]["dfltLoanType"].ToString();
                if (dt.Rows[0]["projList"] != null)
                    hfProjList.Value = dt.Rows[0]["projList"].ToString();

               if (dt.Rows[0]["pymtStartDt"] != null)
                    hfPymtStartDt.Value = dt.Rows[0]["pymtStartDt"].ToString();
               if (dt.Rows[0]["pymtEndDt"] != null)
                    hfPymtEnddt.Value = dt.Rows[0]["pymtEndDt"].ToString();
               if (dt.Rows[0]["cpfvalidation"] != null)
                    hfddlcpfvalidation.Value = dt.Rows[0]["cpfvalidation"].ToString();
                if (dt.Rows[0]["cpfBasicDefinition"] != null)
                    hfddlCpfBasicDefinition.Value = dt.Rows[0]["cpfBasicDefinition"].ToString();
                if (dt.Rows[0]["ddlfinalclaim"] != null)
                    hfddlfinalclaim.Value = dt.Rows[0]["ddlfinalclaim"].ToString();
               // The "candy" column fills hfGroup. btnSave_Click does not read hfGroup, so this
               // value is shown but not written back.
               if(dt.Rows[0]["candy"] != null)
                    hfGroup.Value = dt.Rows[0]["candy"].ToString();

              if(dt.Rows[0]["ddlemployeeid"] != null)
                    hfEmployeeId.Value = dt.Rows[0]["ddlemployeeid"].ToString();
              if (dt.Rows[0]["leaveschofferletter"] != null)
                    hfLvSchOfferLetter.Value = dt.Rows[0]["leaveschofferletter"].ToString();

                if(dt.Rows[0]["ddlNRICValidation"] != null)
                    hfddlNRICValidation.Value = dt.Rows[0]["ddlNRICValidation"].ToString();
              if(dt.Rows[0]["txtWiseTransferPayment"] != null)
                    hftxtWiseTransferPayment.Value = dt.Rows[0]["txtWiseTransferPayment"].ToString();
             if(dt.Rows[0]["txtBankTransferPayment"] != null)
                    hftxtBankTransferPayment.Value = dt.Rows[0]["txtBankTransferPayment"].ToString();
             if(dt.Rows[0]["txtOthersPayment"] != null)
                    hftxtOthersPayment.Value = dt.Rows[0]["txtOthersPayment"].ToString();
              if(dt.Rows[0]["ddlWise_API"] != null)
                    hfddlWise_API.Value = dt.Rows[0]["ddlWise_API"].ToString();
              if(dt.Rows[0]["autoFloatGrant"] != null)
                    hfAutoFloatGrant.Value = dt.Rows[0]["autoFloatGrant"].ToString();
              if(dt.Rows[0]["ddlautoapprovalstatus"] != null)
                    hfautoapprovalstatus.Value = dt.Rows[0]["ddlautoapprovalstatus"].ToString();
             if(dt.Rows[0]["claimAllow"] != null)
                    hfeclaim.Value = dt.Rows[0]["claimAllow"].ToString();
             if(dt.Rows[0]["hasOdebasedonHRPerDay"] != null)
                    hfodehrperday.Value = dt.Rows[0]["hasOdebasedonHRPerDay"].ToString();
             if(dt.Rows[0]["enableOTP"] != null)
                    hfotpenable.Value = dt.Rows[0]["enableOTP"].ToString();
            if(dt.Rows[0]["pymtseafarerList"] != null)
                          hfpymtseafarerList.Value = dt.Rows[0]["pymtseafarerList"].ToString();
            if(dt.Rows[0]["licenseRestriction"] != null)
                     hfsetuplicenseRestriction.Value = dt.Rows[0]["licenseRestriction"].ToString();
             if (dt.Rows[0]["verifyDurationDateList"] != null)
                    hfprdVerifyDurationList.Value = dt.Rows[0]["verifyDurationDateList"].ToString();
            if(dt.Rows[0]["prdVerifyDurationDate"] != null)
                    hfindVerifyDuration.Value = dt.Rows[0]["prdVerifyDurationDate"].ToString();
            if(dt.Rows[0]["nolvrollupcounting"] != null)
                    hflvrollucounting.Value = dt.Rows[0]["nolvrollupcounting"].ToString();
            if(dt.Rows[0]["MoreTwoApprover"] != null)
                    hfMoreTwoApprover.Value = dt.Rows[0]["MoreTwoApprover"].ToString();
            if(dt.Rows[0]["CompOffPay"] != null)
                    hfCompOffPay.Value = dt.Rows[0]["CompOffPay"].ToString();
            if(dt.Rows[0]["DependentAccess"] != null)
                    hfDependent.Value = dt.Rows[0]["DependentAccess"].ToString();

            // After the hidden fields are set, the document list, mail, balance sheet and
            // user-creation sections load from their own sources. The document list receives the
            // stored ddldocList text.
            getdocList(dt.Rows[0]["ddldocList"].ToString());
            getMailConfig();
            getbalsheetcfg();
            getusercreationcfg();

            // The guards always pass, as with the hidden fields above. The stored paths, possibly
            // empty, go to the image and document display methods.
            if (dt.Rows[0]["tkpath"] != null)
                showimage(dt.Rows[0]["tkpath"].ToString());
            if (dt.Rows[0]["datapath"] != null)
                showdocdata(dt.Rows[0]["datapath"].ToString());


            // The OT cut-off date is read from payroll_genset's first row, but btnSave_Click
            // writes txtOTCutoffdate to setup_misc.otCutOffDate. After a save and reload, the box
            // shows the payroll_genset value again.
            string strsql2 = "select * from payroll_genset";
            System.Data.DataTable dt2 = mydbop.Exetble(strsql2);
            if (dt2 != null)
            {
                if (dt2.Rows.Count > 0)
                {
                    txtOTCutoffdate.Text = dt2.Rows[0]["otCutOffDate"].ToString();
                }
            }
            // The remaining section loaders run in this order on every call, including the reload
            // after a save, so each one overwrites its own controls with stored data.
            getandlsetup();
            Getpayratecfg();
            getleavesetup();

            getworkflownotificationtemplatelist();

            getovertimesetup();
            Getclaimcfg();
            Getclaimonbehalf();
            Gettrainingcfg();
            setdropdown();
            Getrecruitment();
            setdropdowncurr();
            GetGLSetup();
            getBudgCost();
            getOtherFeature();
            getComponentGrp();
            getpayment();
            getpaymentcpfail();
            }
        }
    }
    #region LDAP

    /// <summary>
    /// On a first load, queries the LDAP columns of setup_misc newest-id first and caches the
    /// DataSet in ViewState under "LDAPDetail". On a postback it only reads that cached copy back.
    /// The local ds is not returned, so the ViewState entry is the method's only lasting effect.
    /// </summary>
    protected void LDAPGetData()
    {
        DataSet ds = null;
        string strSql;
        if (!IsPostBack)
        {
            strSql = "Select ldap_server_name, ldap_path,ldap_serveradmin,ldap_source, ldap_debug, " +
                                    "ldap_default, ldap_segment, ldap_enabled, ldapname, ldapdomain From setup_misc ORDER BY id DESC";
            ds = mydbop.ExecuteDataSet(strSql);

            // Storing a DataSet in ViewState serialises it into the page, so the cached rows
            // travel to the browser and back with each postback.
            ViewState["LDAPDetail"] = ds;
        }
        else
        {
            ds = (DataSet)ViewState["LDAPDetail"];
        }
    }



    /// <summary>
    /// Acts only when an LDAP server other than "0" is selected and the path is not blank.
    /// Otherwise the click does nothing and shows no message.
    /// </summary>
    protected void btnLDAPSave_Click(object sender, EventArgs e)
    {
        Int32 ldap_server_id;
        string ldap_server_name, ldap_path, ldap_domain, ldap_serveradmin, ldap_source, ldap_debug, ldap_default, ldap_segment, ldap_enabled, ldapname, ldapdomain;

        if (drpLDAPServerCount.SelectedValue != "0" && txtLdapPath.Text.Trim() != "")
        {
            // int.Parse throws FormatException if the selected value is not an integer, so the
            // drop-down values must be numeric apart from "0".
            ldap_server_id = int.Parse(drpLDAPServerCount.SelectedValue);
            ldap_server_name = drpLDAPServerCount.SelectedItem.Text;
            ldap_path = txtLdapPath.Text.Trim();
            ldap_domain = txtDomain.Text.Trim();

            // Every optional LDAP field starts as an empty string. Debug and enabled are then
            // forced to "true", so this form always saves an enabled server with debug on.
            ldap_serveradmin = "";
            ldap_source = "";
            ldap_debug = "";
            ldap_default = "";
            ldap_segment = "";
            ldap_enabled = "";
            ldapname = "";
            ldapdomain = "";

            ldap_debug = "true";
            ldap_enabled = "true";

            // Looks for an existing setup_misc row with this server id to decide between an update
            // and an insert. The id is an int here, so only digits reach the query text.
            string strsqlCheck = "Select ldap_server_id from setup_misc Where ldap_server_id = '" + ldap_server_id + @"'";
            DataTable dt = mydbop.Exetble(strsqlCheck);

            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    // Updates every row with this server id. ldap_source and ldap_segment are not
                    // in the SET list, so their stored values are kept. ldapdomain takes the
                    // txtDomain value, and ldapname becomes empty.
                    string strSql = @"UPDATE setup_misc SET ldap_server_name = @ldap_server_name, ldap_path = @ldap_path, ldap_serveradmin = @ldap_serveradmin, 
                                    ldap_debug = @ldap_debug, ldap_default = @ldap_default, ldap_enabled = @ldap_enabled, ldapname = @ldapname, 
                                    ldapdomain = @ldapdomain
                                    WHERE ldap_server_id = @ldap_server_id";

                    // Parameter names are given without the "@" prefix used by the main save, and
                    // are passed to ExecuteNonQueryText instead of ExecuteNonQueryCmd.
                    mydbop.ExecuteNonQueryText(strSql, new object[,] { { "ldap_server_id", ldap_server_id }, { "ldap_server_name", ldap_server_name }, 
                                                           { "ldap_path", ldap_path }, { "ldap_serveradmin", ldap_serveradmin }, { "ldap_debug", ldap_debug }, 
                                                           { "ldap_default", ldap_default }, { "ldap_enabled", ldap_enabled }, { "ldapname", ldapname }, 
                                                           { "ldapdomain", ldap_domain }
                                                        });
                }
                else
                {
                    // The new setup_misc row carries only LDAP columns, and the rest take their
                    // database defaults. The main save's UPDATE has no WHERE clause, so a later
                    // general save also writes the general settings onto this row.
                    string strSql = @"INSERT INTO setup_misc(ldap_server_id, ldap_server_name, ldap_path, ldap_serveradmin, ldap_source, ldap_debug, 
                                   ldap_default, ldap_segment, ldap_enabled, ldapname, ldapdomain)
                                    VALUES (@ldap_server_id, @ldap_server_name, @ldap_path, @ldap_serveradmin, @ldap_source, @ldap_debug, 
                                       @ldap_default, @ldap_segment, @ldap_enabled, @ldapname, @ldapdomain)";

                    mydbop.ExecuteNonQueryText(strSql, new object[,] { { "ldap_server_id", ldap_server_id }, { "ldap_server_name", ldap_server_name }, 
                                                           { "ldap_path", ldap_path }, { "ldap_serveradmin", ldap_serveradmin }, 
                                                           { "ldap_source", ldap_source }, { "ldap_debug", ldap_debug }, { "ldap_default", ldap_default }, 
                                                           { "ldap_segment", ldap_segment }, { "ldap_enabled", ldap_enabled }, { "ldapname", ldapname }, 
                                                           { "ldapdomain", ldap_domain }
                                                        });
                }
            }


            // This call happens on a postback, so LDAPGetData takes its ViewState branch and does
            // not re-query the table. The cached "LDAPDetail" data still reflects the state before
            // this save.
            LDAPGetData();
        }
    }
    #endregion

}
