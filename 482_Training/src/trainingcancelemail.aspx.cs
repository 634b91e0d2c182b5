/*
 * Lets a user pick a training, see employee counts by status, list the employees in one status,
 * and email the checked ones a cancellation notice. Picking a training changes hdnTrId.
 * hdnTrId_ValueChanged takes the id from the text, fills the counts, then binds the grid through
 * lbtnIn_Click. Binding events hide the code column, disable rows that have no email and show or
 * hide the send button. btnSendEmail_Click reads the id again from txtTraining and mails each
 * checked row that has an address.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Text;
using SpineCommon;
using BrasaRo;
using HRUserSetup;

public partial class Training_TrainingCancelEmail : System.Web.UI.Page
{
    /// <summary>
    /// Page fields are rebuilt on every request, so these objects are set again inside each handler
    /// that uses them.
    /// </summary>
    private TrainingInvitation objTrainingInvitation = null;
   private EmpTraining objEmpTraining = null;

    /// <summary>
    /// Cell indexes into GridView1 rows. cChk must hold the chkItem checkbox and cEmail the
    /// address, so these must match the order of the grid's columns.
    /// </summary>
    private const int cChk = 0;
    private const int cEmpCode = 1;
    private const int cEmpTCode = 2;
    private const int cEmpName = 3;
    private const int cEmail = 4;


    /// <summary>
    /// Both message labels are cleared on every request. Setup runs only on first load, and the
    /// grid, count panel and send button stay hidden until a training is picked.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        try
        {
            if (!IsPostBack)
            {
                // When the access check returns 0, the rest of the first-load setup is skipped.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) return;
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");                
                General.GetCurrentEmp();
                General.ValidateRoleEmp("3,8");
                pnlCount.Visible = false;
                GridView1.Visible = false;
                btnSendEmail.Visible = false;
                
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// The theme is assigned in PreInit because ASP.NET accepts Page.Theme changes only up to that
    /// stage.
    /// </summary>
    private void Page_PreInit(Object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    

    /// <summary>
    /// The second token of the split text becomes the training id stored back in hdnTrId. With
    /// fewer than two tokens, hdnTrId is set to "0" and the results are hidden again.
    /// </summary>
    protected void hdnTrId_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            txtTraining.Text = hdnTrId.Value;
            string[] _words = txtTraining.Text.Split(SpineCommon.GlobalFunctions.getSplitChar(),
                                       StringSplitOptions.RemoveEmptyEntries);
            if (_words.Length > 1)
            {
                hdnTrId.Value = _words[1];
                // FillCount runs first because it is the step that makes the grid and button
                // visible. The grid is then bound as if lbtnEmpReq had been clicked.
                FillCount();
                lbtnIn_Click(lbtnEmpReq, e);
            }
            else
            {
                hdnTrId.Value = "0";
                
                pnlCount.Visible = false;
                GridView1.Visible = false;
                btnSendEmail.Visible = false;

            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Sends one identical message to every checked grid row that has a non-blank email. The sender
    /// is the admin address from the user setup, and a blank admin address stops the send before
    /// anything is built.
    /// </summary>
    protected void btnSendEmail_Click(object sender, EventArgs e)
    {

       

        StringBuilder oStrBuild = new StringBuilder();
        StringBuilder oStrSubject = new StringBuilder();
        string _emailaddFromUserSetup = string.Empty;
        string _EmailContentForMailbody = string.Empty;
        string _LoginUrl = string.Empty;
        string _FeatureSelect = string.Empty;
        string[] _words=null ;

        try
        {
            string[] _splitchar = SpineCommon.GlobalFunctions.getSplitChar();
        

            if (txtTraining.Text.Trim() != string.Empty)
            {
                 // The training id is taken again from the second token of txtTraining rather than
                 // from hdnTrId.
                 _words = txtTraining.Text.Split(_splitchar,
                                        StringSplitOptions.RemoveEmptyEntries);
               
                PayslipUserSetUp obj = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                obj.GetOtherWebUserSetup();

                _emailaddFromUserSetup = obj.AdminEmailAdd;
                if (_emailaddFromUserSetup == string.Empty)
                {
                    Message.ShowError_UP(this, "* Email can not send, Admin Email is blank.", "Error");
                    return;
                }

                _FeatureSelect = "Training";
                _LoginUrl = obj.MailUrl;


                oStrSubject.Append("Training Cancelled");

                objEmpTraining = new EmpTraining(Convert.ToString(Session["Provider"]));
                // Val reads the leading number of the token and gives 0 when there is none. That
                // value loads the training whose Title goes into the body.
                objEmpTraining.CallFill_Training(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(_words[1] ?? "")));

                oStrBuild.Append("This is to intimate you that due to unforeseen circumstances the training session for <br/>");
                oStrBuild.Append(objEmpTraining.Title);
                oStrBuild.Append(" has been put on HOLD ( Stands cancel for now ).<br/><br/>");
                oStrBuild.Append("We hope you will understand the circumstances was avoidable under which we have taken this decision.<br/>");
                oStrBuild.Append("We once again sincerely apologize for the inconvenience caused. <br/>");
                oStrBuild.Append("Incase of any further schedule of such training we will invite you for the same again. ");

                                
                _EmailContentForMailbody = oStrBuild.ToString();

                // The body is wrapped in the "Training" template once, outside the loop, so all
                // recipients get the same content.
                _EmailContentForMailbody = SpineCommon.GlobalFunctions.GetEmailTemplate(_FeatureSelect, "", _EmailContentForMailbody, _LoginUrl, "", "", "", "");

                if (GridView1.Rows.Count > 0)
                {
                    bool checked_row = false;

                    int _SuccessCount = 0;
                    for (int i = 0; i < GridView1.Rows.Count; i++)
                    {
                        // A row without a chkItem control is skipped.
                        System.Web.UI.WebControls.CheckBox oCheckbox = (System.Web.UI.WebControls.CheckBox)GridView1.Rows[i].Cells[0].FindControl("chkItem");
                        if (oCheckbox != null)
                        {  if (oCheckbox.Checked) 
                            {
                                checked_row = true;

                               

                                // A checked row with a blank email still counts as a selection,
                                // but no mail is sent to it and no message is shown for it.
                                if (SpineCommon.GlobalFunctions.HtmlDecode(GridView1.Rows[i].Cells[cEmail].Text ?? "").Trim() != "")
                                {

                                    if (SpineCommon.GlobalFunctions.SendEMail(_emailaddFromUserSetup, Convert.ToString(GridView1.Rows[i].Cells[cEmail].Text), oStrSubject.ToString(), _EmailContentForMailbody, true))
                                    {
                                        _SuccessCount = _SuccessCount + 1;

                                        // Runs after each successful send with the running count,
                                        // so the last call reports the total.
                                        Message.ShowSuccess_UP(this, "Email sent to " + _SuccessCount + " employee(s)", "Success");
                                    }
                                    else
                                    {
                                        Message.ShowError_UP(this, "* Can not send email.", "Error");
                                        // The first failed send ends the loop. Mails already sent
                                        // are kept, and the rows after it are not tried.
                                        break;
                                    }
                                }

                                    
                                }
                            }
                        
                    }
                        
                    // The selection prompt appears only when no checkbox was checked, not when
                    // checked rows simply had no address.
                    if (checked_row == false)
                    {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                    }
                }
                else
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                }
            }
            else
            {
                Message.ShowError_UP(this, "* Please select a training.", "Error");
            }


        }

        catch (Exception ex)
        {

            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Every link button and status cell is reset to its base style, and then only the cell that
    /// matches the sender's ToolTip is marked active. The ToolTip text is also the status passed to
    /// GetTrainingCancelEmpList together with the id in hdnTrId. hdnTrId_ValueChanged calls this
    /// method directly.
    /// </summary>
    protected void lbtnIn_Click(object sender, EventArgs e)
    {
        try
        {
            // The sender must be a LinkButton, otherwise the cast throws and the catch redirects
            // to the error page.
            LinkButton lb = (LinkButton)sender;

            lbtnInterested.ForeColor = System.Drawing.Color.White;
            lbtnInterested.Font.Size = FontUnit.Point(10);
            lbtnPending.ForeColor = System.Drawing.Color.White; ;
            lbtnPending.Font.Size = FontUnit.Point(10);
            lbtnEmpReq.ForeColor = System.Drawing.Color.White;
            lbtnEmpReq.Font.Size = FontUnit.Point(10);
            lbtnInvited.ForeColor = System.Drawing.Color.White;
            lbtnInvited.Font.Size = FontUnit.Point(10);

            // Setting a class that already exists replaces it, which clears any active marker left
            // from the previous selection.
            tdIn.Attributes.Add("class", "tdInProcess");
            tdApr.Attributes.Add("class", "tdAppr");
            tdRej.Attributes.Add("class", "tdRejected");
            tdAll.Attributes.Add("class", "tdAll");


            if (lb.ToolTip == "Request By Emp")
            {
                tdIn.Attributes.Add("class", "tdInProcess tdInProcessActive");
            }
            else if (lb.ToolTip == "Interested")
            {
                tdApr.Attributes.Add("class", "tdAppr tdApprActive");
            }
            else if (lb.ToolTip == "Pending")
            {
                tdRej.Attributes.Add("class", "tdRejected tdRejectedActive");
            }
            else if (lb.ToolTip == "Invited")
            {
                tdAll.Attributes.Add("class", "tdAll tdAllActive");
            }
            lblStatusSelected.Text = lb.ToolTip;
            objTrainingInvitation = new TrainingInvitation(Convert.ToString(Session["Provider"]));
            GridView1.DataSource = objTrainingInvitation.GetTrainingCancelEmpList(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTrId.Value ?? "")), lblStatusSelected.Text);
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Each row of the count table maps its mType to a cell and writes mCount into that cell.
    /// Unknown mType values are ignored, and a cell with no matching row keeps its earlier text. A
    /// null table leaves visibility unchanged.
    /// </summary>
    private void FillCount()
    {
        try
        {
            objEmpTraining = new EmpTraining(Convert.ToString(Session["Provider"]));
            DataTable dtCount = objEmpTraining.GetRequestCount(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTrId.Value ?? "")));
            if (dtCount != null)
            {
                pnlCount.Visible = true;
                GridView1.Visible = true;
                btnSendEmail.Visible = true;

                // For example, a row with mType "PendingCount" and mCount 4 sets tdPendingCount to
                // "4".
                for (int i = 0; i <= dtCount.Rows.Count - 1; i++)
                {
                    string value = Convert.ToString(dtCount.Rows[i]["mCount"]);
                    switch (Convert.ToString(dtCount.Rows[i]["mType"]))
                    {
                        case "ReqByEmp":
                            tdReqByEmp.InnerText = value;
                            break;
                        case "InterestedCount":
                            tdInterestedCount.InnerText = value;
                            break;
                        case "PendingCount":
                            tdPendingCount.InnerText = value;
                            break;
                        case "RequestCount":
                            tdRequestCount.InnerText = value;
                            break;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// The header relabels the visible columns. In both header and data rows, the employee-code
    /// column is hidden.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    { 
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cEmpCode].Visible = false;

            e.Row.Cells[cEmpTCode].Text = "Employee Code";
            e.Row.Cells[cEmpName].Text = "Employee Name";
            e.Row.Cells[cEmail].Text = "Email ID";
           
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Rows without an email get their checkbox cell disabled, so in normal use they cannot
            // be selected for sending.
            if (SpineCommon.GlobalFunctions.HtmlDecode(e.Row.Cells[cEmail].Text ?? "").Trim() == "")
            {
                e.Row.Cells[cChk].Enabled = false;
            }

            e.Row.Cells[cEmpCode].Visible = false;


        }
    }
   
    /// <summary>
    /// The send button is shown only while the bound grid has rows, so an empty status hides it
    /// again.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
            btnSendEmail.Visible = false;
        }
        else
        {
            btnSendEmail.Visible = true;
        }
    }
}
