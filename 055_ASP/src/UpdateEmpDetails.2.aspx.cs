/*
 * Lists employee-information change requests by module and status, lets the current employee add
 * or delete requests, and lets approvers accept or reject them. Page_PreInit picks the theme and
 * master page from the "coc" query value. On the first request Page_Load checks access, copies
 * decoded query values into hidden fields, builds the module combo through FillCombo and then
 * calls FillGird, which picks a data-source query from module, status and caller and applies the
 * search filter. Hidden fields carry employee code, module, caller and flags across postbacks, and
 * FillCombo reads hdnIsGCCKeyActivated, so that flag must be set first. Menu1_MenuItemClick starts
 * add-new forms, deletes checked rows or toggles the filter, and GridView1_DataBound sets the
 * approval controls after each bind.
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
using System.Xml.Linq;
using Microsoft.VisualBasic;
using System.Collections.Generic;
using SpineCommon;
using DraroTro;

public partial class UpdateEmpDetails : System.Web.UI.Page
{
    /// <summary>
    /// All setup inside the IsPostBack test runs only on the first request, while the label
    /// clearing at the end runs on every request. Any exception is stored in
    /// GlobalFunctions.gException and the user is redirected with endResponse false, so the current
    /// response is not aborted by a thread abort.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

        try
        {
            // The form is switched to multipart/form-data so that file inputs on the page post
            // their contents to the server.
            this.Page.Form.Attributes.Add("enctype", "multipart/form-data");

            if (!IsPostBack)
            {
                // The access check is skipped only when coc is "1" or "2", the two values
                // Page_PreInit maps to its special master pages. When ValidatePageAccess returns 0
                // the method returns at once, so no combo, grid or hidden field below is filled.
                if ((Convert.ToString(Request.QueryString["coc"]) != "1")
                                && (Convert.ToString(Request.QueryString["coc"]) != "2"))
                {
                    if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) return;
                }

                // A missing mnusr value is passed as an empty string rather than null.
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                // The decoded employee code is kept in hdnEmpCode; FillGird passes it to approver
                // queries only while ecode is still present in the query string.
                if (Request.QueryString["ecode"] != null)
                    hdnEmpCode.Value = General.DecodeData(Request.QueryString["ecode"]);

                SpineEssData.SpineEssData objEssKey = new SpineEssData.SpineEssData();
                //*************GCC KEY START*************/////
                hdnIsGCCKeyActivated.Value = string.Empty;
                // The flag was cleared just above and becomes "Y" only when key validation sets
                // UAE_version. FillCombo's nominee branch reads it, so this must stay ahead of
                // every FillCombo call.
                objEssKey.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
                if (objEssKey.UAE_version)
                    hdnIsGCCKeyActivated.Value = "Y";     //set the flag, as "UAE" Key is activated   
                //*************GCC KEY END*************/////

                HRUserSetup.WebSetUp objSetting = new HRUserSetup.WebSetUp();
                // The notification setup has to be loaded before NonMandCnoFamDetails is read,
                // since the value comes from that call.
                objSetting.ReturnNotificationSetup();
                hdnNonMandFamDetails.Value = Convert.ToString(objSetting.NonMandCnoFamDetails);

                // Any calfor value hides the module selector, its label and Menu1, fixing the page
                // to one module; only the six listed codes also change the selection, other values
                // leave it as it is.
                if (Request.QueryString["calfor"] != null)
                {
                    if (Convert.ToString(Request.QueryString["calfor"]) == "123")
                        cboModule.SelectedValue = "123";
                    else if (Convert.ToString(Request.QueryString["calfor"]) == "246")
                        cboModule.SelectedValue = "246";
                    else if (Convert.ToString(Request.QueryString["calfor"]) == "247")
                        cboModule.SelectedValue = "247";
                    else if (Convert.ToString(Request.QueryString["calfor"]) == "185")
                        cboModule.SelectedValue = "185";
                    else if (Convert.ToString(Request.QueryString["calfor"]) == "549")
                        cboModule.SelectedValue = "549";
                    else if (Convert.ToString(Request.QueryString["calfor"]) == "550")
                        cboModule.SelectedValue = "550";
                    cboModule.Visible = false;
                    Label6.Visible = false;
                    Menu1.Visible = false;
                }

                // RestrictDegree is copied into hdnEditDegreeName and then forced to "0" on a web
                // payroll database. FillCombo's qualification branch locks the degree combo to its
                // list whenever this value is not "0".
                objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objUserSetUp.GetOtherSett();
                hdnEditDegreeName.Value = Convert.ToString(objUserSetUp.RestrictDegree);                
                if (General.IsWebPayrollDB())
                {
                    hdnEditDegreeName.Value = "0";
                }
                // Every grid on the page uses the same shared page size.
                GridView1.PageSize = General.GridPageSize;
                GridPrevExpDetails.PageSize = General.GridPageSize;
                GridQualiDetails.PageSize = General.GridPageSize;
                GridView2.PageSize = General.GridPageSize;
                gvDriving.PageSize = General.GridPageSize;
                gvLang.PageSize = General.GridPageSize;
                gvNominee.PageSize = General.GridPageSize;
                gvPassport.PageSize = General.GridPageSize;
                gvSkill.PageSize = General.GridPageSize;
                // The status list is rebuilt in a fixed order with Pending preselected. FillGird
                // maps Pending, Accepted and Rejected to P, A and R and sends an empty status for
                // All.
                cboStatus.Items.Clear();
                cboStatus.Items.Add("Pending");
                cboStatus.Items.Add("Accepted");
                cboStatus.Items.Add("Rejected");
                cboStatus.Items.Add("All");
                cboStatus.Text = "Pending";
                // The module list is emptied so the FillCombo calls below build it from scratch on
                // each first load.
                cboModule.Items.Clear();
                // The decoded req value is kept in hdnCallfrm; "appr" switches FillGird to the
                // approver queries and makes GridView1_DataBound show Accept and Reject.
                if (Request.QueryString["req"] != null)
                    hdnCallfrm.Value = General.DecodeData(Request["req"]);

                // Conversion.Val turns a missing session value into 0, so a session without
                // PayrollUser counts as a non-payroll user and gets the role check in approver
                // mode.
                if (Convert.ToInt32(Conversion.Val(Session["PayrollUser"])) != 1)
                {
                    if (hdnCallfrm.Value == "appr")
                    {
                        General.ValidateRoleEmp("3,18,19");
                    }
                }

                // objEditReq has to exist before FillCombo runs, because its skills and languages
                // branches read lookup lists through it.
                objEditReq = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));
                // With cinfo present only the one decoded module is added and the note panel is
                // hidden. Otherwise All comes first and each module follows in order; every call
                // sets cboModule.Text to its own code, and the last call leaves hdnModuleName at
                // "550".
                if (Request["cinfo"] != null)
                {
                    hdnCinfo.Value = General.DecodeData(Request["cinfo"]);
                    FillCombo(hdnCinfo.Value);
                    pnlNote.Visible = false;
                }
                else
                {
                    pnlNote.Visible = true;
                    FillCombo("All");
                    FillCombo("familydetails");
                    FillCombo("nomineedetails");
                    FillCombo("skilldetails");
                    FillCombo("languagedetails");
                    FillCombo("qualificationdetails"); //Qualification Details
                    FillCombo("prevsaldetails");
                    FillCombo("prevexpdetails");       //Previous Experience Details
                    
                    // The selection is put back to All after the FillCombo calls each moved it,
                    // and hdnModuleName is reset from the "550" left by the last call.
                    cboModule.SelectedValue = "All";
                    cboModule.DataBind();
                    hdnModuleName.Value = "0"; // To fill family details combo and others in Add New
                }

                if (Convert.ToString(Request.QueryString["calfor"] ?? "") == "")
                {
                    getLabel();
                }
                // FillGird only configures SqlDataSource1, so Select is run here to count rows.
                // Exactly one row with coc "2" opens that record for editing; any other count, or
                // another coc, shows the list view.
                FillGird();
                DataView dv1 = (DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty);
                if (dv1.Count == 1 && Convert.ToString(Request.QueryString["coc"]) == "2")
                {
                    // Code for mail approval                
                    OnEditRecord(dv1.ToTable());
                }
                else
                    MultiView1.ActiveViewIndex = 0;
            }
            // Message labels are cleared on every request so text from an earlier postback does
            // not stay on screen; event handlers that run later in the page cycle set them again.
            FamlblMsg.Text = "";
            lblErrMsg.Text = "";
            lblMsg.Text = "";
            lblViewMsg.Text = "";
            lblViewErrMsg.Text = "";
            lblSaveErrMsg.Text = "";
            //PFNominee
            lblPFNListMsg.Text = "";
            lblPFNEditErrMsg.Text = "";
            lblPFNListErrMsg.Text = "";
            //Skills
            lblSKLListMsg.Text = "";
            lblSKLEditErrMsg.Text = "";
            lblSKLListErrMsg.Text = "";
            //Languages
            lblLangListMsg.Text = "";
            lblLangEditErrMsg.Text = "";
            lblLangListErrMsg.Text = "";
            //Passport
            lblPassListMsg.Text = "";
            lblPassEditErrMsg.Text = "";
            lblPassListErrMsg.Text = "";
            //Driving
            lblDrvListMsg.Text = "";
            lblDrvEditErrMsg.Text = "";
            lblDrvListErrMsg.Text = "";
            //Prevsal
            lblMsgPrevSal.Text = "";
            lblErrPrevSal.Text = "";
            //Qualification 
            lblQualiDetailListErr.Text = "";
            lblQualiDetailListMsg.Text = "";
            lblQualiDetailsErr.Text = "";
            //Prev Experience
            lblPrevExpDetailsErr.Text = "";
            lblPrevExpListErr.Text = "";
            lblPrevExpListMsg.Text = "";

            lblErrMsgF.Text = "";
            lblMsgF.Text = "";
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Appends one module entry to cboModule for the given key and fills that module's own
    /// dropdowns. Most branches also set cboModule.Text and hdnModuleName to the module code; the
    /// previous salary and previous experience branches set only hdnModuleName, and All sets only
    /// the text. An unknown key changes nothing.
    /// </summary>
    private void FillCombo(string moduleType)
    {
        if (moduleType == "familydetails")
        {
            cboModule.Items.Add(new ListItem("Family Details", "123"));
            cboModule.Text = "123";
            hdnModuleName.Value = "123";
        }
        else if (moduleType == "nomineedetails")
        {
            cboModule.Items.Add(new ListItem("Nominee Details", "246"));
            cboModule.Text = "246";
            hdnModuleName.Value = "246";
            // Nominee type is rebuilt with Nominee as "N" and Dependant as "D".
            drpPFNType.Items.Clear();
            drpPFNType.Items.Add("Nominee");
            drpPFNType.Items.Add("Dependant");
            drpPFNType.Items[0].Value = "N";
            drpPFNType.Items[1].Value = "D";
            // Without the flag there are nine subtypes, valued B, E, P, G, S, I, T, J and F by
            // position. With the flag "Y" only two are added, "Gratuity / Indemnity" and FNF, so
            // Items[0] gets G and Items[1] gets F. The values are set by index, so any change to
            // the Add order must be matched in the index assignments.
            drpPFNSubType.Items.Clear();

            //Disabled for GCC ver.
            if (hdnIsGCCKeyActivated.Value != "Y")
            {
                drpPFNSubType.Items.Add("Both (ESIC/PF)");
                drpPFNSubType.Items.Add("ESIC Only");
                drpPFNSubType.Items.Add("PF Only");
            }            

            if (hdnIsGCCKeyActivated.Value != "Y")
            {
                drpPFNSubType.Items.Add("Gratuity");
            }
            else
            {
                drpPFNSubType.Items.Add("Gratuity / Indemnity");
            }

            if (hdnIsGCCKeyActivated.Value != "Y")
            {
                drpPFNSubType.Items.Add("PF Pension - Primary");
                drpPFNSubType.Items.Add("PF Pension - Secondary");
                drpPFNSubType.Items.Add("ESIC Pension - Primary");
                drpPFNSubType.Items.Add("ESIC Pension - Secondary");                
            }

            drpPFNSubType.Items.Add("FNF");
            if (hdnIsGCCKeyActivated.Value != "Y")
            {
                drpPFNSubType.Items[0].Value = "B";
                drpPFNSubType.Items[1].Value = "E";
                drpPFNSubType.Items[2].Value = "P";
                drpPFNSubType.Items[3].Value = "G";
                drpPFNSubType.Items[4].Value = "S";
                drpPFNSubType.Items[5].Value = "I";
                drpPFNSubType.Items[6].Value = "T";
                drpPFNSubType.Items[7].Value = "J";
                drpPFNSubType.Items[8].Value = "F";


            }
            else {

                drpPFNSubType.Items[0].Value = "G";            
                drpPFNSubType.Items[1].Value = "F";
            }              

        }
        else if (moduleType == "skilldetails")
        {
            cboModule.Items.Add(new ListItem("Skills", "247"));
            cboModule.Text = "247";
            hdnModuleName.Value = "247";
            // When the skills lookup returns null, drpSkill keeps whatever items it had;
            // MenuAddNew refuses a new Skills request while drpSkill is empty.
            mdt = objEditReq.getSkills();
            if (mdt != null)
            {
                drpSkill.DataSource = mdt;
                drpSkill.DataTextField = "SkillName";
                drpSkill.DataValueField = "SkillId";
                drpSkill.DataBind();
            }
            // The blank first item keeps an empty value, so no competency chosen posts "". Items 1
            // to 5 get E, V, G, B and P by index, matching the Add order.
            drpSKLCompetency.Items.Clear();
            drpSKLCompetency.Items.Add("");
            drpSKLCompetency.Items.Add("Excellent");
            drpSKLCompetency.Items.Add("Very Good");
            drpSKLCompetency.Items.Add("Good");
            drpSKLCompetency.Items.Add("Basic");
            drpSKLCompetency.Items.Add("Poor");
            drpSKLCompetency.Items[1].Value = "E";
            drpSKLCompetency.Items[2].Value = "V";
            drpSKLCompetency.Items[3].Value = "G";
            drpSKLCompetency.Items[4].Value = "B";
            drpSKLCompetency.Items[5].Value = "P";
        }
        else if (moduleType == "languagedetails")
        {
            cboModule.Items.Add(new ListItem("Languages", "185"));
            cboModule.Text = "185";
            hdnModuleName.Value = "185";

            // Languages follow the same pattern as skills, with fluency valued R, W and S and
            // competency E to P, each with a leading blank item.
            mdt2 = objEditReq.getLanguages();
            if (mdt2 != null)
            {
                drpLanguage.DataSource = mdt2;
                drpLanguage.DataTextField = "Lang_Name";
                drpLanguage.DataValueField = "Lang_ID";
                drpLanguage.DataBind();
            }
            drpLangFluency.Items.Clear();
            drpLangFluency.Items.Add("");
            drpLangFluency.Items.Add("Read");
            drpLangFluency.Items.Add("Write");
            drpLangFluency.Items.Add("Speak");
            drpLangFluency.Items[1].Value = "R";
            drpLangFluency.Items[2].Value = "W";
            drpLangFluency.Items[3].Value = "S";
            drpLangCompetency.Items.Clear();
            drpLangCompetency.Items.Add("");
            drpLangCompetency.Items.Add("Excellent");
            drpLangCompetency.Items.Add("Very Good");
            drpLangCompetency.Items.Add("Good");
            drpLangCompetency.Items.Add("Basic");
            drpLangCompetency.Items.Add("Poor");
            drpLangCompetency.Items[1].Value = "E";
            drpLangCompetency.Items[2].Value = "V";
            drpLangCompetency.Items[3].Value = "G";
            drpLangCompetency.Items[4].Value = "B";
            drpLangCompetency.Items[5].Value = "P";
        }
        else if (moduleType == "prevsaldetails")
        {
            // The previous salary code "777" is added without changing the selection; FillGird
            // removes the Pending status whenever this module is selected.
            cboModule.Items.Add(new ListItem("Previous Salary Details", "777"));
            hdnModuleName.Value = "777";
        }
        //Qualification Details
        else if (moduleType == "qualificationdetails")
        {
            cboModule.Items.Add(new ListItem("Qualification Details", "549"));
            cboModule.Text = "549";
            hdnModuleName.Value = "549";
            // A separate EmpInfoEdit instance fills the degree and university combos, which use
            // the same column for text and value. A blank item is inserted at index 0 after each
            // DataBind, so neither combo starts with a real entry selected.
            BridaFen.EmpInfoEdit objeset = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));
            dpDegree.DataSource = objeset.GetEmpDegree();
            dpDegree.DataValueField = "DegreeName";
            dpDegree.DataTextField = "DegreeName";
            dpDegree.DataBind();
            dpDegree.Items.Insert(0, "");

            // The DropDownList style stops free typing in the AjaxControlToolkit combo, so users
            // can only pick a listed degree.
            if (hdnEditDegreeName.Value != "0")
            {
                dpDegree.DropDownStyle = AjaxControlToolkit.ComboBoxStyle.DropDownList;
            }

            dpUniv.DataSource = objeset.GetEmpUniversity();
            dpUniv.DataValueField = "UniversityName";
            dpUniv.DataTextField = "UniversityName";
            dpUniv.DataBind();
            dpUniv.Items.Insert(0, "");

        }//Previous Experience Details
        else if (moduleType == "prevexpdetails")
        {
            cboModule.Items.Add(new ListItem("Previous Experience Details", "550"));
            hdnModuleName.Value = "550";
        }
        else if (moduleType == "All")
        {
            cboModule.Items.Add(new ListItem("All", "All"));
            cboModule.Text = "All";
        }
    }

    /// <summary>
    /// Rebinds SqlDataSource1 for the current module, status and caller, then sets its filter
    /// expression. Errors go to the error page in the same way as Page_Load.
    /// </summary>
    private void FillGird()
    {
        try
        {
            objEditReq = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));
            string strModule = "";
            string strStatus = "";
            // Pending is removed for previous salary and put back at index 0 for other modules.
            // Contains compares both text and value, which matches because items added by string
            // have equal text and value.
            if (cboModule.SelectedValue == "777")
            {
                cboStatus.Items.Remove("Pending");
            }
            else
            {
                if (!cboStatus.Items.Contains(new ListItem("Pending")))
                    cboStatus.Items.Insert(0, "Pending");
            }
            // For All the module stays empty, so the query methods receive no module. Any other
            // selection is also copied to hdnModuleName so Add New opens that module.
            if (cboModule.SelectedValue != "All")
            {
                strModule = cboModule.SelectedValue;
                hdnModuleName.Value = strModule;//To select the module in Add New clicked
            }
            // For All the status stays empty and the remark label and box keep their current
            // visibility.
            if (cboStatus.SelectedItem.Text != "All")
            {
                if (cboStatus.SelectedItem.Text == "Pending")
                {
                    strStatus = "P";
                    lblMainGV1.Visible = true;
                    txtRemark.Visible = true;
                }
                else if (cboStatus.SelectedItem.Text == "Accepted")
                {
                    strStatus = "A";
                    lblMainGV1.Visible = false;
                    txtRemark.Visible = false;
                }
                else if (cboStatus.SelectedItem.Text == "Rejected")
                {
                    strStatus = "R";
                    lblMainGV1.Visible = false;
                    txtRemark.Visible = false;
                }
            }
            // Previous salary always uses the HR query, whatever the caller. Approver mode uses no
            // employee code unless ecode is in the query string. Otherwise only the current
            // employee's requests are loaded, with General.NewEmployee set first when coc is "1".
            if (cboModule.SelectedValue == "777")
            {
                objPrevsal = new Prevsal(Convert.ToString(Session["Provider"]));
                objPrevsal.GetPrevSalDetailsForHR(ref SqlDataSource1, strStatus);
            }
            else if (hdnCallfrm.Value == "appr")
            {
                if (cboModule.SelectedValue == "184" || cboModule.SelectedValue == "244")//personal and address
                {
                    objEditReq.getPersonalDetailReq(ref SqlDataSource1, "", strModule, strStatus);
                }
                else if (cboModule.SelectedItem.Text == "All")
                {
                    if (Convert.ToString(Request.QueryString["ecode"] ?? "") != "")
                        objEditReq.getTempUpdateReq(ref SqlDataSource1, Convert.ToString(hdnEmpCode.Value), "", strStatus, false);
                    else
                        objEditReq.getTempUpdateReq(ref SqlDataSource1, "", "", strStatus, false);
                }
                else
                {
                    if (Convert.ToString(Request.QueryString["ecode"] ?? "") != "")
                        objEditReq.getTempUpdateReq(ref SqlDataSource1, Convert.ToString(hdnEmpCode.Value), strModule, strStatus, false);
                    else
                        objEditReq.getTempUpdateReq(ref SqlDataSource1, "", strModule, strStatus, false);
                }
            }
            else
            {
                if (cboModule.SelectedValue == "184" || cboModule.SelectedValue == "244")//personal and address
                {
                    if (Convert.ToString(Request.QueryString["coc"]) == "1")
                    {
                        General.NewEmployee = true;
                    }
                    objEditReq.getPersonalDetailReq(ref SqlDataSource1, General.GetCurrentEmp().ToString(), strModule, strStatus);
                }
                else
                {
                    if (Convert.ToString(Request.QueryString["coc"]) == "1")
                    {
                        General.NewEmployee = true;
                    }
                    objEditReq.getTempUpdateReq(ref SqlDataSource1, General.GetCurrentEmp().ToString(), strModule, strStatus, false);
                }
            }


            // A filter is applied only when both a search text and a field are given. For the
            // three date fields a valid date D gives "field >= #D# and field <= #D 23:59:00#",
            // covering that whole day, while text that is not a date clears the filter. Other
            // fields are converted to string and prefix-matched, with single quotes doubled, so
            // ab'c becomes like 'ab''c%'.
            if (txtSearch.Text != "" && cboFields.Text != "")
            {
                if (cboFields.SelectedValue == "ReqDate" || cboFields.SelectedValue == "ApproveDt" || cboFields.SelectedValue == "AprDate")
                {
                    if (Information.IsDate(txtSearch.Text))
                    {
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value +
                            " >= #" + txtSearch.Text + "# and " + cboFields.Items[cboFields.SelectedIndex].Value + "  <= #" + txtSearch.Text + " 23:59:00 #"; //to check daywise records

                    }
                    else
                        SqlDataSource1.FilterExpression = "";
                }
                else
                {
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value +
                          ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                }
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Theme and master page can only be assigned during PreInit. A coc of "1" uses startcoc.master
    /// and "2" uses startcocApr.master; any other value keeps the default master.
    /// </summary>
    void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
        // only to make sure page is called from Mail Approval
        if (Request.QueryString["coc"] != null)
        {
            if (Convert.ToString(Request.QueryString["coc"]) == "1")
            {
                this.Page.MasterPageFile = "~/startcoc.master"; // Mail apporval on COC for recomm approve mail
            }
            else if (Convert.ToString(Request.QueryString["coc"]) == "2")
            {
                this.Page.MasterPageFile = "~/startcocApr.master"; // Mail apporval on COC for recomm approve mail
            }
        }
    }

    /// <summary>
    /// Add New and Delete are matched on item text, while the filter items are matched on trimmed
    /// value, so the leading space written into Menu2's values below still matches.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        bool fRowSelected = false;
        if (e.Item.Text.Trim() == "Add New")
        {
            // hdnIsAddNew is set before the module check, and getLabel and SetGCCFamDetailsSetup
            // run even when the "select a Module" error is shown.
            hdnIsAddNew.Value = "Y";
            if (cboModule.SelectedValue != "All")
            {
                MenuAddNew();
            }
            else
            {
                Message.ShowError_UP(this, "* Please select a Module.", "Error");
            }
            //fill the label acc to gcc ver, in case if page is previoulsy open and gcc key is activateed  
            getLabel();

            hdnIsCallFromMainMenu.Value = "1";
            SetGCCFamDetailsSetup();
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            // Each enabled, checked row is treated as a request, with cell 2 as its id. Non-empty
            // AttachDoc files found for that id are deleted from SelfServicePrevExp_DocPath first.
            // A false return shows an error and leaves the whole handler, skipping later rows and
            // the refresh. An exception is kept in ErrorDel, and then only the error label is set.
            SqlDataSource SqlDataS = new SqlDataSource();
            DataTable fileDt = new DataTable();
            CheckBox chkSelect;
            string fileName = string.Empty;
            objEditReq = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));

            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chkSelect = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chkSelect.Enabled && chkSelect.Checked)
                {
                    fRowSelected = true;
                   
                    objEditReq.getPrevExpFileData(ref SqlDataS, GridView1.Rows[i].Cells[2].Text, "");
                   
                    if (SqlDataS != null)
                    {
                        fileDt = (((DataView)SqlDataS.Select(DataSourceSelectArguments.Empty)).ToTable());
                        String ErrorDel = "";
                        if (fileDt != null)
                        {
                            foreach (DataRow fileDr in fileDt.Rows)
                            {
                                //if file attached to record
                                fileName = string.Empty;
                                try
                                {
                                    fileName = Convert.ToString((fileDr["AttachDoc"])).Trim();
                                    if (fileName != string.Empty)
                                    {
                                        if (!General.DeleteFile(General.GetUserDataPath(SelfServicePrevExp_DocPath, fileName)))
                                        {
                                            Message.ShowError_UP(this.Page, "File not deleted.", "Error");
                                            return;
                                        }
                                    }
                                }
                                catch (Exception exDel)
                                {
                                    ErrorDel = exDel.Message;
                                } 
                           }
                        

                            if (ErrorDel == "")
                            {
                                // The request is deleted only when none of its file deletions
                                // raised an exception, with the module text passed along with the
                                // id.
                                objEditReq.deleteTempUpdateReq(Convert.ToInt32(GridView1.Rows[i].Cells[2].Text), cboModule.SelectedItem.Text);                               
                            }
                            else
                            {                                
                                    lblPrevExpListErr.Text = "* Record delete failed!";
                            }
                        }

                    }
                }
            }
            // The grid is rebound only when at least one row was checked; otherwise the user is
            // asked to select one.
            if (fRowSelected)
            {
                FillGird();
            }
            else
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
        }
        else if (e.Item.Value.Trim() == "Filter Data")
        {

            // The filter view is shown and the menu item becomes Hide Filter; hiding it clears the
            // search text, rebinds without a filter and restores the item.
            MultiView2.ActiveViewIndex = 0;
            Menu2.Items[0].Text = " Hide Filter";
            Menu2.Items[0].Value = " Hide Filter";

        }
        else if (e.Item.Value.Trim() == "Hide Filter")
        {
            MultiView2.ActiveViewIndex = -1;
            txtSearch.Text = "";
            FillGird();
            Menu2.Items[0].Text = " Filter Data";
            Menu2.Items[0].Value = " Filter Data";
        }
    }

    /// <summary>
    /// Clears the inputs, resets request id and serial number to "0", records the module code and
    /// switches MultiView1 to that module's edit view. The view is chosen by the selected item
    /// text, so these strings must match the labels FillCombo adds.
    /// </summary>
    private void MenuAddNew()
    {
        EmptyFill();
        hdnRequestId.Value = "0";
        hdnSrNo.Value = "0";
        hdnMenuId.Value = cboModule.SelectedValue;
        if (cboModule.SelectedItem.Text == "Family Details")
        {
            if (Convert.ToString(Request.QueryString["coc"]) == "1")
            {
                General.NewEmployee = true;
            }

            objEditReq = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));
            // A new family request is blocked while a pending one exists for the current employee.
            // Otherwise the employee's family members are copied into a new request whose id comes
            // back; "0" means the copy failed.
            if (objEditReq.checkPendingRequest(General.GetCurrentEmp(), Convert.ToInt32(hdnMenuId.Value), "P", "FamilyMemreq"))
            {
                Message.ShowError_UP(this, "* Can not add new request. Old request is already pending for approval.", "Error");
                return;
            }
            if (Convert.ToString(Request.QueryString["coc"]) == "1")
            {
                General.NewEmployee = true;
            }
            hdnRequestId.Value = objEditReq.CopyFamilyMemInReq(General.GetCurrentEmp()).ToString();
            if (hdnRequestId.Value == "0")
            {
                Message.ShowError_UP(this, "* Can not add new request.", "Error");
                return;
            }
            // The request is marked "NW" and its copied members are loaded into GridView2. With
            // members the list panel is shown; with none the edit panels open directly.
            hdnTempUpdate_RecordStatus.Value = "NW"; //NW = No Change Indicator in ESS or Web Form
            objEditReq.getFamilyMemReq(ref SqlDataSource2, hdnRequestId.Value, false);
            GridView2.DataBind();
            fsFamilyDetails.Visible = false;
            pnlDetails.Visible = false;
            pnlSave.Visible = false;
            pnlView.Visible = true;
            txtRelation.Text = "";
            txtRelation.Visible = false;
            if (GridView2.Rows.Count == 0)
            {
                Menu3.Enabled = true;
                fsFamilyDetails.Visible = true;
                pnlDetails.Visible = true;
                pnlSave.Visible = true;
                pnlView.Visible = false;
            }
            MultiView1.ActiveViewIndex = 1;
        }
        else if (cboModule.SelectedItem.Text == "Nominee Details")
        {
            mnuNominee.Enabled = true;
            fsNominee.Visible = true;
            pnlNomineeEdit.Visible = true;
            pnlNomineeSave.Visible = true;
            pnlNomineeList.Visible = false;
            MultiView1.ActiveViewIndex = 2;
        }
        else if (cboModule.SelectedItem.Text == "Skills")
        {
            mnuSkill.Enabled = true;
            fsSkill.Visible = true;
            pnlSkillEdit.Visible = true;
            pnlSkillSave.Visible = true;
            pnlSkillList.Visible = false;
            // The edit panels are made visible before the count check, so with no skills defined
            // the error shows but MultiView1 stays on its current view; Languages behaves the same
            // way.
            if (drpSkill.Items.Count == 0)
            {
                Message.ShowError_UP(this, "* Skills are not defined, contact your administrator.", "Error");
                return;
            }
            MultiView1.ActiveViewIndex = 3;
        }
        else if (cboModule.SelectedItem.Text == "Languages")
        {
            mnuLang.Enabled = true;
            fsEmpLangReq.Visible = true;
            pnlLangEdit.Visible = true;
            pnlLangSave.Visible = true;
            pnlLangList.Visible = false;
            if (drpLanguage.Items.Count == 0)
            {
                Message.ShowError_UP(this, "Languages are not defined, contact your administrator.", "Error");
                return;
            }
            MultiView1.ActiveViewIndex = 4;
        }
        else if (cboModule.SelectedItem.Text == "Passport And Visa")
        {
            mnuPass.Enabled = true;
            fsPassportDetails.Visible = true;
            pnlPassEdit.Visible = true;
            pnlPassSave.Visible = true;
            pnlPassList.Visible = false;
            MultiView1.ActiveViewIndex = 5;
        }
        else if (cboModule.SelectedItem.Text == "Driving Licenses")
        {
            mnuDrv.Enabled = true;
            fsDrivingLicenseDetails.Visible = true;
            pnlDrvEdit.Visible = true;
            pnlDrvSave.Visible = true;
            pnlDrvList.Visible = false;
            MultiView1.ActiveViewIndex = 6;
        }
        //Qualification Details
        else if (cboModule.SelectedItem.Text == "Qualification Details")
        {
            MenuQualiDetails.Enabled = true;
            fsQualiDetails.Visible = true;
            PnlQualiDetails.Visible = true;
            PnlQualiSave.Visible = true;
            PnlQualiList.Visible = false;
            MultiView1.ActiveViewIndex = 8;
        }//Previous Experience Details
        else if (cboModule.SelectedItem.Text == "Previous Experience Details")
        {
            MenuPrevExpDetails.Enabled = true;
            fsPrevExpDetails.Visible = true;
            PnlPrevExpDetails.Visible = true;
            PnlPrevExpSave.Visible = true;
            PnlPrevExplList.Visible = false;
            MultiView1.ActiveViewIndex = 9;
        }
    }

    /// <summary>
    /// With no rows, Accept, Reject and the remark are hidden, and "No details available" is shown
    /// only on the list view. With rows in approver mode, both buttons are enabled for Pending or
    /// All and disabled for Accepted or Rejected. For previous salary under Accepted, Reject and
    /// the remark are enabled again. Previous salary never shows Accept.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            if (MultiView1.ActiveViewIndex == 0)
            {
                lblMsg.Text = "No details available";
            }
            btnAccept.Visible = false;
            btnReject.Visible = false;
            lblMainGV1.Visible = false;
            txtRemark.Visible = false;
        }
        else
        {
            lblMsg.Text = "";
            if (hdnCallfrm.Value == "appr")
            {
                btnAccept.Visible = true;
                btnReject.Visible = true;
                // SelectedValue equals the status text here because the status items were added as
                // plain strings.
                if (cboStatus.SelectedValue == "Pending")
                {
                    lblMainGV1.Visible = true;
                    txtRemark.Visible = true;
                    btnAccept.Enabled = true;
                    btnReject.Enabled = true;
                }
                else if (cboStatus.SelectedValue == "All")
                {
                    lblMainGV1.Visible = true;
                    txtRemark.Visible = true;
                    btnAccept.Enabled = true;
                    btnReject.Enabled = true;
                }
                else
                {
                    btnAccept.Enabled = false;
                    btnReject.Enabled = false;
                    //to accept / reject the Rejected / Accepted respectively
                    if ((cboModule.SelectedValue == "777" && cboStatus.SelectedValue == "Accepted"))
                    {
                        lblMainGV1.Visible = true;
                        txtRemark.Visible = true;
                        btnReject.Enabled = true;
                    }
                }
            }
            else
            {
                btnAccept.Visible = false;
                btnReject.Visible = false;
                lblMainGV1.Visible = false;
                txtRemark.Visible = false;
            }
            if (cboModule.SelectedValue == "777")
            {
                btnAccept.Visible = false;
            }
        }
    }

    /// <summary>
    /// Reads the status list stored in session under COC_lstUserStatus and reports whether it holds
    /// the name mapped to the selected module code. Only the six codes in the dictionary can be
    /// looked up; any other code, such as "All" or "777", makes the indexer throw
    /// KeyNotFoundException, and the session list must be present.
    /// </summary>
    private bool CheckUserDetailStatus()
    {
        List<string> lstUserStatus = null;
        if (Session["COC_lstUserStatus"] !=null)
        {
            lstUserStatus = Session["COC_lstUserStatus"] as List<string>;
        }
        Dictionary<string, string> dictCombooModule = new Dictionary<string, string>() {
                                                            { "123", "Family" },
                                                            { "246", "Nominee" },
                                                            { "247", "Skills" },
                                                            { "185", "Languages" },
                                                            { "549", "QualifiDetails" },
                                                            { "550", "PrvExpDetails" }};        

        string key = (dictCombooModule[cboModule.SelectedValue]);
        bool keyFound = lstUserStatus.Contains(key);
        return keyFound;
    }
}
