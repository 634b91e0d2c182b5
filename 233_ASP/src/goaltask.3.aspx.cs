/*
 * Serves a page for entering and editing a single goal task. On first load it fills the rate list,
 * and when a CID query-string value matches a row in PMS_GoalTask it loads that row into the form.
 * The Save button's enabled state is set first from the session role and then from the rights row
 * for the 'Personal Goal - Goals' screen. Edits to the target or achieved value recompute the
 * variance field on the server. Saving checks a screen permission, then either inserts through
 * spPMS_GoalInfoInsert and mails each configured template, or updates through
 * spPMS_GoalInfoUpdate, depending on the Save button's text.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Net.Mail;

public partial class PMS_GoalTask : System.Web.UI.Page
{
    /// <summary>
    /// Shared by all handlers on this page for single-value lookups, stored query texts, combo
    /// filling and the screen permission check.
    /// </summary>
    Common cmn = new Common();

    #region--------Page_Init--------

    /// <summary>
    /// This event fires off when the page is initialized
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        // Applies the theme name held in Session["Theme"]; it is read on every request, postbacks
        // included.
        Page.Theme = Convert.ToString(Session["Theme"]);
    }

    #endregion

    #region--------common_onLoad-------

    /// <summary>
    /// This method loads up all the data to the controls on page
    /// </summary>
    protected void Common_OnLoad()
    {
        // Any exception from the lookups below is caught and written to lblMsg through
        // CommErrHandler under the name Page_Load, so a failing query leaves the form partly
        // filled rather than ending the request.
        try
        {
            // Everything here runs only on the first request; on postbacks the controls keep their
            // values from view state, and re-running this would overwrite what the user typed.
            if (!IsPostBack)
            {

                // The rate list is filled before FillGoalInfo so that the stored Rate value has an
                // item to select.
                cmn.FillCompletedRate(drpRate);

                if (Request.QueryString["CID"] != null)
                {
                    // CID is converted to a number before it is placed in the query text, so a
                    // non-numeric CID throws here and lands in the catch below.
                    string cnt = cmn.cmn_GetSingleValue("select count(*) from PMS_GoalTask  where CID='" + Convert.ToInt64(Request.QueryString["CID"]) + "'");
                    // With no stored row for this CID the form stays blank for a new entry, with
                    // working status NA.
                    if (cnt == "0")
                    {
                        drpWorkingStatus.SelectedValue = "NA";
                    }
                    else
                    {
                        // An existing row is loaded into the controls, and the page is marked as
                        // being in Edit mode in view state.
                        FillGoalInfo();
                        ViewState["Mode"] = "Edit";

                        // At this point only the role All may save; the rights block below can
                        // change this again.
                        if (Convert.ToString(Session["Role"]) == "All")
                        {
                            btnSave.Enabled = true;
                        }
                        else
                        {
                            btnSave.Enabled = false;
                        }
                    }
                }

                #region -------- User Rights For Respective Module--------

                // The rights check runs after the branch above and, when it applies, its result
                // replaces the enabling chosen there.
                if (Request.QueryString["CID"] != null)
                {
                    if ((Session["Role"] != null))
                    {
                        SqlParameter[] _arrRole = new SqlParameter[1];
                        _arrRole[0] = new SqlParameter("@Role", SqlDbType.VarChar) { Value = Convert.ToString(Session["Role"]) };
                        // Reads the rights row for the current role on the 'Personal Goal - Goals'
                        // screen, with the role passed as a parameter; only the first row returned
                        // is consulted.
                        DataSet dsAccess = DataAccess.FetchRS(CommandType.Text, "select distinct Add_Right,Edit_Right,Delete_Right,Confirm_Right,FullAccess from Common_UserRole where Role_Desc=@Role and Scrn_Name='Personal Goal - Goals'", _arrRole);
                        if (dsAccess.Tables[0].Rows.Count > 0)
                        {
                            // Save starts disabled and is enabled if either Add_Right or
                            // Edit_Right reads TRUE in any letter case.
                            btnSave.Enabled = false;
                            if (Convert.ToString(dsAccess.Tables[0].Rows[0]["Add_Right"]).ToUpper() == "TRUE")
                            {
                                btnSave.Enabled = true;
                            }

                            if (Convert.ToString(dsAccess.Tables[0].Rows[0]["Edit_Right"]).ToUpper() == "TRUE")
                            {
                                btnSave.Enabled = true;
                            }
                        }

                        else
                        {
                            // A role with no rights row for this screen can't save.
                            btnSave.Enabled = false;
                        }
                    }
                }
                #endregion
            }

        }
        catch (Exception ex)
        {
            CommErrHandler.excError(ex, lblMsg, "Page_Load");
        }
    }

    #endregion



    #region--------Page_Load----------

    /// <summary>
    /// This event fires off when the page is loaded.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // All setup happens in Common_OnLoad, whose not-postback guard limits it to the first
        // request.
        Common_OnLoad();
    }


    #endregion






    #region ------------- FillGoalInfo-------------- 

    /// <summary>
    /// This method gets the individual record
    /// </summary>
    protected void FillGoalInfo()
    {

        // The query text is looked up by key through Common and run with no parameters. Only the
        // first returned row fills the form, and an empty result leaves the controls as they are.
        DataSet dsGoalInfo = DataAccess.FetchRS(CommandType.Text, cmn.GetQuery("2477"), null);
        if (dsGoalInfo.Tables[0].Rows.Count > 0)
        {
            txtGoalTask.Text = Convert.ToString(dsGoalInfo.Tables[0].Rows[0]["GoalTask"]);
            txtTargetVal.Text = Convert.ToString(dsGoalInfo.Tables[0].Rows[0]["TargetValue"]);
            txtAchivedVal.Text = Convert.ToString(dsGoalInfo.Tables[0].Rows[0]["AchivedValue"]);
            txtVarianceVal.Text = Convert.ToString(dsGoalInfo.Tables[0].Rows[0]["VarianceValue"]);
            // Dates go into the text boxes in the default string form of the database value.
            txtStartDate.Text = Convert.ToString(dsGoalInfo.Tables[0].Rows[0]["PMSStartDate"]);
            txtTargetDate.Text = Convert.ToString(dsGoalInfo.Tables[0].Rows[0]["TargetDate"]);
            txtTaskCompDate.Text = Convert.ToString(dsGoalInfo.Tables[0].Rows[0]["TargetCompletionDate"]);
            drpTaskStatus.SelectedValue = Convert.ToString(dsGoalInfo.Tables[0].Rows[0]["TaskStatus"]);

            drpWorkingStatus.SelectedValue = Convert.ToString(dsGoalInfo.Tables[0].Rows[0]["WorkingStatus"]);
            // An empty stored WorkingStatus falls back to NA, the same default Common_OnLoad sets
            // for a new entry.
            if (string.IsNullOrEmpty(drpWorkingStatus.SelectedValue))
            {
                drpWorkingStatus.SelectedValue = "NA";
            }

            drpRate.SelectedValue = Convert.ToString(dsGoalInfo.Tables[0].Rows[0]["Rate"]);
            // The delegated list is rebuilt from a fixed array, and the stored IsDelegated value
            // is passed as the item to select.
            cmn.FillCombo(drpIsDelegated, cmn.FillCmbArray("Select", "1", "2"),Convert.ToString(dsGoalInfo.Tables[0].Rows[0]["IsDelegated"]));

           

        }

    }

    #endregion
    #region ------------- txtAchivedVal_TextChanged -------------- 
    /// <summary>
    /// This method gets the variance value based on txtAchivedVal and txtTargetVal
    /// </summary>
    protected void txtAchivedVal_TextChanged(object sender, EventArgs e)
    {
        // Variance is target minus achieved, each first rounded to a whole number with halves away
        // from zero. Target 10.5 and achieved 7.4 become 11 and 7, giving 4; target 3 and achieved
        // 5.5 give 3 - 6 = -3. If either box is empty the variance is 0, and text that isn't a
        // decimal makes Convert.ToDecimal throw.
        if (txtTargetVal.Text != "" && txtAchivedVal.Text != "")
        {
            txtVarianceVal.Text = Convert.ToString((Convert.ToInt32(Math.Round(Convert.ToDecimal(txtTargetVal.Text), MidpointRounding.AwayFromZero)) - Convert.ToInt32(Math.Round(Convert.ToDecimal(txtAchivedVal.Text), MidpointRounding.AwayFromZero))));
        }
        else
        {
            txtVarianceVal.Text = Convert.ToString(0);
        }
    }

    #endregion

    #region ------ TextBox_TextChanged--------

    protected void txtTargetVal_TextChanged(object sender, EventArgs e)
    {
        // Follows the same rule as txtAchivedVal_TextChanged, so editing either value keeps the
        // variance current; any change to the formula has to be made in both handlers.
        if (txtTargetVal.Text != "" && txtAchivedVal.Text != "")
        {
            txtVarianceVal.Text = Convert.ToString((Convert.ToInt32(Math.Round(Convert.ToDecimal(txtTargetVal.Text), MidpointRounding.AwayFromZero)) - Convert.ToInt32(Math.Round(Convert.ToDecimal(txtAchivedVal.Text), MidpointRounding.AwayFromZero))));
        }
        else
        {
            txtVarianceVal.Text = Convert.ToString(0);
        }
    }

    #endregion

    #region------------drpTaskStatus_SelectedIndexChanged-------------
    protected void drpTaskStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Choosing status COM sets the rate to 500; any other status leaves the rate as the user
        // set it.
        if (drpTaskStatus.SelectedValue == "COM")
        {
            drpRate.SelectedValue = Convert.ToString(500);
        }
    }
    #endregion
    #region ------------- CheckLogin -------------- 

    /// <summary>
    /// This method checks that the required fields are filled in.
    /// </summary>
    public void CheckLogin()
    {
        // Labels are reset to black first, so a field marked red on an earlier attempt is cleared
        // once it has been filled.
        lblStartDate.ForeColor = System.Drawing.Color.Black;
        lblTargetDate.ForeColor = System.Drawing.Color.Black;
        lblTaskCompDate.ForeColor = System.Drawing.Color.Black;
        lblGoalTask.ForeColor = System.Drawing.Color.Black;
  

        // Only the first empty field, in the order goal task, start date, target date, completion
        // date, gets a message and a red label. The method returns nothing, so callers carry on
        // after it; btnSave_Click repeats these checks itself to decide whether to insert.
        if (txtGoalTask.Text == "")
        {
            lblMsg.Text = "Please Enter Goal Task";
            lblGoalTask.ForeColor = System.Drawing.Color.Red;
            lblGoalTask.Focus();

        }
        else if (txtStartDate.Text == "")
        {
            lblMsg.Text = "Please Enter Start Date";
            lblStartDate.ForeColor = System.Drawing.Color.Red;
            lblStartDate.Focus();
        }
        else if (txtTargetDate.Text == "")
        {
            lblMsg.Text = "Please Enter Target Date";
            lblTargetDate.ForeColor = System.Drawing.Color.Red;
            lblTargetDate.Focus();
        }
        else if (txtTaskCompDate.Text == "")
        {
            lblMsg.Text = "Please Enter Task Completion Date";
            lblTaskCompDate.ForeColor = System.Drawing.Color.Red;
            lblTaskCompDate.Focus();
        }


    }

    #endregion

    #region------ GoalInfoInsert -------------- 

    /// <summary>
    /// This method is used to insert the details of a individual record
    /// </summary>
    /// <returns></returns>
    public int GoalInfoInsert()
    {
        // The validation call only sets messages, so an empty date box still reaches
        // Convert.ToDateTime below and throws there.
        CheckLogin();
        int cnt = 0;
        SqlParameter[] _arrPara = new SqlParameter[17];
        _arrPara[0] = new SqlParameter("@GoalTask", SqlDbType.NVarChar) { Value = txtGoalTask.Text };
        // Target, achieved and variance are passed as the raw text-box strings under a BigInt
        // type.
        _arrPara[1] = new SqlParameter("@TargetValue", SqlDbType.BigInt) { Value = txtTargetVal.Text };
        _arrPara[2] = new SqlParameter("@AchivedValue", SqlDbType.BigInt) { Value = txtAchivedVal.Text };
        _arrPara[3] = new SqlParameter("@VarianceValue", SqlDbType.BigInt) { Value = txtVarianceVal.Text };
        _arrPara[4] = new SqlParameter("@StartDate", SqlDbType.DateTime) { Value = Convert.ToDateTime(txtStartDate.Text) };
        _arrPara[5] = new SqlParameter("@TargetDate", SqlDbType.DateTime) { Value = Convert.ToDateTime(txtTargetDate.Text) };
        _arrPara[6] = new SqlParameter("@TargetCmptionDate", SqlDbType.DateTime) { Value = Convert.ToDateTime(txtTaskCompDate.Text) };
        _arrPara[7] = new SqlParameter("@TaskStatus", SqlDbType.VarChar) { Value = drpTaskStatus.SelectedValue };
        _arrPara[8] = new SqlParameter("@WorkingStatus", SqlDbType.VarChar) { Value = drpWorkingStatus.SelectedValue };
        _arrPara[9] = new SqlParameter("@Rate", SqlDbType.BigInt) { Value = drpRate.SelectedValue };
        _arrPara[10] = new SqlParameter("@IsDelegated", SqlDbType.Bit) { Value = Convert.ToBoolean(drpIsDelegated.SelectedValue) };
        _arrPara[11] = new SqlParameter("@CreatedBy", SqlDbType.BigInt) { Value = Convert.ToString(Session["User_ID"]) };
        _arrPara[12] = new SqlParameter("@CreatedDate", SqlDbType.DateTime) { Value = DateTime.Now };
        _arrPara[13] = new SqlParameter("@RCmnts", SqlDbType.NVarChar) { Value = "" };
        // Convert.ToInt32 on a missing session value gives 0, so Cluster_ID and Doc_ID are sent as
        // 0 when they are absent.
        _arrPara[14] = new SqlParameter("@ClusterID", SqlDbType.Int) { Value = Convert.ToInt32(Session["Cluster_ID"]) };
        _arrPara[15] = new SqlParameter("@DocID", SqlDbType.Int) { Value = Convert.ToInt32(Session["Doc_ID"]) };
        // RetVal is the only value read back from the procedure, and btnSave_Click treats it as
        // success when it is 1.
        _arrPara[16] = new SqlParameter("@RetVal", SqlDbType.Int);
        _arrPara[16].Direction = ParameterDirection.Output;
        DataAccess.FetchRS(CommandType.StoredProcedure, "spPMS_GoalInfoInsert", _arrPara);
        // The output is read after FetchRS has run the procedure; a DBNull here would make
        // Convert.ToInt32 throw.
        cnt = Convert.ToInt32(_arrPara[16].Value);

        return cnt;
    }

    #endregion

    #region --------- GoalInfoUpdate ---------

    /// <summary>
    /// This method is used to update the details of the individual record.
    /// </summary>
    /// <returns></returns>
    public int GoalInfoUpdate()
    {
        CheckLogin();  int cnt = 0;
       
        SqlParameter[] _arrPara = new SqlParameter[17];
        // The row to update is named by the CID query-string value. Unlike the insert, no Doc_ID
        // and no created-by fields are sent, and the output parameter stays at index 16.
        _arrPara[0] = new SqlParameter("@CID", SqlDbType.BigInt) { Value = Convert.ToInt64(Request.QueryString["CID"]) };
        _arrPara[1] = new SqlParameter("@GoalTask", SqlDbType.NVarChar) { Value = txtGoalTask.Text };
        _arrPara[2] = new SqlParameter("@TargetValue", SqlDbType.BigInt) { Value = txtTargetVal.Text };
        _arrPara[3] = new SqlParameter("@AchivedValue", SqlDbType.BigInt) { Value = txtAchivedVal.Text };
        _arrPara[4] = new SqlParameter("@VarianceValue", SqlDbType.BigInt) { Value = txtVarianceVal.Text };
        _arrPara[5] = new SqlParameter("@StartDate", SqlDbType.DateTime) { Value = Convert.ToDateTime(txtStartDate.Text) };
        _arrPara[6] = new SqlParameter("@TargetDate", SqlDbType.DateTime) { Value = Convert.ToDateTime(txtTargetDate.Text) };
        _arrPara[7] = new SqlParameter("@TargetCmptionDate", SqlDbType.DateTime) { Value = Convert.ToDateTime(txtTaskCompDate.Text) };
        _arrPara[8] = new SqlParameter("@TaskStatus", SqlDbType.VarChar) { Value = drpTaskStatus.SelectedValue };
        _arrPara[9] = new SqlParameter("@WorkingStatus", SqlDbType.VarChar) { Value = drpWorkingStatus.SelectedValue };
        _arrPara[10] = new SqlParameter("@Rate", SqlDbType.BigInt) { Value = drpRate.SelectedValue };
        _arrPara[11] = new SqlParameter("@IsDelegated", SqlDbType.Bit) { Value = Convert.ToBoolean(drpIsDelegated.SelectedValue) };
        _arrPara[12] = new SqlParameter("@ModifiedBy", SqlDbType.BigInt) { Value = Convert.ToString(Session["User_ID"]) };
        _arrPara[13] = new SqlParameter("@ModifiedDate", SqlDbType.DateTime) { Value = DateTime.Now };
        _arrPara[14] = new SqlParameter("@RCmnts", SqlDbType.NVarChar) { Value = "" };
        _arrPara[15] = new SqlParameter("@ClusterID", SqlDbType.Int) { Value = Convert.ToInt32(Session["Cluster_ID"]) };
        _arrPara[16] = new SqlParameter("@RetVal", SqlDbType.Int);
        _arrPara[16].Direction = ParameterDirection.Output;
   
        DataAccess.FetchRS(CommandType.StoredProcedure, "spPMS_GoalInfoUpdate", _arrPara);
      // The caller shows its success message only when this equals 1 and shows nothing otherwise.
      cnt = Convert.ToInt32(_arrPara[16].Value);

        return cnt;
    }


    #endregion

    #region ------------- btnSave_Click -------------- 

    /// <summary>
    /// This method is used to save or update the records
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // This call only sets messages; the nested checks below decide whether anything is saved.
        CheckLogin();
        int ScrnChk = 0;
        try
        {
            // Any failure in the permission lookup is swallowed and leaves ScrnChk at 0, which
            // both branches treat as not authorised; only the value 1 allows a save or an update.
            ScrnChk = cmn.GetScreenPermission("53047", Convert.ToInt32(Session["User_ID"]));
        }
        catch (Exception)
        {
        }

        // The button text picks the path: Save inserts a new row, and any other text updates the
        // CID row.
        if (btnSave.Text == "Save")
        {
            if (ScrnChk == 1)
            {
                // Each required field is checked in the same order as CheckLogin; the first empty
                // one gets a message and a red label, and nothing is saved.
                if (txtGoalTask.Text != "")
                {
                    if (txtStartDate.Text != "")
                    {
                        if (txtTargetDate.Text != "")
                        {
                            if (txtTaskCompDate.Text != "")
                            {


                                #region --SENDING EMAILS--

                                // Joins the current user's row to the landing details to get the
                                // sender address and SupID; the user id is converted to int before
                                // it is placed in the text.
                                string qry = "select UM.*,MLD.DeptID,MLD.SupID from MVE_Landing_details MLD,Common_UserMaster UM where UM.Cluster_ID=MLD.Employee_Code and MLD.EmpDeptID=UM.Dept_ID  and UM.User_ID=" + Convert.ToInt32(Session["User_ID"]) + "";

                                DataSet dsUser = DataAccess.FetchRS(CommandType.Text, qry, null);
                                // Rows[0] assumes the join found the user, and with no row this
                                // line throws. An empty SupID blocks the insert entirely, so no
                                // goal is saved for a user without a mapped manager.
                                if(Convert.ToString(dsUser.Tables[0].Rows[0]["SupID"])=="")
                                {
                                    lblMsg.Text = "Your reporting manager is not mapped";
                                }
                                else
                                {
                                    // RetVal 1 means the row was inserted; any other value is
                                    // reported as an existing record.
                                    int i = GoalInfoInsert();
                                    if (i == 1)
                                    {
                                        JavaScript.ShowMessage("Records Saved Successfully", this.Page);
                                        // The stored text is a comma-separated list of template
                                        // types, and one email is built and sent for each entry.
                                        string HOTmpType = cmn.GetQuery("2485");
                                        string[] arrTemplateType = HOTmpType.Split(',');

                                        foreach (string tempType in arrTemplateType)
                                        {
                                            // The template type is appended to the stored query
                                            // text, and only the first row of the result supplies
                                            // the subject, recipients, body and Note.
                                            DataSet dsEmailReport = DataAccess.FetchRS(CommandType.Text, cmn.GetQuery("2553") + tempType + "'", null);
                                            StringBuilder mailBody = new StringBuilder();
                                            StringBuilder strBuilder = new StringBuilder();


                                            // Fetched again for every template, without
                                            // parameters; only the Subject of its first row is
                                            // used below.
                                            DataSet dsEmailcontent = DataAccess.FetchRS(CommandType.StoredProcedure, "spPMS_GetEmployeeInfo ", null);

                                            string[] MailIdSubject = Convert.ToString(dsEmailReport.Tables[0].Rows[0]["Subject"]).Split(',');

                                            MailAddress from;
                                            // The sender is the saving user's email_id from
                                            // dsUser; a blank or malformed value makes MailAddress
                                            // throw.
                                            from = new MailAddress(Convert.ToString(dsUser.Tables[0].Rows[0]["email_id"]));
                                            MailMessage message = new MailMessage();
                                            message.From = from;



                                            // Recipients are comma-separated, and empty pieces are
                                            // skipped, so a list written as 'p,,q,' adds two
                                            // entries. CC entries follow the same rule below.
                                            string[] ToMailIDs = Convert.ToString(dsEmailReport.Tables[0].Rows[0]["RecipientMailIDTO"]).Split(',');

                                            foreach (string toIDs in ToMailIDs)
                                            {
                                                string ToMail = toIDs;
                                                if (ToMail != "")
                                                {
                                                    message.To.Add(ToMail);
                                                }
                                            }



                                            string[] CCMailIDs = Convert.ToString(dsEmailReport.Tables[0].Rows[0]["RecipientMailIDCC"]).Split(',');

                                            foreach (string ccIDs in CCMailIDs)
                                            {
                                                string ccMail = ccIDs;
                                                if (ccMail != "")
                                                {
                                                    message.CC.Add(ccMail);
                                                }

                                            }




                                            // Each pass overwrites Subject, so only the last pass
                                            // counts. The content Subject wins when it is longer
                                            // than six characters; otherwise the last comma piece
                                            // of the template Subject is used. With template
                                            // Subject 'A,B' and content Subject 'Hi', the result
                                            // is 'B'.
                                            foreach (string toMail in MailIdSubject)
                                            {
                                                if (Convert.ToString(dsEmailcontent.Tables[0].Rows[0]["Subject"]).Length > 6)
                                                {
                                                    message.Subject = Convert.ToString(dsEmailcontent.Tables[0].Rows[0]["Subject"]);
                                                }
                                                else
                                                {
                                                    message.Subject = toMail;
                                                }
                                            }
                                            message.IsBodyHtml = true;


                                            // The body is the template body, a line break, then
                                            // the style block and the table header row built
                                            // below.
                                            mailBody.Append(dsEmailReport.Tables[0].Rows[0]["body"]);
                                            mailBody.Append("<BR></BR>");


                                            strBuilder.Append("<STYLE> \n")
                                                .Append(".table_Format{background-color:white; \n")
                                                .Append("width:100%; \n")
                                                .Append("border-width: 0px; \n")
                                                .Append("padding: 1px; \n")
                                                .Append("border-style: none; \n")
                                                .Append("border-color: silver; \n")
                                                .Append("bottom:100px; \n")
                                                .Append("border-collapse: collapse;} \n")
                                                .Append(".td_Format{background-color:white; \n")
                                                .Append("border-width: 1px; \n")
                                                .Append("font-family:Verdana, Arial, Helvetica; \n")
                                                .Append("color:black; \n")
                                                .Append("font-size:10px; \n")
                                                .Append("border-style: solid; \n")
                                                .Append("vertical-align:middle; \n")
                                                .Append("border-color: white;} \n")
                                                .Append(".boldHet {bold' \n")
                                                .Append("color: #434E8C;-size: 10px; \n")
                                                .Append("height:20px; \n")
                                                .Append("'}} \n")
                                                .Append("</STYLE> \n");




                                            // The fourth header cell takes its caption from the
                                            // template's Note column.
                                            strBuilder.Append("<table class=\"table_Format\">")
                                                .Append("<tr bgcolor=\"#DEBA68\" class=\"boldHet\">")
                                                .Append("<td align=\"center\" width=\"50px\" class=\"td_Format\"> S.No")
                                                .Append("</td>")

                                                .Append("<td align=\"center\" class=\"td_Format\"> Site ID")
                                                .Append("</td>")
                                                .Append("<td align=\"center\" class=\"td_Format\"> Emp Code")
                                                .Append("</td>")
                                                .Append("<td align=\"center\" class=\"td_Format\"> " + dsEmailReport.Tables[0].Rows[0]["Note"] + "")
                                                .Append("</td>")
                                                .Append("<td align=\"center\" class=\"td_Format\"> REMARKS")
                                                .Append("</td>")
                                                .Append("</tr>");

                                            mailBody.Append(strBuilder);



                                            message.Body = Convert.ToString(mailBody);

                                            // The parameterless SmtpClient takes its host and
                                            // credentials from the application's mail settings. A
                                            // send failure propagates out of the click handler
                                            // after the goal row has already been inserted.
                                            SmtpClient smtp = new SmtpClient();
                                            {
                                                smtp.Send(message);
                                            }


                                        }
                                        
                                        // The button stays in Save mode after the mails are sent.
                                        btnSave.Text = "Save";
                                    }
                                    else
                                    {
                                        JavaScript.ShowMessage("Already Record exists.. Please Try with New Combination..",this.Page);
                                    }

                                    #endregion


                                    

                                }
                                

                                

                            }
                            else

                            {
                                lblMsg.Text = "Please enter Task complete date";
                                lblTaskCompDate.ForeColor = System.Drawing.Color.Red;
                                lblTaskCompDate.Focus();
                            }


                        }
                        else

                        {
                            lblMsg.Text = "Please enter Target date";
                            lblTargetDate.ForeColor = System.Drawing.Color.Red;
                            lblTargetDate.Focus();
                        }

                    }

                    else

                    {

                        lblMsg.Text = "Please enter Start date";
                        lblStartDate.ForeColor = System.Drawing.Color.Red;
                        lblStartDate.Focus();

                    }

                }
                else
                {
                    lblMsg.Text = "Please enter Goal Task";
                    lblGoalTask.ForeColor = System.Drawing.Color.Red;
                    lblGoalTask.Focus();

                }
            }
            else
            {
                JavaScript.ShowMessage("You are not authorised to save the details..Please contact Admin.", this.Page);
            }
        }
        else
        {
            // The update path applies the same permission rule but sends no emails and has no
            // field checks beyond CheckLogin.
            if (ScrnChk == 1)
            {
                if (GoalInfoUpdate() == 1)
                {
                    JavaScript.ShowMessage("Records Updated Successfully", this.Page);
                }
            }
            else
            {
                JavaScript.ShowMessage("You are not authorised to save the details..Please contact Admin.", this.Page);
            }
            // The button returns to Save whatever the outcome, so the next click takes the insert
            // path.
            btnSave.Text = "Save";
        }

    }

    #endregion

    #region --------- FillWorkingStatus ---------

    /// <summary>
    /// This method sets the working status to NA when none is selected
    /// </summary>
    public void FillWorkingStatus()
    {
        // NA is filled in only when nothing is selected; a selected value is kept.
        if (Convert.ToString(drpWorkingStatus.SelectedValue) == "")
        {
            drpWorkingStatus.SelectedValue = "NA";
        }

    }

    #endregion

    #region ------------- Navigation -------------- 

    /// <summary>
    /// Redirect to the goal master page.
    /// </summary>
    protected void Insert_Click(object sender, EventArgs e)
    {
        // Server.Transfer runs GoalMaster.aspx within the same request, so the browser's address
        // bar still shows this page.
        Server.Transfer("~/App/GoalMaster.aspx");
    }


    #endregion

}
