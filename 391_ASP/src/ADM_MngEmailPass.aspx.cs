/*
 * Builds web login accounts for employees, one row per employee holding a username and a fixed
 * access string, and saves them through CommonBAL.SaveMailAccounts. On first load the page sets
 * the session timeout, checks the session user and access rights, fills the filter labels and role
 * list, and calls GetAllMailIds. btnFetchMails_Click and ClickButton preview rows for the ids
 * posted in hdnIDs. btnOk_Click saves rows, btnSetDefaultPassword_Click saves default rows and
 * btnClear_Click saves an emptied table. The hidden field hdnClickedControl gates those handlers,
 * and ViewState["MailIds"] supplies the employee numbers for the default-password path.
 */
#region Namepsace

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Security.Cryptography;
using TALDEDOR;

#endregion

public partial class ADM_MngEmailPass : BasePage
{
    GeneralFunctions objGen = new GeneralFunctions();
    #region Events

    /// <summary>
    /// Picks the master page before controls are built: the full-gutter master when the session
    /// startup flag is set, otherwise the one returned by getMasterPage.
    /// </summary>
    protected void Page_PreInit(object sender, EventArgs e)
    {
        if (Session["SEssion_IsStartUp"] == "true")
            Page.MasterPageFile = Server.MapPath("SPINE_MASTERPAGE_FULLGUTTER.master");
        else
            Page.MasterPageFile = Server.MapPath(getMasterPage());
    }
    protected void Page_Load(object sender, System.EventArgs e)
    {
        Session["Screen_Name"] = "Manage User Access";

        StartUp objStart = new StartUp();
        DataSet timeout;
        timeout = objStart.GetTimeOutValue(Session["CompanyId"].ToString());
        // The timeout comes from the first cell of the first row of the company's timeout table,
        // and with no rows the existing timeout stays. Convert.ToInt16 throws if that cell is not
        // a whole number within short range.
        if (timeout.Tables[0].Rows.Count > 0)
        {
            Session.Timeout = Convert.ToInt16(timeout.Tables[0].Rows[0][0].ToString());
        }
        // Requests with no UserId in session go to break.aspx before any control is set up.
        if (Session["UserId"] == null)
        {
            Response.Redirect("break.aspx");
        }
        else
        {
            btnOtherSetup.Visible = IsShowWebSpecficSetting;
            this.Master.subSetMainMenuSelected();
            if (IsPostBack == false)
            {

                // Clearing the startup flag makes Page_PreInit use getMasterPage's master on later
                // requests.
                Session["SEssion_IsStartUp"] = "false";
                Page.Title = utility.GetDynamicResourse("admMngEmpPass");
                AccessRight_COM oAccessRights = new AccessRight_COM(Session["CompanyId"].ToString(), Session["UserId"].ToString());
                // Without access rights, the message shows and the three action buttons are
                // hidden. The return also skips loading mail ids, roles and the user count.
                if (oAccessRights.AccessRights == null || oAccessRights.AccessRights.Count == 0)
                {
                    LblMessage.Text = "Access Denied... You do not have the rights to access this page";
                    LblMessage.Visible = true;
                    btnClear.Visible = false;
                    btnOk.Visible = false;
                    btnSetDefaultPassword.Visible = false;
                    return;
                }
                // Only rdoEmp_SelectedIndexChanged shows this button again, when option "2" is
                // chosen.
                btnSetDefaultPassword.Visible = false;
                rdoEmp.SelectedValue = "0";
                hdnMissingdummyMails.Value = "";
                lGrade.Text = utility.GetDynamicResourse("allText");
                lDivision.Text = utility.GetDynamicResourse("allDivision");
                lDept.Text = utility.GetDynamicResourse("allDept");
                lBranch.Text = utility.GetDynamicResourse("allBranch");
                lGroup.Text = utility.GetDynamicResourse("allGroup");
                lUnit.Text = utility.GetDynamicResourse("allUnit");
                lCategory.Text = utility.GetDynamicResourse("all");
                lEmp.Text = utility.GetDynamicResourse("allEmp");
                txtCompanyName.Text = Session["Combo"].ToString();
                hdnCat.Value = "empCategory";
                // Arms the handlers, each of which acts only while this hidden field holds
                // "btnClick".
                hdnClickedControl.Value = "btnClick";
                lblLoading.Visible = false;

                if (hdnCat.Value == null || hdnCat.Value == "")
                    hdnCat.Value = "gradeLabel";

                // Because the value is emptied first, the check below always passes and
                // GetAllMailIds runs on every first load.
                ViewState["MailIds"] = String.Empty;
                if (ViewState["MailIds"] == null || ViewState["MailIds"].ToString() == String.Empty)
                {
                    GetAllMailIds();
                }
                GetMailPasswords();
                SetMaximumUsersCount();
            }
        }
    }

    /// <summary>
    /// Refreshes the mail ids the same way as Page_Load, then previews through ClickButton while
    /// the hidden field is still armed.
    /// </summary>
    protected void btnFetchMails_Click(object sender, EventArgs e)
    {
        ViewState["MailIds"] = String.Empty;
        if (ViewState["MailIds"] == null || ViewState["MailIds"].ToString() == String.Empty)
        {
            GetAllMailIds();
        }

        if (hdnClickedControl.Value == "btnClick")
        {
            ClickButton();
            return;
        }
    }
    
    protected void btnOk_Click(object sender, EventArgs e)
    {
        if (hdnClickedControl.Value == "btnClick")
        {
            DataTable dtMailPass = CreateTable();
            List<string> unmappedemployees ;
            dtMailPass = FormEmailArray(dtMailPass,out unmappedemployees);
            if (dtMailPass != null && dtMailPass.Rows.Count > 0)
            {
                // Keeps only the unmapped ids not already found inside the label's current text
                // and drops empty entries. The comma-joined result goes to both the hidden field
                // and the label, and Ok is disabled without saving. Example: label "E1,E2" and
                // list E2,E3 give "E3".
                if(unmappedemployees!=null && unmappedemployees.Count>0)
                {
                    lblmissingMails.Visible = true;
                    List<string> flattened;
                    flattened = (from o in unmappedemployees
                                      let idx = lblmissingMails.Text.IndexOf(o)
                                      where idx == -1
                                      select o).ToList();
                    string missingentries =  string.Join(",", flattened.Where(str => !string.IsNullOrEmpty(str)));
                    hdnMissingdummyMails.Value = missingentries;
                    lblmissingMails.Text = missingentries;                    
                    btnOk.Enabled = false;                    
                    return;
                }
                
                CommonBAL objComm = new CommonBAL();
                // An empty string from SaveMailAccounts means success, and any other text is shown
                // as the error.
                String StrErr = objComm.SaveMailAccounts(dtMailPass);
                if (StrErr == String.Empty)
                    utility.Message(this.Page, CommonMessages.MSG_SUCCESS);
                else
                    utility.Message(this.Page, StrErr);

            }
        }
    }

    protected void btnClear_Click(object sender, EventArgs e)
    {
        if (hdnClickedControl.Value == "btnClick")
        {
            CommonBAL objComm = new CommonBAL();
            string Criteria = " 1=2 ";
            //- Dummy Category Condition, to Reset  Records
            DataTable dtMailPass = objComm.Fill_Employee_MailDetails(Criteria);
            // A save happens only when rows come back. Those rows are removed first, so
            // SaveMailAccounts receives the columns with no rows; a null or empty result shows the
            // no-records message instead.
            if (dtMailPass != null && (dtMailPass.Rows.Count > 0))
            {
                dtMailPass.Rows.Clear();
                String StrErr = objComm.SaveMailAccounts(dtMailPass);
                if (StrErr == String.Empty)
                    utility.Message(this.Page, CommonMessages.MSG_SUCCESS);
                else
                    utility.Message(this.Page, StrErr);
            }
            else
                dspMsg.InnerText = utility.GetDynamicResourse(utility.NORECORDS);
        }
    }

    protected void btnSetDefaultPassword_Click(object sender, EventArgs e)
    {
        if (hdnClickedControl.Value == "btnClick")
        {
            CommonBAL objComm = new CommonBAL();
            DataTable dtMailPass = CreateTable();
            List<string> unMappedMails;
            // Passing true makes FormEmailArray select employees by the numbers in
            // ViewState["MailIds"] rather than hdnIDs and add rows for numbers it could not match.
            // The returned unmatched list is not used here.
            dtMailPass = FormEmailArray(dtMailPass, true, out unMappedMails);
            if (dtMailPass != null && dtMailPass.Rows.Count > 0)
            {
                String StrErr = objComm.SaveMailAccounts(dtMailPass);
                if (StrErr == String.Empty)
                    utility.Message(this.Page, CommonMessages.MSG_SUCCESS);
                else
                    utility.Message(this.Page, StrErr);
            }
        }
    }

    protected void btnOtherSetup_Click(object sender, EventArgs e)
    {
        // Switches the multiview to the import view and hides any earlier error label.
        mvctl00.SetActiveView(vwImport);
        lblErrors.Visible = false;
    }

    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (rdoEmp.SelectedValue == "2")
        {
            btnSetDefaultPassword.Visible = true;
        }
        else
        {
            btnSetDefaultPassword.Visible = false;
        }        
    }
    #endregion

    #region Methods

    /// <summary>
    /// Previews rows for the ids in hdnIDs. With rdoEmp at "0" it only shows the no-records
    /// message. With no ids it shows "Data not available." and returns before the hidden fields are
    /// reset.
    /// </summary>
    private void ClickButton()
    {
        if (rdoEmp.SelectedValue != "0")
        {
            if (hdnIDs.Value != String.Empty)
            {
                DataTable dt = CreateTable();
                List<string> unmappedemployees;
                DataTable dtMailPass = FormEmailArray (dt,out unmappedemployees);

                // dt and dtMailPass are the same table, because FormEmailArray adds rows to the
                // table it is given and returns it.
                if (dtMailPass != null && dt.Rows.Count > 0)
                {
                    lblmissingMails.Visible = false;
                    if (unmappedemployees != null && unmappedemployees.Count > 0)
                    {
                        lblmissingMails.Visible = true;
                        // Unlike btnOk_Click, this lists every unmapped id after a prefix sentence
                        // and leaves the grid unbound.
                        lblmissingMails.Text = "Mail IDs are not available in database for the following Employees : " +string.Join(",", unmappedemployees.Where(str => !string.IsNullOrEmpty(str)));
                        return;
                    }

                    grdMailPass.DataSource = dtMailPass;
                    grdMailPass.DataBind();
                }
                else
                    dspMsg.InnerText = utility.GetDynamicResourse(utility.NORECORDS);
            }
            else
            {
                dspMsg.InnerText = "Data not available.";
                return;
            }
            // Disarms the gated handlers after a preview, so they do nothing until the field holds
            // "btnClick" again.
            hdnClickedControl.Value = String.Empty;
        }
        else
        {
            dspMsg.InnerText = utility.GetDynamicResourse(utility.NORECORDS);
        }
        hdnIDs.Value = "";
        hdnFilterCond.Value = utility.GetDynamicResourse("all");
    }

    /// <summary>
    /// Column order matters: FormEmailArray fills rows by position 0 to 4, with row[3] the username
    /// and row[4] the access string.
    /// </summary>
    private DataTable CreateTable()
    {
        DataTable dtMailPass = new DataTable();

        dtMailPass.Columns.Add("Emp_No", typeof(String));
        dtMailPass.Columns.Add("Emp_Category", typeof(String));
        dtMailPass.Columns.Add("Emp_Grade", typeof(String));
        dtMailPass.Columns.Add("Leave_WebLogin_Username", typeof(String));
        dtMailPass.Columns.Add("Leave_WebLogin_Password", typeof(String));

        return dtMailPass;
    }

    /// <summary>
    /// Non-default form. errorIdList comes back empty, because only the default path fills it.
    /// </summary>
    private DataTable FormEmailArray(DataTable dtMailPass, out List<string> errorIdList)
    {
      return FormEmailArray(dtMailPass, false, out errorIdList);
    }
    
    private DataTable FormEmailArray(DataTable dtMailPass, Boolean isDefaultSelected, out List<string> errorIdList)
    {
        // "Form Email Array Which is  Employee Id & Email Address ( Email will be CSV data which contains the employees Ids )"
        CommonBAL objComm = new CommonBAL();
        string Criteria = " 1=1 ";
        string Strid_arr_list = String.Empty;
        errorIdList = new List<string>();
        if (isDefaultSelected)
        {
            // The MailIds text goes into the Emp_No filter as it is. When it is empty, the
            // criteria stays " 1=1 " with no employee filter.
            if (ViewState["MailIds"] != null && ViewState["MailIds"].ToString() != String.Empty)
            {
                Criteria += " AND Emp_No IN (" + ViewState["MailIds"].ToString() + ") ";
            }
        }
        else if (hdnIDs.Value != null && hdnIDs.Value != String.Empty)
        {
            // Each id is trimmed, has its single quotes doubled and is wrapped in quotes. For
            // example, hdnIDs "7, O'N" gives " 1=1  AND Trans_Id IN ('7','O''N') ".
            string[] id_arr_list = hdnIDs.Value.Split(',');
            for (int i = 0; i < id_arr_list.Length; i++)
            {
                if (i == 0)
                    Strid_arr_list = String.Format("'{0}'", id_arr_list[i].ToString().Trim().Replace("'", "''"));
                else
                    Strid_arr_list = Strid_arr_list + "," + String.Format("'{0}'", id_arr_list[i].ToString().Trim().Replace("'", "''"));
            }

            Criteria += " AND Trans_Id IN (" + Strid_arr_list + ") ";
        }

        DataTable dt = objComm.Fill_All_Employee_MailDetails(Criteria);
        // validatedArea turns on at the first row whose email is non-blank and does not contain
        // RegxDummMailDomain, ignoring case, and stays on for the rest of the loop.
        Boolean validatedArea = false;
        if (dt != null && dt.Rows.Count > 0)
        {
            string tempemployeelist = string.Empty;            

            foreach (DataRow dr in dt.Rows)
            {
                DataRow row = dtMailPass.NewRow();                
                row[0] = dr["Emp_No"].ToString();
                row[1] = dr["Emp_Category"].ToString();
                row[2] = dr["Emp_Grade"].ToString();                
                if (validatedArea == false)
                {
                    if (string.IsNullOrEmpty(dr["Emp_Email"].ToString().Trim()) ==false && (dr["Emp_Email"].ToString().ToUpper().Contains(RegxDummMailDomain.ToUpper())==false))
                    {
                           validatedArea = true;                       
                    }
                }

                // Before the switch, every row gets the built username Emp_No + "@" +
                // Emp_EmployerLogo + RegxDummMailDomain. After it, the row's own trimmed email is
                // used unless empty. Example: emails "", "a@x", "" give built, "a@x", built.
                if (validatedArea==false || string.IsNullOrEmpty(dr["Emp_Email"].ToString()))
                {
                    row[3] = dr["Emp_No"].ToString() + "@" + dr["Emp_EmployerLogo"].ToString() + RegxDummMailDomain;
                }
                else
                {
                row[3] = dr["Emp_Email"].ToString().Trim();
                }
                row[4] = "1#1#1#1#0#0#0#0#1";
                dtMailPass.Rows.Add(row);             
                
                // Collects the usernames added so far that equal this row's Emp_No, and the column
                // lookup ignores case. An employee number joins tempemployeelist only when its
                // username is the bare number.
                var flattenedmaillist  = (from o in dtMailPass.AsEnumerable()
                                          where  o.Field<string>("LEAVE_WebLogin_UserName").ToString() == dr["Emp_No"].ToString()
                                          select o.Field<string>("LEAVE_WebLogin_UserName")).ToList();

                foreach (var itmes in flattenedmaillist)
                {
                    if (itmes.Trim() == dr["Emp_No"].ToString())
                    {
                        tempemployeelist = tempemployeelist == string.Empty ? dr["Emp_No"].ToString() : tempemployeelist + "," + dr["Emp_No"].ToString();
                    }

                }
            }

            if (isDefaultSelected)
            {
               
                Strid_arr_list = String.Empty;
                string[] mailIds = ViewState["MailIds"].ToString().Split(',');

                if (mailIds != null && mailIds.Length > 0)
                {

                    // Numbers from MailIds not found as a substring of tempemployeelist become
                    // errorIdList, so "12" counts as found when "123" is listed. Each one gets an
                    // extra row with empty category and grade and the username number +
                    // RegxDummMailDomain, with no "@".
                    errorIdList = (from mail in mailIds
                                   where tempemployeelist.Contains(mail) == false
                                   select mail).ToList();

                    int mailCount = 0;
                    foreach (var mail in errorIdList)
                    {
                        DataRow row = dtMailPass.NewRow();
                        row[0] = mail.ToString().Trim();
                        row[1] = string.Empty; // Emp_Category;
                        row[2] = string.Empty; // Grade
                    
                        row[3] = mail.ToString().Trim() + RegxDummMailDomain;
                    
                        row[4] = "1#1#1#1#0#0#0#0#1";
                        dtMailPass.Rows.Add(row);
                        mailCount = mailCount + 1;
                        // Writes one log entry, when the fifth extra row is added, holding the
                        // admin id, the MailIds count and text, and tempemployeelist.
                        if (mailCount == 5)
                        {
                            Common objCom = new Common();
                            objCom.WriteLogMessage("-1", " Default Password Assigned Admin " + Session["UserId"].ToString(), "Mail_Ids Count 475 > " + Convert.ToString(mailIds.Length) + " Mail_IDS ( " + ViewState["MailIds"].ToString() + " ) " + Session["UserId"].ToString() + "  || employees " + Convert.ToString(tempemployeelist));
                        }

                    }
                }
                 
            }

        }

        return dtMailPass;
    }

    /// <summary>
    /// Binds ddlmaillogin to the role rows and builds strRoleId from the fixed prefix plus each
    /// value in the first column.
    /// </summary>
    private void GetMailPasswords()
    {
        CommonBAL objComm = new CommonBAL();
        DataSet dsRolesM = objComm.Fill_Employee_MailDetails_M();
        int count = dsRolesM.Tables[0].Rows.Count;
        string strRoleId = "0#0#2#3#1#4#";
        string[] roleid;
        for (int i = 0; i <= count - 1; i++)
        {
            strRoleId += dsRolesM.Tables[0].Rows[i][0].ToString();
            roleid = strRoleId.Split(new Char[] { '#' });
            // A '#' follows an appended id only while the separators already present (six from the
            // prefix plus those added) do not exceed the row count. With two rows no '#' is added,
            // so both ids run together.
            if (roleid.Length - 1 <= count)
            {
                strRoleId += "#";
            }
        }
        ddlmaillogin.DataSource = dsRolesM.Tables[0];
        ddlmaillogin.DataTextField = "Role_Name";
        ddlmaillogin.DataValueField = "Role_Id";
        // SelectedValue is set before DataBind, and the loop after binding marks every item
        // selected.
        ddlmaillogin.SelectedValue = strRoleId;
        ddlmaillogin.DataBind();
        for (int i = 0; i <= ddlmaillogin.Items.Count - 1; i++)
        {
            ddlmaillogin.Items[i].Selected = true;
        }
    }

    #endregion        
}
