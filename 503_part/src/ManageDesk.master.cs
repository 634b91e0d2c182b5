/*
 * Runs a manager desk: the user picks an employee and a module from drpModules and is redirected
 * to that module's page for the chosen employee. On first load it records a web-stat entry for the
 * current URL and fills drpModules from licence flags. One query-string mode (empDesk, myworkflow,
 * empdata, canexemp or filter) then sets the employee label, may hide modules by a settings list,
 * and may preselect the module named in SelM. ShowLink is the single exit: it builds a URL that
 * carries the employee code, the mode parameters, the encoded label in filter and SelM, which are
 * the same parameters Page_Load reads back. In canexemp mode it follows the Old_Emp_Code chain to
 * list linked employee records in Repeater1. Errors are stored in GlobalFunctions.gException
 * before a redirect to ~/ErrorPage.aspx.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;
using System.Text;

public partial class MISHR_ManagerDesk : System.Web.UI.MasterPage
{
    /// <summary>
    /// Static, so one reference is shared by all requests; ShowLink assigns a fresh HRMenu for the
    /// current Provider before each URL lookup, so read it only right after that assignment.
    /// </summary>
    static HRLeave.HRMenu obj1;
    static string CanExOgEmp;
    /// <summary>
    /// Assigned only in the filter/hod path of Page_Load, where the confirmation or PMS settings
    /// are loaded from it.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Assigned only in the myworkflow path, where ShowEmpInfoToApprover_Options is read from it.
    /// </summary>
    HRUserSetup.WebSetUp objWebSetup = null;
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        #region try
        try
        {
            #region EMP DATA
            // Runs on postbacks too, so the header is set on every request; for empdata the title
            // comes from General.GetMenuTitleFromDB.
            if (Request.QueryString["empdata"] != null)
            {
                lblHeader.Text = General.GetMenuTitleFromDB(841, "");
            }
            else
            {
                lblHeader.Text = "Manager Desk";
            }
            #endregion

            // All setup below runs only on first load; on postback the controls keep what was set
            // here through view state, and the change handlers call ShowLink.
            if (IsPostBack == false)
            {
                String enc = General.EncodeData("Y");


                pnlEmpSelect.Visible = false;
                BridaFen.ESSDataFilter objESSDataFilter = new BridaFen.ESSDataFilter(Convert.ToString(Session["Provider"]));
                StringBuilder strWebStat = new StringBuilder();

                // Trace: "~/Page.aspx" splits into ["~", "Page.aspx"], length 2, so only
                // "Page.aspx" is logged; "~/Dir/Page.aspx" gives length 3, so the full
                // app-relative path is logged.
                String getPath = this.Request.AppRelativeCurrentExecutionFilePath;
                String[] strPath = getPath.Split('/');

                if (strPath.Length == 2) { strWebStat.Append(strPath[1]); }
                else if (strPath.Length > 2) { strWebStat.Append(this.Request.AppRelativeCurrentExecutionFilePath); }

                // Url.Query includes its leading "?", so the logged text reads like
                // "Page.aspx?req=hod".
                strWebStat.Append(Request.Url.Query);

                // Convert.ToInt32 on a missing Empcode session value gives 0, so the stat is still
                // saved.
                objESSDataFilter.SaveWebStats(Convert.ToInt32(Session["Empcode"]), strWebStat.ToString(), "", Convert.ToString(Session["HodEmpCode"]), false);

                trExCandidate.Visible = false;
                // This mode hides the top table and skips all employee and module setup, so
                // drpModules stays empty and ShowLink has nothing to redirect to.
                if (Convert.ToString(Request.QueryString["AssetAvlReport"]) == "1")
                {
                    lblHeader.Text = "Asset Avaialability Report";
                    tblmishrMgrTop.Visible = false;


                }
                else
                {
                    General.GetCurrentEmp();

                    btnRefresh.Visible = false;
                    hdnDomainUrl.Value = Convert.ToString(Session["AppBaseUrl"]).Trim();

                    // Trace: req "hod_confirm" splits into ["hod", "confirm"], so flag becomes
                    // "hod" and splitflag[1] picks the confirmation settings later; "hod" alone
                    // stays "hod"; "a_b_c" has three parts, so flag stays whole and matches no
                    // branch.
                    String flag = Convert.ToString(Request.QueryString["req"] ?? "");

                    String[] splitflag;
                    splitflag = flag.Split(new string[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                    if (splitflag.Length == 2) { flag = splitflag[0]; }

                    // fillModules only appends, and it runs before the mode branches. A branch
                    // that passes a non-null option list to FillModulesBySettings replaces these
                    // items; a null list leaves them.
                    fillModules();
                    // The modes are tested in this order, and only the first one present applies;
                    // with both empDesk and filter present, the empDesk branch runs.
                    if (Request.QueryString["empDesk"] != null)
                    {
                        hdnParameter.Value = "EmpDesk";
                        SetEmployeeName();

                        // The Items.Count check matters because setting SelectedValue to a value
                        // not in a non-empty list throws ArgumentOutOfRangeException, which ends
                        // in the catch and the error page.
                        if (Convert.ToString(Request.QueryString["SelM"] ?? "").Trim() != string.Empty && drpModules.Items.Count > 0)
                        {
                            drpModules.SelectedValue = General.DecodeData(Request.QueryString["SelM"]);
                            btnRefresh.Visible = true;
                        }
                    }
                    else if (Request.QueryString["myworkflow"] != null)
                    {
                        hdnParameter.Value = "MyWorkflow";
                        // ShowLink writes the encoded label back as myworkflow, so decoding here
                        // restores the same label on the next load.
                        lEmpName.Text = General.DecodeData(Request.QueryString["myworkflow"]);

                        Img1.Disabled = true;

                        String strSuperVsiorSett = string.Empty;
                        Int32[] EmpDetailsOption = null;

                        objWebSetup = new HRUserSetup.WebSetUp();
                        objWebSetup.ReturnWebSetup();
                        strSuperVsiorSett = Convert.ToString(objWebSetup.ShowEmpInfoToApprover_Options ?? "");

                        if (strSuperVsiorSett.Trim() != string.Empty)
                        {
                            // Trace: "3,12" becomes [3, 12], which hides Attendance and Monthly
                            // Comparision Report. A non-numeric entry such as "3,,12" makes
                            // int.Parse throw, and the catch sends the user to the error page.
                            EmpDetailsOption = strSuperVsiorSett.Split(',').Select(n => int.Parse(n)).ToArray();
                        }

                        FillModulesBySettings(EmpDetailsOption);

                        drpModules.DataBind();

                        if (Convert.ToString(Request.QueryString["SelM"] ?? "").Trim() != string.Empty)
                        {
                            drpModules.SelectedValue = General.DecodeData(Request.QueryString["SelM"]);
                            btnRefresh.Visible = true;
                        }
                        else
                        {
                            // With no SelM, ShowLink runs at once. A DropDownList with items
                            // reports its first item as selected, so a non-empty label redirects
                            // straight to the first module.
                            ShowLink();
                        }


                    }

                    else if (Request.QueryString["empdata"] != null)
                    {
                        hdnParameter.Value = "empdata";
                        SetEmployeeName();

                        Img1.Disabled = true;
                        pnlEmpSelect.Visible = true;
                        drpModules.DataBind();
                        // The blank first item makes SelectedValue empty, so ShowLink's check
                        // fails and the page waits for a module choice instead of redirecting.
                        drpModules.Items.Insert(0, "");

                        if (Convert.ToString(Request.QueryString["SelM"] ?? "").Trim() != string.Empty)
                        {
                            drpModules.SelectedValue = General.DecodeData(Request.QueryString["SelM"]);
                            btnRefresh.Visible = true;
                        }
                        else
                        {
                            ShowLink();
                        }
                    }

                    else if (Request.QueryString["canexemp"] != null)
                    {
                        hdnDataItemCount.Value = "0";
                        hdnParameter.Value = "canexemp";
                        // Keeps the parameter exactly as received (encoded); ShowLink copies it
                        // into canexemp unchanged, and Repeater1_ItemDataBound decodes it for
                        // comparison.
                        hdnLeftEmpCode.Value = Convert.ToString(Request.QueryString["canexemp"] ?? "");
                        hdnDecodeLeftEmpCode.Value = General.DecodeData(Convert.ToString(Request.QueryString["canexemp"] ?? ""));


                        if (Convert.ToString(Request.QueryString["canexogemp"] ?? "") != string.Empty)
                        {
                            hdnCanExEmpOgCode.Value = General.DecodeData(Convert.ToString(Request.QueryString["canexogemp"] ?? ""));

                        }

                        // When canexogemp was passed, its decoded code replaces canexemp as the
                        // start of the lookup below, so the chain begins at that code.
                        if (hdnCanExEmpOgCode.Value != string.Empty)
                        {
                            hdnDecodeLeftEmpCode.Value = hdnCanExEmpOgCode.Value;
                        }

                        strWebStat.Clear();
                        strWebStat.Append(" AND Emp_code in (");
                        // Only digits and commas survive, so "12,34" yields " AND Emp_code in
                        // (12,34)"; a value without digits yields "in ()".
                        strWebStat.Append(new string(hdnDecodeLeftEmpCode.Value.Where(ch => (ch >= '0' && ch <= '9') || ch == ',').ToArray()));
                        strWebStat.Append(")");

                        BridaFen.EmpInfo objEmpno = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));

                        // Val reads the leading number, so "12,34" gives 12; the Old_Emp_Code
                        // chain starts from the first code only.
                        int iCurcode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnDecodeLeftEmpCode.Value));
                        int iOldempcode = 0;


                        DataTable dt = null;
                        DataTable Newdr = null;


                        dt = BridaFen.SearchData.EmployeeMaster_LeftTrack(strWebStat.ToString(), Convert.ToString(Session["Provider"]), "L", "", "");



                        // Follows Old_Emp_Code links and merges each linked record into dt. Trace:
                        // 12 links to 7, 7 links to 0, so dt holds the rows for 12 and then for 7,
                        // and the loop stops.
                        do
                        {
                            objEmpno.CallFill_EmpInfo(iCurcode);
                            iOldempcode = objEmpno.Old_Emp_Code;
                            iCurcode = iOldempcode;

                            Newdr = new DataTable();
                            // A zero link ends the loop before any query is built for it.
                            if (iOldempcode == 0) { break; }

                            strWebStat.Clear();
                            strWebStat.Append(" AND Emp_code in (");
                            strWebStat.Append(Convert.ToString(iOldempcode));
                            strWebStat.Append(")");


                            Newdr = BridaFen.SearchData.EmployeeMaster_LeftTrack(strWebStat.ToString(), Convert.ToString(Session["Provider"]), "L", "", "");

                            if (Newdr != null && Newdr.Rows.Count > 0)
                            {
                                dt.Merge(Newdr);
                            }


                        }
                        while (iOldempcode != 0);



                        // Row 0 comes from the first query, since merged rows follow it; the label
                        // becomes "Employee_Name-Code", the shape ShowLink later splits.
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            HdnEmp1.Value = lEmpName.Text = Convert.ToString(dt.Rows[0]["Employee_Name"]) + "-" + Convert.ToString(dt.Rows[0]["Code"]);
                        }

                        // The repeater appears only when the chain adds at least one more row;
                        // otherwise trExCandidate stays hidden and hdnDataItemCount stays "0".
                        if (dt != null && dt.Rows.Count > 1)
                        {

                            hdnDataItemCount.Value = Convert.ToString(dt.Rows.Count);
                            trExCandidate.Visible = true;
                            Repeater1.DataSource = dt;
                            Repeater1.DataBind();
                        }


                        drpModules.DataBind();


                        // This runs after the lookup, so a filter parameter's decoded value
                        // replaces the label set above, while HdnEmp1 keeps the looked-up text.
                        SetEmployeeName();

                        if (Convert.ToString(Request.QueryString["SelM"] ?? "").Trim() != string.Empty)
                        {
                            drpModules.SelectedValue = General.DecodeData(Request.QueryString["SelM"]);
                            btnRefresh.Visible = true;
                        }
                        else
                        {
                            ShowLink();
                        }
                    }

                    else if (Request.QueryString["filter"] != null)
                    {
                        hdnParameter.Value = "PMS";
                        SetEmployeeName();
                        Img1.Disabled = true;

                        // Only flag "hod" narrows the list; other req values keep the fillModules
                        // items.
                        if (flag == "hod")
                        {
                            string strSuperVsiorSett = string.Empty;
                            Int32[] EmpDetailsOption = null;

                            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));


                            // "hod_confirm" reads the confirmation setting
                            // ShowConfEmpInfotoApprover; any other hod request reads
                            // HideEmpInfoForHOD_Options. Both are comma lists of option numbers,
                            // and FillModulesBySettings hides each number listed.
                            if (splitflag.Length == 2 && splitflag[1] == "confirm")
                            {
                                objUserSetUp.GetConfirmationSett();
                                strSuperVsiorSett = Convert.ToString(objUserSetUp.ShowConfEmpInfotoApprover ?? "");

                                if (strSuperVsiorSett.Trim() != string.Empty)
                                {
                                    EmpDetailsOption = strSuperVsiorSett.Split(',').Select(n => int.Parse(n)).ToArray();
                                }
                            }
                            else
                            {
                                objUserSetUp.GetPMSSettings();
                                strSuperVsiorSett = Convert.ToString(objUserSetUp.HideEmpInfoForHOD_Options ?? "");

                                if (strSuperVsiorSett.Trim() != string.Empty)
                                {
                                    EmpDetailsOption = strSuperVsiorSett.Split(',').Select(n => int.Parse(n)).ToArray();
                                }
                            }



                            FillModulesBySettings(EmpDetailsOption);
                        }
                        drpModules.DataBind();


                        if (Convert.ToString(Request.QueryString["SelM"] ?? "").Trim() != string.Empty)
                        {
                            drpModules.SelectedValue = General.DecodeData(Request.QueryString["SelM"]);
                            btnRefresh.Visible = true;
                        }
                        else
                        {
                            ShowLink();
                        }
                    }
                    else
                    {
                    }
                }

            }
        }
        catch (Exception ex)
        {
            // Response.Redirect with its default endResponse ends the request here.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
        #endregion
    }
    /// <summary>
    /// ShowLink puts the encoded label right after "&amp;filter=", so decoding restores the label;
    /// without filter the label is left unchanged.
    /// </summary>
    private void SetEmployeeName()
    {
        if (Request.QueryString["filter"] != null)
        {
            lEmpName.Text = General.DecodeData(Request.QueryString["filter"]);
        }
    }
    protected void drpModules_SelectedIndexChanged(object sender, EventArgs e)
    {
        ShowLink();
    }
    /// <summary>
    /// HdnEmp1 is changed on the client side; its value is copied into the label first because
    /// ShowLink reads lEmpName, not HdnEmp1.
    /// </summary>
    protected void HdnEmp1_ValueChanged(object sender, EventArgs e)
    {
        lEmpName.Text = HdnEmp1.Value;
        ShowLink();
    }
    protected void HdnModule_ValueChanged(object sender, EventArgs e)
    {
        ShowLink();
    }
    /// <summary>
    /// Redirects only when both the label and the selected module are non-empty; otherwise it hides
    /// the refresh button and divBodyCoainter.
    /// </summary>
    protected void ShowLink()
    {
        #region try
        try
        {
            if (lEmpName.Text.Trim() != string.Empty && drpModules.SelectedValue != string.Empty)
            {
                string[] split = GlobalFunctions.getSplitChar();
                // sp[0] is stored as MgrEmpName and sp[1] is sent as MgrDesk. A label with no
                // separator has no sp[1]; the IndexOutOfRangeException goes to the catch and the
                // error page.
                String[] sp = lEmpName.Text.Split(split, StringSplitOptions.None);
                String str = string.Empty;
                string req = string.Empty;
                String empDeskPath = string.Empty;
                string leftFil = string.Empty;
                string leftEmpCode = "";


                btnRefresh.Visible = true;


                req = Convert.ToString(Request.QueryString["req"] ?? "").Trim();
                empDeskPath = Convert.ToString(Request.QueryString["empDesk"] ?? "").Trim();

                obj1 = new HRLeave.HRMenu(Convert.ToString(Session["Provider"]));
                // This fragment always ends with "&filter=", so the encoded label appended after
                // it becomes the filter value; each mode below puts its own parameter in front.
                leftEmpCode = "&filter=";

                if (hdnParameter.Value == "MyWorkflow")
                {
                    // Trace: the MyWorkflow mode produces "&myworkflow=<encoded label>&filter=".
                    leftEmpCode = "&myworkflow=" + General.EncodeData(lEmpName.Text) + leftEmpCode;
                }
                else if (hdnParameter.Value == "empdata")
                {
                    leftEmpCode = "&empdata=" + General.EncodeData("Y") + leftEmpCode;
                }
                else if (hdnParameter.Value == "canexemp")
                {

                    StringBuilder strbleft = new StringBuilder();
                    strbleft.Append("&canexemp=");
                    strbleft.Append(Convert.ToString(hdnLeftEmpCode.Value ?? ""));

                    // Without canexogemp in the request, the current canexemp value is sent as
                    // canexogemp as well; otherwise the decoded original code is encoded again.
                    // Either way the next load starts its chain lookup from canexogemp, so the
                    // repeater lists the same chain whichever linked record is opened.
                    if (Convert.ToString(Request.QueryString["canexogemp"] ?? "") == "")
                    {
                        strbleft.Append("&canexogemp=").Append(hdnLeftEmpCode.Value);
                    }
                    else
                    {
                        strbleft.Append("&canexogemp=").Append(General.EncodeData(hdnCanExEmpOgCode.Value));

                    }
                    strbleft.Append(leftEmpCode);

                    leftEmpCode = strbleft.ToString();
                }

                // Numeric values go through MenuUrlName(Convert.ToInt32(value)), so any new
                // non-numeric value like canInfo or pmsIndicators needs its own branch, or
                // Convert.ToInt32 throws into the catch.
                if (drpModules.SelectedValue == "190")
                {
                    // Removing "~/" and then adding it back gives one form whether or not the
                    // stored URL starts with "~/": both "Dir/Page.aspx" and "~/Dir/Page.aspx"
                    // become "~/Dir/Page.aspx".
                    str = "~/" + obj1.MenuUrlName(Convert.ToInt32(drpModules.SelectedValue)).Replace("~/", "") + "?MgrDesk" + "="
                   + General.EncodeData(sp[1]) + leftEmpCode
                   + General.EncodeData(lEmpName.Text) + "&SelM" + "=" + General.EncodeData(drpModules.SelectedValue) + (req != string.Empty ? "&req=" + req : "")
                   + (empDeskPath != string.Empty ? "&empDesk=" + empDeskPath : "") + (leftFil != string.Empty ? "&leftFil=" + leftFil : "");
                }
                else if (drpModules.SelectedValue == "canInfo")
                {
                    str = "~/" + "Recr/ViewCandidateInfo.aspx" + "?MgrDesk" + "="
                    + General.EncodeData(sp[1]) + leftEmpCode
                    + General.EncodeData(lEmpName.Text) + "&SelM" + "=" + General.EncodeData(drpModules.SelectedValue) + (req != string.Empty ? "&req=" + req : "")
                    + (empDeskPath != string.Empty ? "&empDesk=" + empDeskPath : "");
                }
                else if (drpModules.SelectedValue == "268")
                {
                    // Unlike the other branches, this one joins MgrDesk to the menu URL with "&"
                    // instead of "?".
                    str = "~/" + obj1.MenuUrlName(Convert.ToInt32(drpModules.SelectedValue)).Replace("~/", "") + "&MgrDesk" + "="
+ General.EncodeData(sp[1]) + leftEmpCode
        + General.EncodeData(lEmpName.Text) + "&SelM" + "=" + General.EncodeData(drpModules.SelectedValue) + (req != string.Empty ? "&req=" + req : "")
        + (empDeskPath != string.Empty ? "&empDesk=" + empDeskPath : "");
                }
                else if (drpModules.SelectedValue == "pmsIndicators")
                {
                    // Opens the URL stored for menu 194 with ReqPMS set in front of the usual
                    // parameters.
                    str = "~/" + obj1.MenuUrlName(Convert.ToInt32(194)).Replace("~/", "") + "?ReqPMS" + "="
               + General.EncodeData("y") + "&MgrDesk" + "="
               + General.EncodeData(sp[1]) + leftEmpCode
               + General.EncodeData(lEmpName.Text) + "&SelM" + "=" + General.EncodeData(drpModules.SelectedValue) + (req != string.Empty ? "&req=" + req : "")
               + (empDeskPath != string.Empty ? "&empDesk=" + empDeskPath : "");
                }
                else if (drpModules.SelectedValue == "131")
                {
                    str = "~/" + "Training/EmpTrainingList.aspx" + "?MgrDesk" + "="
                    + General.EncodeData(sp[1]) + leftEmpCode
                    + General.EncodeData(lEmpName.Text) + "&SelM" + "=" + General.EncodeData(drpModules.SelectedValue) + (req != string.Empty ? "&req=" + req : "")
                    + (empDeskPath != string.Empty ? "&empDesk=" + empDeskPath : "");
                }
                else
                {
                    // Trace with E for General.EncodeData:
                    // "~/Dir/Page.aspx?MgrDesk=E(code)&filter=E(label)&SelM=E(value)", followed by
                    // &req and &empDesk only when those were present in the current request.
                    str = "~/" + obj1.MenuUrlName(Convert.ToInt32(drpModules.SelectedValue)).Replace("~/", "") + "?MgrDesk"
                   + "="
               + General.EncodeData(sp[1]) + leftEmpCode
               + General.EncodeData(lEmpName.Text) + "&SelM" + "=" + General.EncodeData(drpModules.SelectedValue) + (req != string.Empty ? "&req=" + req : "")
               + (empDeskPath != string.Empty ? "&empDesk=" + empDeskPath : "");
                }


                // Appends ",<url>" on every redirect, so the session value grows during the
                // session and starts with a comma.
                Session["AvailableMenueList"] = Session["AvailableMenueList"] + "," + str;
                this.Session.Add("MgrEmpName", sp[0].ToString());

                // Passing false does not end the response, so no ThreadAbortException is raised
                // inside this try and the catch sees only real errors.
                Response.Redirect(str, false);
            }
            else
            {
                btnRefresh.Visible = false;
                divBodyCoainter.Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
        #endregion
    }
    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        ShowLink();
    }

    /// <summary>
    /// Uses the same option numbers 1 to 19 as FillModulesBySettings but ignores licence flags; a
    /// null list leaves drpModules unchanged.
    /// </summary>
    private void FillModulesBySettings_OLD(Int32[] EmpDetailsOption)
    {
        #region try
        try
        {
            if (EmpDetailsOption != null)
            {
                drpModules.Items.Clear();

                if (!EmpDetailsOption.Contains(1)) { drpModules.Items.Add(new ListItem("Employment Info", "243")); }
                if (!EmpDetailsOption.Contains(2)) { drpModules.Items.Add(new ListItem("Contact Info", "171")); }
                if (!EmpDetailsOption.Contains(3)) { drpModules.Items.Add(new ListItem("Attendance", "190")); }
                if (!EmpDetailsOption.Contains(4)) { drpModules.Items.Add(new ListItem("Leave", "125")); }
                if (!EmpDetailsOption.Contains(5)) { drpModules.Items.Add(new ListItem("Qualifications", "248")); }
                if (!EmpDetailsOption.Contains(6)) { drpModules.Items.Add(new ListItem("Skills", "247")); }
                if (!EmpDetailsOption.Contains(7)) { drpModules.Items.Add(new ListItem("Languages", "185")); }
                if (!EmpDetailsOption.Contains(8)) { drpModules.Items.Add(new ListItem("CTC Report", "129")); }
                if (!EmpDetailsOption.Contains(9)) { drpModules.Items.Add(new ListItem("Offence", "186")); }
                if (!EmpDetailsOption.Contains(10)) { drpModules.Items.Add(new ListItem("Achivements", "187")); }
                if (!EmpDetailsOption.Contains(11)) { drpModules.Items.Add(new ListItem("Sickness", "188")); }
                if (!EmpDetailsOption.Contains(12)) { drpModules.Items.Add(new ListItem("Monthly Comparision Report", "194")); }
                if (!EmpDetailsOption.Contains(13)) { drpModules.Items.Add(new ListItem("Previous Years Score", "268")); }
                if (!EmpDetailsOption.Contains(14)) { drpModules.Items.Add(new ListItem("Candidate Information", "canInfo")); }
                if (!EmpDetailsOption.Contains(15)) { drpModules.Items.Add(new ListItem("PMS Indicators", "pmsIndicators")); }
                if (!EmpDetailsOption.Contains(16)) { drpModules.Items.Add(new ListItem("Driving Licenses", "244")); }
                if (!EmpDetailsOption.Contains(17)) { drpModules.Items.Add(new ListItem("Passport and Visa", "184")); }
                if (!EmpDetailsOption.Contains(18)) { drpModules.Items.Add(new ListItem("Training List", "131")); }
                if (!EmpDetailsOption.Contains(19)) { drpModules.Items.Add(new ListItem("Comments", "691")); }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
        #endregion
    }

    /// <summary>
    /// Reads licence flags by validating Session["ModuleKey"] and appends each module allowed by
    /// its flag, without clearing the list. Here Comments follows Sickness in the pms group, while
    /// FillModulesBySettings adds it last.
    /// </summary>
    private void fillModules()
    {

        SpineEssData.SpineEssData essChk = new SpineEssData.SpineEssData();
        essChk.ValidateEssKey(Convert.ToString(HttpContext.Current.Session["ModuleKey"]));

        if (essChk.ess)
        {
            drpModules.Items.Add(new ListItem("Employment Info", "243"));
            drpModules.Items.Add(new ListItem("Contact Info", "171"));
        }
        if (essChk.attenhr) { drpModules.Items.Add(new ListItem("Attendance", "190")); }

        if (essChk.leave) { drpModules.Items.Add(new ListItem("Leave", "125")); }
        if (essChk.ess) { drpModules.Items.Add(new ListItem("Qualifications", "248")); }

        if (essChk.ess) { drpModules.Items.Add(new ListItem("Skills", "247")); drpModules.Items.Add(new ListItem("Languages", "185")); }
        if (essChk.ess) { drpModules.Items.Add(new ListItem("CTC Report", "129")); }

        if (essChk.pms)
        {
            drpModules.Items.Add(new ListItem("Offence", "186"));
            drpModules.Items.Add(new ListItem("Achivements", "187"));
            drpModules.Items.Add(new ListItem("Sickness", "188"));
            drpModules.Items.Add(new ListItem("Comments", "691"));
        }

        if (essChk.ess) { drpModules.Items.Add(new ListItem("Monthly Comparision Report", "194")); }
        if (essChk.pms) { drpModules.Items.Add(new ListItem("Previous Years Score", "268")); }
        if (essChk.Recruitments) { drpModules.Items.Add(new ListItem("Candidate Information", "canInfo")); }
        if (essChk.pms) { drpModules.Items.Add(new ListItem("PMS Indicators", "pmsIndicators")); }

        if (essChk.ess)
        {
            drpModules.Items.Add(new ListItem("Driving Licenses", "244"));
            drpModules.Items.Add(new ListItem("Passport and Visa", "184"));
        }
        if (essChk.training) { drpModules.Items.Add(new ListItem("Training List", "131")); }
    }

    /// <summary>
    /// A module is added only if its licence flag is set and its option number is absent from
    /// EmpDetailsOption. Trace: with ess and attenhr set and options [3, 12], Employment Info is
    /// kept, while Attendance and Monthly Comparision Report are left out.
    /// </summary>
    private void FillModulesBySettings(Int32[] EmpDetailsOption)
    {
        #region try
        try
        {
            SpineEssData.SpineEssData essChk = new SpineEssData.SpineEssData();
            essChk.ValidateEssKey(Convert.ToString(HttpContext.Current.Session["ModuleKey"]));


            // A null list returns without clearing, so the items from fillModules stay.
            if (EmpDetailsOption != null)
            {
                drpModules.Items.Clear();

                if (essChk.ess)
                {
                    if (!EmpDetailsOption.Contains(1)) { drpModules.Items.Add(new ListItem("Employment Info", "243")); }
                    if (!EmpDetailsOption.Contains(2)) { drpModules.Items.Add(new ListItem("Contact Info", "171")); }
                }

                if (essChk.attenhr)
                {
                    if (!EmpDetailsOption.Contains(3)) { drpModules.Items.Add(new ListItem("Attendance", "190")); }
                }
                if (essChk.leave)
                {
                    if (!EmpDetailsOption.Contains(4)) { drpModules.Items.Add(new ListItem("Leave", "125")); }
                }
                if (essChk.ess)
                {
                    if (!EmpDetailsOption.Contains(5)) { drpModules.Items.Add(new ListItem("Qualifications", "248")); }
                }
                if (essChk.ess)
                {
                    if (!EmpDetailsOption.Contains(6)) { drpModules.Items.Add(new ListItem("Skills", "247")); }
                    if (!EmpDetailsOption.Contains(7)) { drpModules.Items.Add(new ListItem("Languages", "185")); }
                    if (!EmpDetailsOption.Contains(8)) { drpModules.Items.Add(new ListItem("CTC Report", "129")); }
                }

                if (essChk.pms)
                {
                    if (!EmpDetailsOption.Contains(9)) { drpModules.Items.Add(new ListItem("Offence", "186")); }
                    if (!EmpDetailsOption.Contains(10)) { drpModules.Items.Add(new ListItem("Achivements", "187")); }
                    if (!EmpDetailsOption.Contains(11)) { drpModules.Items.Add(new ListItem("Sickness", "188")); }
                }

                if (essChk.ess)
                {
                    if (!EmpDetailsOption.Contains(12)) { drpModules.Items.Add(new ListItem("Monthly Comparision Report", "194")); }
                }
                if (essChk.pms)
                {
                    if (!EmpDetailsOption.Contains(13)) { drpModules.Items.Add(new ListItem("Previous Years Score", "268")); }
                }
                if (essChk.Recruitments)
                {
                    if (!EmpDetailsOption.Contains(14)) { drpModules.Items.Add(new ListItem("Candidate Information", "canInfo")); }
                }
                if (essChk.pms)
                {
                    if (!EmpDetailsOption.Contains(15)) { drpModules.Items.Add(new ListItem("PMS Indicators", "pmsIndicators")); }
                }
                if (essChk.ess)
                {
                    if (!EmpDetailsOption.Contains(16)) { drpModules.Items.Add(new ListItem("Driving Licenses", "244")); }
                    if (!EmpDetailsOption.Contains(17)) { drpModules.Items.Add(new ListItem("Passport and Visa", "184")); }
                }
                if (essChk.training)
                {
                    if (!EmpDetailsOption.Contains(18)) { drpModules.Items.Add(new ListItem("Training List", "131")); }
                }
                if (essChk.pms)
                {
                    if (!EmpDetailsOption.Contains(19)) { drpModules.Items.Add(new ListItem("Comments", "691")); }
                }
            }


        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
        #endregion
    }

    protected void Repeater1_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            HiddenField hdnEmpTCode = null;
            HiddenField hdnEmpCode = null;
            LinkButton lnkEmpName = null;

            lnkEmpName = (LinkButton)e.Item.FindControl("lnkEmpName");
            hdnEmpTCode = (HiddenField)e.Item.FindControl("hdnEmpTCode");
            hdnEmpCode = (HiddenField)e.Item.FindControl("hdnEmpCode");

            if (lnkEmpName.Text != null)
            {
                string strerr = hdnEmpCode.Value;

                // This compares the raw bound code before it is encoded below, using a substring
                // test on the decoded hdnLeftEmpCode. A matching row's text is cleared, so it gets
                // no separator markup.
                if (General.DecodeData(hdnLeftEmpCode.Value).Contains(strerr))
                {
                    lnkEmpName.Text = string.Empty;
                }

                if (lnkEmpName.Text.Trim() != string.Empty)
                {
                    // Trace: item 0 becomes "<span class='EmpSeperator EmpSeperator0'>|</span>Name
                    // - TCode", and the index gives each separator its own CSS class.
                    lnkEmpName.Text = "<span class='EmpSeperator EmpSeperator" + e.Item.ItemIndex + "'>|</span>" + lnkEmpName.Text + " - " + hdnEmpTCode.Value;
                }


            }

            // Runs for every data item, including cleared ones, so Repeater1_ItemCommand always
            // receives an encoded code that it decodes.
            hdnEmpCode.Value = General.EncodeData(hdnEmpCode.Value);
        }
    }
    /// <summary>
    /// An EmpCheck command makes the clicked record current and calls ShowLink, which redirects
    /// with that code as canexemp.
    /// </summary>
    protected void Repeater1_ItemCommand(object source, RepeaterCommandEventArgs e)
    {
        try
        {
            HiddenField hdnEmpTCode = null;
            HiddenField hdnEmpCode = null;
            HiddenField hdnEmpName = null;
            LinkButton lnkEmpName = null;
            lnkEmpName = (LinkButton)e.Item.FindControl("lnkEmpName");
            hdnEmpTCode = (HiddenField)e.Item.FindControl("hdnEmpTCode");
            hdnEmpCode = (HiddenField)e.Item.FindControl("hdnEmpCode");
            hdnEmpName = (HiddenField)e.Item.FindControl("hdnEmpName");
            if (e.CommandName == "EmpCheck")
            {
                // Builds the same "Name-Code" label shape as Page_Load so ShowLink's split finds
                // the code in sp[1].
                lEmpName.Text = HdnEmp1.Value = hdnEmpName.Value + "-" + General.DecodeData(hdnEmpCode.Value);
                // The code is decoded from the repeater's encoded form and encoded again, giving
                // the value ShowLink copies into canexemp.
                hdnLeftEmpCode.Value = General.EncodeData(General.DecodeData(hdnEmpCode.Value));
                ShowLink();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
}
