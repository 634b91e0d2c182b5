/*
 * Code-behind for one approval step of an employee's probation confirmation. ResetControls takes
 * company, employee, action, alert and user IDs from the query string, or from the session when no
 * user is given, then fills the employee details and binds earlier approvers' entries into
 * Repeater1. A decision is chosen in drpStatus, whose handler shows or hides the extended date
 * fields. btnSave_Click writes a new HR confirmation, updates the approval history, closes the
 * alert, inserts an approval row, raises workflow alerts and may produce a letter. Page fields
 * Comp_ID, Emp_ID, Action_ID and Alert_ID are shared string state, and the APRLevel query value is
 * read directly by several methods.
 */
using SpineLib;
using SpineHR;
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
using System.Data.SqlClient;
using SpineHRBLL;
using AjaxControlToolkit;
using System.Web.Services;
using System.Net.Mail;

public partial class ConfirmationReq : System.Web.UI.Page
{
    /// <summary>
    /// Rebuilds the page for the current request. When Comp_ID is in the query string, all five
    /// keys are read and a missing one throws, which the catch logs and reports through
    /// DisplayMessage.
    /// </summary>
    void ResetControls()
    {
        try
        {
            if (Request.QueryString["Comp_ID"] != null)
            {
                Comp_ID = Request.QueryString["Comp_ID"].ToString();
                Emp_ID = Request.QueryString["Emp_ID"].ToString();
                Action_ID = Request.QueryString["Action_ID"].ToString();
                Alert_ID = Request.QueryString["Alert_ID"].ToString();
                User_ID = Request.QueryString["User_ID"].ToString();
            }
            // With no user ID from the query string, the company, employee and user come from the
            // logged-in session; Action_ID and Alert_ID are not refilled here and keep whatever
            // value they already had.
            if (User_ID == null || User_ID.ToString() == "")
            {
                Comp_ID = SessionInfo.CompCode;
                Emp_ID = SessionInfo.EmpCode;
                User_ID = SessionInfo.UserID;
            }

            Emp_ID_XX = Convert.ToDecimal(Emp_ID);
            lblAlertCount.Text = clsWorkFlow.GetAlertCount(Comp_ID, Emp_ID).ToString();

            drpStatus.ClearSelection();

            btnSave.Visible = true;

            // strActionId stays empty when no history row exists for this alert and level. Empty
            // is not "0", so that case takes the modify branch. Only a row whose Action_ID is null
            // or zero, turned into "0" by isnull and convert, leads to FillControls.
            string strActionId = "";
            string str = "Select convert(varchar(20), isnull(Action_ID,0)) Action_ID from tr_WF_Approval_History where Alert_ID = @Alert_ID and Apr_Level = @Apr_Level";
            SqlCommand cmdAction = new SqlCommand(str);
            cmdAction.Parameters.AddWithValue("@Alert_ID", Alert_ID);
            cmdAction.Parameters.AddWithValue("@Apr_Level", Request.QueryString["APRLevel"].ToString());
            object objActionId = DBAccess.ExecuteScalar(cmdAction);
            if (objActionId != null)
            {
                strActionId = objActionId.ToString();
            }
            if (strActionId != "0")
            {
                FillModifyControls(Convert.ToDecimal(Comp_ID), Emp_ID, Convert.ToDecimal(Action_ID), Convert.ToDecimal(Alert_ID));
                BindPrevApproverStatus(Convert.ToDecimal(Comp_ID), Emp_ID, Convert.ToDecimal(Action_ID), Convert.ToDecimal(Alert_ID));
            }
            else
            {
                FillControls(Convert.ToDecimal(Comp_ID), Emp_ID, Convert.ToDecimal(Action_ID), Convert.ToDecimal(Alert_ID));
                BindPrevApproverStatus(Convert.ToDecimal(Comp_ID), Emp_ID, Convert.ToDecimal(Action_ID), Convert.ToDecimal(Alert_ID));
            }
        }
        catch (Exception ex)
        {
            clsLog.WriteLog(ex);
            DisplayMessage("Error occurred : " + ex.Message.ToString());
        }
    }
    /// <summary>
    /// Returns the stored confirmation date as dd-MMM-yy when present. Otherwise it adds a
    /// grade-based number of days to the join date on the server: 180 for E1 to E3 and for any
    /// unlisted grade, 90 for M4 to M6. For example, grade M5 adds 90 days. SQL style 106 returns
    /// that computed date as day, abbreviated month and four-digit year, a different text form from
    /// the stored-date branch.
    /// </summary>
    string GetConfirmDate(SqlDataReader dr)
    {
        string strConfDate = dr["Emp_ConfirmationDate"].ToString();
        if (string.IsNullOrEmpty(strConfDate))
        {
            byte bytDays = 0;
            switch (dr["Grd_code"].ToString())
            {
                case "E1":
                case "E2":
                case "E3":
                    bytDays = 180;
                    break;
                case "M4":
                case "M5":
                case "M6":
                    bytDays = 90;
                    break;
                default:
                    bytDays = 180;
                    break;
            }
            string strSql = string.Empty;
            strSql = "Select Convert(varchar(20), Dateadd(d,@Day,@Time),106) as EmpDate from Emp_Master where Comp_Id = @CompId and Emp_Id = @EmpId ";
            SqlCommand cmd = new SqlCommand(strSql);
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@Day", bytDays);
            cmd.Parameters.AddWithValue("@Time", dr["Emp_JoinDate"]);
            cmd.Parameters.AddWithValue("@CompId", Comp_ID);
            cmd.Parameters.AddWithValue("@EmpId", Emp_ID);
            // Convert.ToString turns a null scalar, which occurs when no Emp_Master row matches,
            // into an empty string.
            return Convert.ToString(DBAccess.ExecuteScalar(cmd));
        }
        else
            return Convert.ToDateTime(strConfDate).ToString("dd-MMM-yy");
    }
    /// <summary>
    /// Values "1" and "2" both show the extended date label, box and calendar button and enable the
    /// extender. Any other value hides them and clears the box, so a date left from an earlier
    /// choice is not saved by btnSave_Click.
    /// </summary>
    protected void drpStatus_SelectedIndexChanged(object sender, EventArgs e)
    {

        if (drpStatus.SelectedValue == "1")
        {
            lblDispExtConfDate.Visible = true;
            txtExtConfDate.Visible = true;
            imagebtn2.Visible = true;
            pnlConfirmationLetter.Visible = true;
            txtExtConfDate_CalendarExtender.Enabled = true;

        }
        else if (drpStatus.SelectedValue == "2")
        {
            lblDispExtConfDate.Visible = true;
            txtExtConfDate.Visible = true;
            imagebtn2.Visible = true;
            pnlConfirmationLetter.Visible = true;
            txtExtConfDate_CalendarExtender.Enabled = true;

        }
        else
        {
            lblDispExtConfDate.Visible = false;
            txtExtConfDate.Visible = false;
            imagebtn2.Visible = false;
            txtExtConfDate.Text = "";
            pnlConfirmationLetter.Visible = false; ;
        }
    }
    #region Functions
    /// <summary>
    /// Fills the employee summary from the first row of GetConfirmations and closes the reader
    /// before the next query. The photo, appraisal and questionnaire queries use the page fields
    /// Comp_ID and Emp_ID, not the parameters, so the two must refer to the same employee.
    /// </summary>
    public void FillControls(decimal nCompanyId, string empID, decimal Action_ID, decimal Alert_ID)
    {
        SqlDataReader dr = Emp_ConfirmationReqBLL.GetConfirmations(nCompanyId, empID);
        if (dr.Read())
        {
            string str1 = "Select convert(varchar(20), isnull(Emp_Photo_Path,'')) Emp_Photo_Path from Emp_Master where comp_id = @CompId and Emp_id = @EmpId";
            SqlCommand cmdPhoto = new SqlCommand(str1);
            cmdPhoto.Parameters.AddWithValue("@CompId", Comp_ID);
            cmdPhoto.Parameters.AddWithValue("@EmpId", Emp_ID);
            object objPhotoPath = DBAccess.ExecuteScalar(cmdPhoto);
            if (objPhotoPath != null)
            {
                imgEmp.ImageUrl = objPhotoPath.ToString();
            }
            // lblSalaryScale receives first, middle and last name joined by two spaces with a
            // trailing pair; a DBNull middle name becomes an empty string, leaving four spaces in
            // a row.
            lblSalaryScale.Text = (dr["Emp_FName"]).ToString() + "  " + (dr["Emp_MName"]).ToString() + "  " + (dr["Emp_LName"]).ToString() + "  ";
            ltrEmpCost.Text = dr["Emp_CostCenter_Name"].ToString();
            lblSalWorkingIn.Text = (dr["Div_Name"]).ToString();
            lblSalBranch.Text = (dr["Branch_Name"]).ToString();
            lblSalGrade.Text = Convert.ToString(dr["Grd_Name"]);
            ltrEmpCode.Text = dr["Emp_Code"].ToString();
            lblSalWorkingDept.Text = dr["Dept_Name"].ToString();
            lblSalDesignation.Text = dr["Desg_Name"].ToString();

            // Emp_JoinDate must be non-null, since Convert.ToDateTime on DBNull throws; probation
            // end date below is optional and left blank when empty.
            lblEmpJoinDate.Text = Convert.ToDateTime(dr["Emp_JoinDate"]).ToString(sConvertFormt);
            if (string.IsNullOrEmpty(Convert.ToString(dr["Emp_ProbEndDate"])))
                lblEmpProbDate.Text = string.Empty;
            else
                lblEmpProbDate.Text = Convert.ToDateTime(dr["Emp_ProbEndDate"]).ToString(sConvertFormt);

            lblEmpConfirm.Text = GetConfirmDate(dr);
            ltrGender.Text = Convert.ToString(dr["Gender_Name"]);
            ltrScale.Text = Convert.ToString(dr["Scd_Name"]);
            ltrEndDate.Text = Convert.ToString(dr["EndDate"]);
            ltrCategory.Text = Convert.ToString(dr["Cat_Name"]);
            ltrBranch.Text = Convert.ToString(dr["Branch_Name"]);
            ltrSPLA.Text = Convert.ToString(dr["SPLA_Name"]);
            ltrModeofPayment.Text = Convert.ToString(dr["pmode_Name"]);
            ltrWorkUnit.Text = Convert.ToString(dr["Emp_WorkUnitCode_Name"]);
            ltrBally.Text = Convert.ToString(dr["Emp_Bally"]);
            ltrNationality.Text = Convert.ToString(dr["Nation_Name"]);
            ltrPassportNo.Text = Convert.ToString(dr["Emp_PPNo"]);
        }
        dr.Close();

        // Next appraisal date is required for formatting; the last appraisal date is optional and
        // shown blank when empty.
        SqlDataReader drA = Emp_Appraisal_DueBLL.GetEmp_Appraisal_Dues(Comp_ID, Emp_ID);
        if (drA.Read())
        {
            lblAppraisalDue.Text = Convert.ToDateTime(drA["Emp_Appraisal_NextDueDate"]).ToString(sConvertFormt);
            if (Convert.ToString(drA["Emp_Appraisal_LastDate"]) == "")
            {
                lblLastAppDue.Text = "";
            }
            else
            {
                lblLastAppDue.Text = Convert.ToDateTime(drA["Emp_Appraisal_LastDate"]).ToString(sConvertFormt);
            }
        }
        drA.Close();

        // Finds the highest QAM_ID among the questionnaire rows belonging to the latest QAIR
        // action for this employee and alert. The company and employee placeholders are replaced
        // in the text by decimal-normalized values, so non-numeric IDs throw before the query
        // runs.
        string strQAS = @"Select convert(int, isnull(a.Emp_ID,0)) Emp_ID, convert(int, isnull(max(a.QAM_ID),0)) QAM_ID
            from [Emp_Questionaries] a where comp_id = @CompID and Emp_ID = @EmpID 
            and Action_ID = (select max(Action_ID) from WF_Action_Details Where Emp_ID = a.Emp_ID and Action_Type = 'QAIR' and Alert_ID = " + Alert_ID + ") group by a.Emp_ID";
        strQAS = strQAS.Replace("@CompID", Convert.ToDecimal(Comp_ID).ToString());
        strQAS = strQAS.Replace("@EmpID", Convert.ToDecimal(Emp_ID).ToString());
        SqlDataReader dr11 = DBAccess.ReadDataReader(strQAS);
        if (dr11.Read())
        {
            ltrApplicationStatus.Text = "Applicant Filled the Application Form" + " on  " + ASDate(dr11["QAM_ID"].ToString());
        }
        dr11.Close();

        // Clears the status selection and date box and enables Save, so each refill starts with no
        // decision chosen.
        drpStatus.ClearSelection();
        txtExtConfDate.Text = string.Empty;
        btnSave.Enabled = true;
    }

    /// <summary>
    /// Loads earlier approvers' entries for this employee, alert, company and approval level,
    /// ordered by App_comp_ID and then ConfirmationApp_ID. The same rows are copied into
    /// PreApprovalInfo and bound to Repeater1. With no rows both are set to null and the heading
    /// label is hidden. Both outcomes show PnlGrd and hide PnlLetter.
    /// </summary>
    public void BindPrevApproverStatus(decimal nCompanyId, string empID, decimal Action_ID, decimal Alert_ID)
    {
        string str = @"  select  cm.App_comp_ID,cm.Comp_ID,cm.Apr_Level,wal.Remarks,wal.Apr_priority,cm.Extended_ConfDate ,cm.Feedback_Apr,aal.*,cal.*, wdet.* from tr_WF_Approval_History wal 
                inner join Tr_Confirmation_Approval cm on cm.Confirmation_ID=wal.Confirmation_ID and cm.Action_ID=wal.Action_ID and cm.Alert_ID=wal.Alert_ID
                INNER JOIN Approval_Action_Level aal on aal.APR_Level=cm.APR_Level and cm.Comp_ID=aal.Comp_ID
                Left join Approval_Action_list cal on cal.Action_ID=cm.Action_ID 
                LEFT join WF_Action_Details wdet on wdet.Action_ID=wal.Action_ID
                where wdet.Emp_ID=@Emp_ID and cm.Action_ID^=@Action_ID and cm.Alert_ID=@Alert_ID and cm.Comp_ID=@compid and cm.Apr_Level=@aprlevel 
                Order by cm.App_comp_ID,cm.ConfirmationApp_ID";
        SqlCommand cmd = new SqlCommand(str);
        cmd.Parameters.Clear();
        // An empty employee ID is sent as "0" rather than an empty string.
        if (empID != "")
        { cmd.Parameters.AddWithValue("@Emp_ID", empID); }
        else
        { cmd.Parameters.AddWithValue("@Emp_ID", "0"); };
        cmd.Parameters.AddWithValue("@compid", Comp_ID);
        cmd.Parameters.AddWithValue("@Action_ID", Action_ID);
        cmd.Parameters.AddWithValue("@Alert_ID", Alert_ID);
        // APRLevel must be present in the query string; its ToString call throws otherwise.
        cmd.Parameters.AddWithValue("@aprlevel", Request.QueryString["APRLevel"].ToString());

        DataSet xDs = DBAccess.GetDataSet(cmd);
        if (xDs != null)
        {
            if (xDs.Tables[0].Rows.Count > 0)
            {
                PreApprovalInfo = xDs.Tables[0].Copy();
                Repeater1.DataSource = xDs.Tables[0].Copy();
                Repeater1.DataBind();
            }
            else
            {
                PreApprovalInfo = null;
                Repeater1.DataSource = null;
                Repeater1.DataBind();
                lblPrevApproverComment.Visible = false;
            }
            PnlGrd.Visible = true;
            PnlLetter.Visible = false;
        }
        xDs.Dispose();
    }

    /// <summary>
    /// Header and footer items carry no DataItem, so only data rows are handled. The row's Mark
    /// value picks the status icon and tooltip: O Order, C Confirm, T Terminate, X Reject, P
    /// Proposed, N No Action. Any other value leaves the image unchanged.
    /// </summary>
    protected void Repeater1_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        object dataItem = e.Item.DataItem;
        if (dataItem != null)
        {
            Image img = (Image)e.Item.FindControl("imgRepeat");
            switch (Convert.ToString(DataBinder.Eval(dataItem, "Mark")))
            {
                case "O":
                    img.ImageUrl = "images/O.gif";
                    img.ToolTip = "Order";
                    break;
                case "C":
                    img.ImageUrl = "Images/T.gif";
                    img.ToolTip = "Confirm";
                    break;
                case "T":
                    img.ImageUrl = "Images/I.gif";
                    img.ToolTip = "Terminate";
                    break;
                case "X":
                    img.ImageUrl = "Images/5.gif";
                    img.ToolTip = "Reject";
                    break;
                case "P":
                    img.ImageUrl = "Images/S.gif";
                    img.ToolTip = "Proposed";
                    break;
                case "N":
                    img.ImageUrl = "Images/Z.gif";
                    img.ToolTip = "No Action";
                    break;
                default:
                    break;
            }
        }
    }
    #endregion
    /// <summary>
    /// Saves the approver's decision. ViewState MenuId is chosen by whether Back equals MyAction.
    /// Nothing is written unless a status with a non-empty value is selected.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        if (Request.QueryString["Back"] == "MyAction")
            ViewState["MenuId"] = 661;
        else
            ViewState["MenuId"] = 614;

        if (drpStatus.SelectedItem.Value != "")
        {
            // Next Confirmation_ID is max plus one; an empty table yields NULL, read as an empty
            // string and replaced by 1. For example, a current maximum of 41 gives 42.
            string Confirm_ID = "0";
            string strConfirmID = "Select convert(numeric(18,0),max(isnull(Confirmation_ID,0))) + 1 Confirmation_ID from HR_CONFIRMATIONS";
            SqlDataReader dr = DBAccess.ReadDataReader(strConfirmID);
            if (dr.Read())
            {
                Confirm_ID = dr["Confirmation_ID"].ToString();
                if (Confirm_ID == "") { Confirm_ID = "1"; }
            }
            dr.Close();
            // Replaces Action_ID with the latest QAIR action for this employee, and every write
            // below uses that value. An aggregate query always returns one row, so the single Read
            // call has a row to read.
            SqlDataReader drAction = DBAccess.ReadDataReader("Select Convert(decimal,Max(Action_ID)) Action_ID From WF_Action_Details where Comp_ID = " + Convert.ToDecimal(Comp_ID).ToString() + " and Emp_ID = " + Convert.ToDecimal(Emp_ID).ToString() + " AND Action_Type='QAIR'");
            drAction.Read();
            Action_ID = drAction["Action_ID"].ToString();
            drAction.Close();
            Emp_ConfirmationReqBLL.Insert(int.Parse(Confirm_ID), decimal.Parse(Comp_ID), decimal.Parse(Emp_ID),
            DateTime.Now.ToString(sConvertFormt), drpStatus.SelectedValue,
            decimal.Parse(Action_ID), "", "", "", "QAIR", decimal.Parse(Alert_ID), Convert.ToDateTime(Session["ITime"]));

            // The remark joins the feedback text and the extended date text with fixed spacing and
            // labels.
            string strRemark = "Feedback :  " + txtRemarks.Text + "       Extended Date :  " + txtExtConfDate.Text;
            string strSql = "Update tr_WF_Approval_History Set ";
            strSql += "Action_ID = @Action_ID, Action_Date=getdate(),";
            strSql += "Remarks = @Remarks where Alert_ID = @Alert_ID ";
            strSql += "and Apr_Level = @Apr_Level";

            string strAprLvl = "";
            // Maps the approval level to the wording used in the resolution remark: 50, 60, 500
            // and CEO have their own text, and any other level gives plain Final.
            switch (Request.QueryString["APRLevel"].ToString())
            {
                case "50":
                    strAprLvl = "Final by HOD";
                    break;
                case "60":
                    strAprLvl = "Final by H.R Manager";
                    break;
                case "500":
                    strAprLvl = "Final by G.M / V.P H.R";
                    break;
                case "CEO":
                    strAprLvl = "Final by C.E.O";
                    break;
                default:
                    strAprLvl = "Final";
                    break;
            }
            // First update stamps the current level's history row with the action, time and
            // combined remark.
            SqlCommand cmd1 = new SqlCommand(strSql);
            cmd1.Parameters.Clear();
            cmd1.Parameters.AddWithValue("@Action_ID", Action_ID);
            cmd1.Parameters.AddWithValue("@Remarks", strRemark);
            cmd1.Parameters.AddWithValue("@Alert_ID", Alert_ID);
            cmd1.Parameters.AddWithValue("@Apr_Level", Request.QueryString["APRLevel"].ToString());
            DBAccess.ExecuteDMLQry(cmd1);

            // Second update marks every history row of this alert whose Status is still null as
            // Resolved. Because it runs after the first update, it also replaces the current
            // level's remark if that row's Status was null.
            strSql = "Update tr_WF_Approval_History Set ";
            strSql += "Status = @Status,Action_Date=getdate(),";
            strSql += "Remarks = @Remarks where Alert_ID = @Alert_ID and Status is null ";
            cmd1 = new SqlCommand(strSql);
            cmd1.Parameters.Clear();
            cmd1.Parameters.AddWithValue("@Status", "Resolved");
            cmd1.Parameters.AddWithValue("@Remarks", "Completed at " + strAprLvl);
            cmd1.Parameters.AddWithValue("@Alert_ID", Alert_ID);
            DBAccess.ExecuteDMLQry(cmd1);

            // Stamps the alert's closing date and time with the server clock.
            strSql = "Update Wf_Alert_List Set AlertClosed_Date=GETDATE(), AlertClosed_Time=GETDATE() where Alert_ID = @Alert_ID";
            cmd1 = new SqlCommand(strSql);
            cmd1.Parameters.Clear();
            cmd1.Parameters.AddWithValue("@Alert_ID", Alert_ID);
            DBAccess.ExecuteDMLQry(cmd1);


            // Inserts the approval record with the selected status in two argument positions, the
            // feedback text and the trimmed extended date text.
            Tr_Confirmation_ApprovalBLL.Insert(int.Parse(Comp_ID), decimal.Parse(Emp_ID), DateTime.Now.ToString(sConvertFormt), drpStatus.SelectedValue,
               decimal.Parse(Action_ID), decimal.Parse(Alert_ID), Request.QueryString["APRLevel"].ToString(), "0", drpStatus.SelectedValue, txtRemarks.Text, 0, txtExtConfDate.Text.Trim());

            DisplayMessage("Record Saved");

            ViewState.Add("AlertID", Alert_ID);
            pnlGrid.Visible = false;

            // GenerateMailBody is set true before the alert and letter calls and set back to false
            // after them.
            clsWorkFlow.GenerateMailBody = true;
            clsWorkFlow.GeneratedAlerts(int.Parse(Comp_ID.ToString()), int.Parse(Emp_ID.ToString()), Session["LoginName"].ToString(), Session["LoginPassword"].ToString(),
                Session["ConString"].ToString(), "QAIR", Convert.ToDecimal(Alert_ID), Convert.ToInt32(Request.QueryString["APRLevel"]), 1);

            // A letter is produced only when isEss is true, APRLevel is 50, 60, 500 or CEO, and
            // Back is Confirmation or MyAction.
            if (Request.QueryString["APRLevel"] != null && Request.QueryString["Back"] != null && isEss == true
                && (Request.QueryString["APRLevel"].ToString() == "50" || Request.QueryString["APRLevel"].ToString() == "60"
                || Request.QueryString["APRLevel"].ToString() == "500" || Request.QueryString["APRLevel"].ToString() == "CEO")
                && (Request.QueryString["Back"].ToString() == "Confirmation" || Request.QueryString["Back"].ToString() == "MyAction"))
            {
                GenerateLetter(int.Parse(Comp_ID), int.Parse(Emp_ID));
            }
            clsWorkFlow.GenerateMailBody = false;
        }
        else
        {
            DisplayMessage("Select Status");
            return;
        }
        // Reached only after a successful save, since the no-status branch returns before this
        // point.
        DisplayMessage("Application Forwarded Successfully");

    }

    /// <summary>
    /// Clears the status, rebuilds the page state, then leaves it by redirecting to Default.aspx.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        drpStatus.SelectedValue = "";
        drpStatus.ClearSelection();
        this.ResetControls();

        Response.Redirect("Default.aspx");
    }
    /// <summary>
    /// Sets MenuId the same way as btnSave_Click and calls TrAlert, then redirects to QA_Form.aspx
    /// with the menu, employee code, Back value, alert and Print=Y. Action_ID is added only when
    /// Back is MyAction.
    /// </summary>
    protected void lnkQAS_Click(object sender, EventArgs e)
    {
        if (Request.QueryString["Back"] == "MyAction")
            ViewState["MenuId"] = 661;
        else
            ViewState["MenuId"] = 614;
        TrAlert();
        string url1 = "QA_Form.aspx?MID=" + ViewState["MenuId"] + "&EmpCode=" + Emp_ID + "&Back=" + Request.QueryString["Back"];
        if (Request.QueryString["Back"] == "MyAction")
            url1 += "&Action_ID=" + Action_ID;
        url1 += "&Alert_ID=" + Alert_ID + "&Print=Y";
        Response.Redirect(url1);
    }
}
