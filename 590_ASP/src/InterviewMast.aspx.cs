/*
 * Runs an interview schedule page in two modes chosen by the decoded intsch query value: "h"
 * offers add, delete, edit and mail actions, and "e" limits the grid to the logged-in employee's
 * interviews, with optional accept and reject. GridView1 lists interviews through SqlDataSource1.
 * Selecting a row opens either the edit form, saved by btnSave_Click, or that interview's rounds
 * in GridView2 through SqlDataSource4. Round rows carry interviewer, timing, status, score,
 * remark, recommendation, three attachments and a question sheet (QAS), and btnSaveTrans_Click
 * validates and saves them row by row. Between postbacks, state lives in hidden fields, notably a
 * per-row underscore-joined value split by position.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using Microsoft.VisualBasic;
using SpineCommon;
using CyleZa;

public partial class InterviewMast : System.Web.UI.Page
{
    #region "Local Variable"
    /// <summary>
    /// Recruitment settings, loaded only on the first request in Page_Load. On later postbacks this
    /// field is null again, so the two settings the page needs afterwards are copied into hidden
    /// fields. btnSaveTrans_Click and btnSendMail_Click declare their own local of the same name.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    SortlistCandidate objSortlistCandidate = null;
    InterviewRound objInt = null;
    InterviewPanelCategory objPanelCategory = null;
    InterviewPanel objPanel = null;

    /// <summary>
    /// The g-prefixed controls and the link buttons below are scratch references. Row-binding and
    /// loop code reassigns them for each GridView row, so they only ever point at the row currently
    /// being handled.
    /// </summary>
    DropDownList gdrpEdit = null;
    private const int mChk = 0;
    private const int mEdit = 1;
    private const int mdrpList = 2;
    int colPos = 0;
    DropDownList gdrpCategoryId = null, gdrpEmpCode = null, gdrpMode = null, gdrpStatus = null;
    TextBox gtxtDate = null;
    HtmlInputText gtxtTime = null, gtxtScore = null;
    TextBox gtxtRemark = null;
    Label lblQASAttch = null;
    DropDownList gdrpRecommendVal = null;
    /// <summary>
    /// Virtual folder for candidate resumes. It is combined with a file name by
    /// General.GetUserDataPath for the existence check, and prefixed to the name in the fdm.aspx
    /// download link built in GridView1_RowDataBound.
    /// </summary>
    string Recr_DocPath = "/Resume/";
    /// <summary>
    /// Virtual folder for files attached to interview rounds. It is used for upload, existence
    /// check, deletion and the fdm.aspx links built in ShowDocLink.
    /// </summary>
    string Recr_InterviewDocPath = "/Recruitment/InterviewRound/";
    HyperLink gLink = null;
    LinkButton lnkInterView = null;
    LinkButton lnkEditSchedule = null;
    LinkButton lnkEditRound = null;
    LinkButton lnkSendEmail = null;

    /// <summary>
    /// QAS dropdown of the row being handled. FillQASDropDown fills whatever dropdown this field
    /// points at, so callers must set it to the right row first.
    /// </summary>
    DropDownList gddlQAS = null;
    SqlDataSource SqlDataSourceDDLQAS = null;
    SpineWorkFlow.QuestionSheet objQueSheet = null;
    LinkButton lnkFillQas = null;
    /// <summary>
    /// Row hidden field holding sheet id, transaction id, status and employee code joined with
    /// underscores, for example "7_103_1_55". GridView2_RowDataBound builds it, and the other
    /// handlers read its parts by index 0 to 3.
    /// </summary>
    HiddenField hdnSheetId_TransId_Status_EmpCode = null;
    /// <summary>
    /// Row hidden field holding category, mode, employee code and status joined with underscores,
    /// for example "4_2_55_2". btnConfirmNo_Click reads it to put back the value the user changed.
    /// </summary>
    HiddenField hdnCat_Mode_Emp_Status = null;
    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        // The labels keep their text through view state, so messages from an earlier postback are
        // cleared at the start of every request.
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        lblErrMsg0.Text = "";
        lblErrMsg1.Text = "";
        lblErrMsg2.Text = "";
        // First-request setup: access check, mode selection, grid binding. Every later postback
        // relies on the hidden fields set in this block.
        if (IsPostBack == false)
        {
            SpineEssData.SpineEssData ess = new SpineEssData.SpineEssData();
            // ValidateEssKey is given the module key from session, and the Recruitments flag it
            // sets decides access. Without it the request moves to the privilege page and the
            // return skips the rest of the setup.
            ess.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
            GridView1.PageSize = General.GridPageSize;
            //ValidateEssKey Validation
            if (ess.Recruitments == false)
            {
                Server.Transfer("~/privilege.aspx", false);
                return;
            }
            //ValidateEssKey Validation

            txtInterviewLink.Attributes.Add("onkeyup", "keyPressAccess('" + txtInterviewLink.ClientID + "')");

            // hdnHRCode becomes "0" for role 3 and the current employee code for role 15. If
            // neither role matches, the field keeps its markup value.
            if (General.ValidateRoleEmp(3))
            {
                hdnHRCode.Value = "0";
            }
            else if (General.ValidateRoleEmp(15))
            {
                hdnHRCode.Value = Convert.ToString(General.GetCurrentEmp());
            }

            // A missing intsch parameter is decoded from an empty string. Only the results "h" and
            // "e" are accepted below; any other value sends the request to the error page.
            hdnInterViewSch.Value = General.DecodeData(Convert.ToString(Request.QueryString["intsch"] == null ? "" : Request.QueryString["intsch"]));

            int EmpCode = General.GetCurrentEmp();
            // The two recruitment settings are stored in hidden fields, with null turned into "",
            // because objUserSetUp is not loaded again on postbacks while GridView1_RowDataBound
            // and the rating code still need these values.
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetRecrSett();
            hdnShowratingInterviewQAS.Value = Convert.ToString(objUserSetUp.ShowratingInterviewQAS == null ? "" : objUserSetUp.ShowratingInterviewQAS);
            hdnUpdateInterviewStatus.Value = Convert.ToString(objUserSetUp.UpdateInterviewStatus == null ? "" : objUserSetUp.UpdateInterviewStatus);
            // HR mode shows Menu1 and Menu2 for adding and deleting, and hides the accept and
            // reject buttons, which only apply to the employee view.
            if (hdnInterViewSch.Value == "h")
            {
                lblHeader.Text = "Interview Schedule - HR <span data-newfeature='407_472_240'></span>";
                General.ValidateRoleEmp("3,15");
                Menu1.Visible = true;
                Menu2.Visible = true;
                btnAccept.Visible = false;
                btnReject.Visible = false;
                IMtdNotes.Visible = false;

            }
            else if (hdnInterViewSch.Value == "e")
            {
                lblHeader.Text = "Interview Schedule";
                Menu1.Visible = false;
                Menu2.Visible = false;
                // In employee mode, accept, reject and the notes appear only when the
                // UpdateInterviewStatus setting is exactly "Y". The same test hides the checkbox
                // column in GridView1_RowDataBound.
                if (objUserSetUp.UpdateInterviewStatus == "Y")
                {
                    btnAccept.Visible = true;
                    btnReject.Visible = true;
                    IMtdNotes.Visible = true;
                }
                else
                {
                    btnAccept.Visible = false;
                    btnReject.Visible = false;
                    IMtdNotes.Visible = false;
                }
            }
            else
            {
                Server.Transfer("~/ErrorPage.aspx", false);
                return;
            }
            // The status list must be filled before emptyFill, because emptyFill only selects "2"
            // when drpIntStatus already has items.
            RecruitmentCommon.fillInterviewStatus(drpIntStatus);
            emptyFill();
            // FillGrid comes after hdnInterViewSch and hdnUpdateInterviewStatus are set, because
            // GridView1_RowDataBound reads both to choose column and link visibility.
            FillGrid();
            // The operator choice feeds FillGrid: "=" produces a starts-with LIKE filter and
            // "Like" a contains filter.
            drpOperator.Items.Add(new ListItem("=", "="));
            drpOperator.Items.Add(new ListItem("Contains", "Like"));
            MultiView1.ActiveViewIndex = 0;
            MultiView2.ActiveViewIndex = -1;
            // This runs after the mode branches, so the header finally shown comes from
            // GetMenuTitle with the mnusr request value, not from the texts set above.
            lblHeader.Text = General.GetMenuTitle(Request["mnusr"] == null ? "" : Request["mnusr"], "");

        }
        // lnkQAS_Click sets hdnFillQAS to "1" when it opens the question popup. On the next
        // postback this block reformats the rounds grid and copies the popup's total rating into
        // the matching row. Clearing the flag makes it run only once.
        if (hdnFillQAS.Value == "1")
        {
            formatGridData();
            hdnFillQAS.Value = "";

            if (hdnShowratingInterviewQAS.Value == "Y")
            {
                if (Convert.ToString(hdnTotalRating.Value == null ? "" : hdnTotalRating.Value) != "")
                {
                    // The rating text is split on ":" and its last piece kept, so "Total : 7.5"
                    // becomes "7.5". Text without a colon is kept whole.
                    string[] strSpitter = { ":" };
                    string[] strRating = hdnTotalRating.Value.Split(strSpitter, StringSplitOptions.RemoveEmptyEntries);


                    if (strRating.Length >= 1)
                    {
                        hdnTotalRating.Value = strRating[strRating.Length - 1].Trim();
                    }
                    double dblTotalScore = 0;

                    // Every round row is visited. The row whose transaction id, the second
                    // underscore part, equals hdnSelectedQASTransID gets the rating as its score.
                    foreach (GridViewRow row in GridView2.Rows)
                    {

                        string strSheetId_TransId_Status_EmpCode = "";

                        HtmlInputText txt0 = (HtmlInputText)row.FindControl("txtScore");
                        HiddenField hdndvalue = (HiddenField)row.FindControl("hdnSheetId_TransId_Status_EmpCode");


                        if (hdndvalue != null)
                        {
                            strSheetId_TransId_Status_EmpCode = hdndvalue.Value;
                        }

                        if (Convert.ToString(hdnSelectedQASTransID.Value == null ? "" : hdnSelectedQASTransID.Value) != "" && strSheetId_TransId_Status_EmpCode != "")
                        {

                            // Both sides pass through Val and then string conversion. lnkQAS_Click
                            // stores hdnSelectedQASTransID the same way, so "103" matches "103"
                            // even if one side had leading zeros.
                            if (Convert.ToString(hdnSelectedQASTransID.Value == null ? "" : hdnSelectedQASTransID.Value) == Convert.ToString(Microsoft.VisualBasic.Conversion.Val(strSheetId_TransId_Status_EmpCode.Split('_')[1])))
                            {
                                // The rating is written with two decimals, so "7.5" becomes
                                // "7.50". The startup script GetScoreTotal is registered for the
                                // client side.
                                txt0.Value = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(hdnTotalRating.Value));
                                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "CallMyFunction", "GetScoreTotal()", true);
                            }
                        }

                        // The total is rebuilt from every row's score box and written on each
                        // pass. After the loop the label holds the sum of all rows, for example
                        // 7.50 + 8 = 15.50.
                        dblTotalScore = dblTotalScore + (Conversion.Val(txt0.Value));
                        lblTotalScore.Text = String.Format("{0:0.00}", dblTotalScore);
                    }
                }
            }
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // txtJobHead and txtCandidate hold a name and an id joined by the shared split
            // characters. Element 0 is the name and element 1 the id. An empty box gives no
            // elements, the index fails, and the catch below redirects.
            string[] mSplitter = SpineCommon.GlobalFunctions.getSplitChar();

            // Location and link are limited to 255 characters after trimming. They are checked
            // before any database object is created, so an overlong value saves nothing.
            if (txtLocation.Text.Trim().Length > 255)
            {
                Message.ShowError_UP(this, "* Can not save Location too long.", "Error");
                return;
            }

            if (txtInterviewLink.Text.Trim().Length > 255)
            {
                Message.ShowError_UP(this, "* Can not save InterviewLink too long.", "Error");
                return;
            }

            objInt = new InterviewRound(Convert.ToString(Session["Provider"]));
            string[] strsplitJobHead = txtJobHead.Text.Split(mSplitter, StringSplitOptions.RemoveEmptyEntries);

            objInt.VacancyId = Convert.ToInt32(strsplitJobHead[1]);

            // A failed schedule check only blocks saving when it also sets ErrMsg. A false result
            // with an empty ErrMsg lets the save continue.
            if (!objInt.validateInterviewSchedule(objInt.VacancyId))
            {
                if (objInt.ErrMsg != "")
                {
                    Message.ShowError_UP(this, objInt.ErrMsg, "Error");
                    return;
                }
            }
            // hdnInterviewId is "0" after Add New or emptyFill and the row id after Edit, which is
            // how the save tells a new interview from an update.
            objInt.InterviewID = Convert.ToInt32(hdnInterviewId.Value);
            objInt.InterviewDt = Convert.ToDateTime(txtInterviewDt.Text);
            // The stored time takes the date part of txtInterviewDt and the hour, minute and
            // second of txtInterviewTime. The date in the time box is ignored.
            DateTime dt = new DateTime(objInt.InterviewDt.Year, objInt.InterviewDt.Month, objInt.InterviewDt.Day, Convert.ToDateTime(txtInterviewTime.Text).Hour, Convert.ToDateTime(txtInterviewTime.Text).Minute, Convert.ToDateTime(txtInterviewTime.Text).Second);
            objInt.InterviewTime = dt;
            string[] strsplitCandidate = txtCandidate.Text.Split(mSplitter, StringSplitOptions.RemoveEmptyEntries);
            objInt.CandidateID = Convert.ToInt32(strsplitCandidate[1]);
            objInt.Status = drpIntStatus.SelectedValue;
            objInt.EntryDt = System.DateTime.Now.Date;
            objInt.InterViewLocation = txtLocation.Text;
            objInt.InterviewLink = txtInterviewLink.Text.Trim();

            objInt.SaveInterviewMaster(Convert.ToString(strsplitJobHead[0] == null ? "" : strsplitJobHead[0]), Convert.ToString(strsplitCandidate[0] == null ? "" : strsplitCandidate[0]));

            // A failure inside SaveInterviewMaster comes back in objInt.ex and not as a throw. It
            // is stored in GlobalFunctions.gException before the redirect to the error page.
            if (objInt.ex != null)
            {
                GlobalFunctions.gException = objInt.ex;
                Response.Redirect("~/ErrorPage.aspx");
                return;
            }
            // Redirecting to the page's own decoded URL reloads it fresh on the list view.
            // Response.Redirect ends the request by throwing a ThreadAbortException, which is why
            // the catch ignores that message.
            Response.Redirect(HttpUtility.UrlDecode(Request.Url.AbsoluteUri));
        }
        catch (Exception ex)
        {
            // Only errors other than the redirect's thread abort send the user to the error page.
            // The exception is not stored in gException here.
            if (ex.Message != "Thread was being aborted.")
            {
                Response.Redirect("~/ErrorPage.aspx");
            }
        }

    }

    /// <summary>
    /// The header checkbox checks only rows whose first cell is enabled, so rows that
    /// GridView1_RowDataBound disabled for status Yes stay unchecked. Unchecking clears every row.
    /// The variable chkAll0 is reused for each row's chkItem.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;

        CheckBox chkAll0 = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (chkAll0.Checked)
        {
            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                chkAll0 = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (GridView1.Rows[i].Cells[0].Enabled)
                {
                    chkAll0.Checked = true;
                }
            }
        }
        else if (chkAll0.Checked == false)
        {
            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                chkAll0 = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                chkAll0.Checked = false;
            }
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        DropDownList drpList = null;
        try
        {
            // The form is reset first so that values from a previously opened interview do not
            // remain in either view.
            emptyFill();
            drpList = (DropDownList)GridView1.SelectedRow.FindControl("drpList");

            // hdnlinkSelected holds the ID recorded by the lnk*_Command handlers. Only
            // lnkEditSchedule opens the edit form; any other value, including empty, opens the
            // rounds view.
            if (hdnlinkSelected.Value == "lnkEditSchedule")
            {
                drpList.SelectedValue = "Edit";
            }
            else
            {
                drpList.SelectedValue = "List";
            }

            if (drpList != null)
            {
                if (drpList.Text == "Edit")
                {
                    // The Edit branch reads cells by the InterviewRound.I_* indexes, so the grid's
                    // column order must match those constants.
                    hdnInterviewId.Value = GridView1.SelectedRow.Cells[(int)InterviewRound.I_InterviewID].Text;
                    int cutAt = 0;
                    // The name cell was turned into "First Last-42<br/><a ...>View Details</a>"
                    // during row binding. The text before "<br" is the name without the link.
                    cutAt = GridView1.SelectedRow.Cells[(int)InterviewRound.I_CanName].Text.IndexOf("<br");
                    txtInterviewDt.Text = GlobalFunctions.FormatDate(GridView1.SelectedRow.Cells[(int)InterviewRound.I_InterviewTime].Text, 6);
                    txtInterviewTime.Text = GlobalFunctions.FormatDate(GridView1.SelectedRow.Cells[(int)InterviewRound.I_InterviewTime].Text, 108);
                    // A time whose first two characters have a value below 10 gets a leading zero,
                    // for example "9:15:00" becomes "09:15:00", because Val("9:") is 9.
                    if (txtInterviewTime.Text.Length > 0)
                    {
                        if ((Conversion.Val(txtInterviewTime.Text.Substring(0, 2)) < 10))
                        {
                            txtInterviewTime.Text = "0" + txtInterviewTime.Text;
                        }
                    }
                    // The candidate and vacancy boxes are rebuilt as "name-id" from the visible
                    // name and the hidden id cells.
                    txtCandidate.Text = (cutAt == 0 ? GridView1.SelectedRow.Cells[(int)InterviewRound.I_CanName].Text : GridView1.SelectedRow.Cells[(int)InterviewRound.I_CanName].Text.Remove(cutAt)) + "-" + GridView1.SelectedRow.Cells[(int)InterviewRound.I_CandidateID].Text;
                    txtJobHead.Text = GridView1.SelectedRow.Cells[(int)InterviewRound.I_JobHead].Text + "-" + GridView1.SelectedRow.Cells[(int)InterviewRound.I_VacancyId].Text;
                    // Row binding replaced the stored status "1" with "Yes". Here "Yes" maps back
                    // to "1", and everything else to "2".
                    drpIntStatus.Text = GridView1.SelectedRow.Cells[(int)InterviewRound.I_Status].Text == "Yes" ? "1" : "2";
                    txtLocation.Text = GridView1.SelectedRow.Cells[(int)InterviewRound.I_InterViewLocation].Text;
                    // The interview link is read from the row's hfInterviewLink hidden field,
                    // because the link column itself is hidden.
                    HiddenField hfInterviewLink = (HiddenField)GridView1.SelectedRow.FindControl("hfInterviewLink");
                    txtInterviewLink.Text = hfInterviewLink.Value.ToString();
                    MultiView1.ActiveViewIndex = 1;
                }
                else
                {
                    // The rounds view keeps the candidate id, location, link, name and vacancy
                    // head in hidden fields. btnSendMail_Click and btnSaveTrans_Click read them on
                    // later postbacks.
                    hdnInterviewId.Value = GridView1.SelectedRow.Cells[(int)InterviewRound.I_InterviewID].Text;
                    lblCandidate.Text = GridView1.SelectedRow.Cells[(int)InterviewRound.I_CanName].Text;
                    lblVacancy.Text = GridView1.SelectedRow.Cells[(int)InterviewRound.I_JobHead].Text + "-" + GridView1.SelectedRow.Cells[(int)InterviewRound.I_VacancyId].Text;
                    // The date cell holds date and time separated by "<br>" from row binding. The
                    // tag is replaced with a space for the label.
                    lblInterviewDt.Text = GridView1.SelectedRow.Cells[(int)InterviewRound.I_InterviewDt].Text.Replace("<br>", " ");
                    hdnInterViewLocation.Value = GridView1.SelectedRow.Cells[(int)InterviewRound.I_InterViewLocation].Text;
                    hdnCandiId.Value = GridView1.SelectedRow.Cells[(int)InterviewRound.I_CandidateID].Text;
                    hdnInterViewLink.Value = GridView1.SelectedRow.Cells[(int)InterviewRound.I_InterViewLink].Text;
                    if (GridView1.SelectedRow.Cells[(int)InterviewRound.I_Status].Text == "No")
                    {
                        lblStatus.Text = "No";
                    }
                    else
                    {
                        lblStatus.Text = "Yes";
                    }

                    // Splitting on "<br/>" drops the View Details link, so hdnCandidateName keeps
                    // only "First Last-42" for the HOD mail in btnSaveTrans_Click.
                    string[] mSplitter = { "<br/>" };

                    hdnCandidateName.Value = GridView1.SelectedRow.Cells[(int)InterviewRound.I_CanName].Text;
                    string[] canName = hdnCandidateName.Value.Split(mSplitter, StringSplitOptions.RemoveEmptyEntries);
                    if (canName.Length > 0)
                    {
                        hdnCandidateName.Value = canName[0];
                    }

                    //Candidate Name Take Which is Before Br Tag

                    hdnVacancyHead.Value = GridView1.SelectedRow.Cells[(int)InterviewRound.I_JobHead].Text;

                    #region "Check Pre Join Entry Done"

                    objInt = new InterviewRound(Convert.ToString(Session["Provider"]));

                    // Once pre-joining details exist, uploads, saving and Menu2 are disabled.
                    // hdnPreJoinEntryDone is set to "1" before GridView2 is bound below, so
                    // GridView2_RowDataBound can hide the attach and delete buttons.
                    if (objInt.CheckPreJoinEntry(Convert.ToInt32(Conversion.Val(GridView1.SelectedRow.Cells[(int)InterviewRound.I_CandidateID].Text))))
                    {
                        btnUpload.Enabled = false;
                        btnSaveTrans.Enabled = false;
                        Menu2.Enabled = false;
                        hdnPreJoinEntryDone.Value = "1";
                        lblNote.Visible = true;
                        lblNote.Text = "<b>Note * </b>: Candidate Pre Joinee Details are made, hence can not edit the details.";
                        lblNote.ForeColor = System.Drawing.Color.Maroon;
                    }

                    #endregion

                    else
                    {
                        // With interview status Yes, saving and uploading are disabled and the
                        // first two Menu2 items are turned off, while Menu2 itself stays enabled.
                        if (lblStatus.Text == "Yes")
                        {
                            btnUpload.Enabled = false;
                            btnSaveTrans.Enabled = false;
                            Menu2.Items[0].Enabled = false;
                            Menu2.Items[1].Enabled = false;
                            Menu2.Enabled = true;
                            hdnPreJoinEntryDone.Value = "0";
                            lblNote.Visible = true;
                            lblNote.Text = "<b>Note * </b>: Interview Status is Yes, hence can not edit the details.";
                            lblNote.ForeColor = System.Drawing.Color.Maroon;
                        }
                        else
                        {
                            btnUpload.Enabled = true;
                            btnSaveTrans.Enabled = true;
                            Menu2.Items[0].Enabled = true;
                            Menu2.Items[1].Enabled = true;
                            Menu2.Enabled = true;
                            hdnPreJoinEntryDone.Value = "0";
                            lblNote.Visible = false;
                            lblNote.Text = "";
                        }

                    }

                    // The data source is configured, bound and then reformatted in this order.
                    // formatGridData works on the bound rows, so it cannot run before DataBind.
                    InterviewRoundTransList();
                    GridView2.DataBind();
                    formatGridData();
                    MultiView1.ActiveViewIndex = 2;
                }
                // Both branches disable imgEmp and imgEmp0. Only Menu1's Add New turns them back
                // on.
                imgEmp.Enabled = false;
                imgEmp0.Enabled = false;
            }
        }
        catch (Exception ex)
        {
            // The exception is stored in gException for the error page before redirecting.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {

        StringBuilder strFilename = new StringBuilder();
        // Row index -1 marks the header (and any non-data row). Data rows have an index of 0 or
        // more.
        if (e.Row.RowIndex == -1)
        {
            // In employee mode the checkbox column is shown only when the UpdateInterviewStatus
            // setting is "Y", matching the visibility of the accept and reject buttons.
            if (hdnInterViewSch.Value == "e")
            {
                if (Convert.ToString(hdnUpdateInterviewStatus.Value == null ? "" : hdnUpdateInterviewStatus.Value) == "Y")
                {
                    e.Row.Cells[0].Visible = true;
                }
                else
                {
                    e.Row.Cells[0].Visible = false;
                }
            }
            // The search field list is built from the header only while it is empty, so the first
            // binding fills it and later bindings keep the list restored from view state.
            if (cboFields.Items.Count == 0)
            {
                // Each recognised column name is inserted at a fixed position with the column name
                // as its value. FillGrid uses that value as the filter field and
                // cboFields_SelectedIndexChanged as the sort expression.
                var loopTo = e.Row.Cells.Count - 1;
                for (int i = 0; i <= loopTo; i++)
                {
                    // "&nbsp;" is what an empty header cell contains, so such cells are skipped.
                    if ((e.Row.Cells[i].Text != "&nbsp;"))
                    {
                        switch (e.Row.Cells[i].Text.ToLower())
                        {
                            case "canname":
                                {
                                    cboFields.Items.Insert(0, "First Name");
                                    cboFields.Items[0].Value = "canname";
                                    break;
                                }
                            case "canlastname":
                                {
                                    cboFields.Items.Insert(1, "Last Name");
                                    cboFields.Items[1].Value = "canlastname";
                                    break;
                                }

                            case "interviewdt":
                                {
                                    cboFields.Items.Insert(2, "Iterview Dt.");
                                    cboFields.Items[2].Value = "interviewdt";
                                    break;
                                }

                            case "jobhead":
                                {
                                    cboFields.Items.Insert(3, "Vacancy For");
                                    cboFields.Items[3].Value = "jobhead";
                                    break;
                                }

                            case "designame":
                                {
                                    cboFields.Items.Insert(4, "Designation");
                                    cboFields.Items[4].Value = "designame";
                                    break;
                                }

                            case "status":
                                {
                                    cboFields.Items.Insert(5, "Status");
                                    cboFields.Items[5].Value = "status";
                                    break;
                                }
                            case "entrydt":
                                {
                                    cboFields.Items.Insert(6, "Entry Dt.");
                                    cboFields.Items[6].Value = "entrydt";
                                    break;
                                }

                            case "interviewlocation":
                                {
                                    cboFields.Items.Insert(7, "Location");
                                    cboFields.Items[7].Value = "interviewlocation";
                                    break;
                                }
                            case "interviewlink":
                                {
                                    e.Row.Cells[(int)InterviewRound.I_InterViewLink].Visible = false;
                                    break;
                                }
                        }
                    }
                }
            }
            {
                // This pass runs on every header binding. It replaces raw column names with
                // captions and hides the id, time, last name, resume and link columns.
                var loopTo1 = e.Row.Cells.Count - 1;
                for (int i = 0; i <= loopTo1; i++)
                {
                    switch (e.Row.Cells[i].Text.ToLower())
                    {
                        case "canname":
                            {
                                e.Row.Cells[i].Text = "Candidate Name";
                                break;
                            }
                        case "canlastname":
                            {
                                e.Row.Cells[i].Visible = false;
                                break;
                            }
                        case "interviewdt":
                            {
                                e.Row.Cells[i].Text = "Interview Dt.";
                                e.Row.Width = new Unit(10, UnitType.Percentage);
                                break;
                            }
                        case "interviewtime":
                            {
                                e.Row.Cells[i].Visible = false;
                                break;
                            }

                        case "jobhead":
                            {
                                e.Row.Cells[i].Text = "Vacancy For";
                                e.Row.Width = new Unit(20, UnitType.Percentage);
                                break;
                            }

                        case "designame":
                            {
                                e.Row.Cells[i].Text = "Designation";
                                e.Row.Width = new Unit(30, UnitType.Percentage);
                                break;
                            }

                        case "status":
                            {
                                e.Row.Cells[i].Text = "Status";
                                e.Row.Width = new Unit(8, UnitType.Percentage);
                                break;
                            }

                        case "entrydt":
                            {
                                e.Row.Cells[i].Text = "Entry Dt.";
                                e.Row.Width = new Unit(12, UnitType.Percentage);
                                break;
                            }

                        case "interviewlocation":
                            {
                                e.Row.Cells[i].Text = "Location";
                                e.Row.Width = new Unit(20, UnitType.Percentage);
                                break;
                            }

                        case "candidateid":
                        case "vacancyid":
                        case "desigid":
                        case "interviewid":
                        case "resumefile":
                            {
                                e.Row.Cells[i].Visible = false;
                                break;
                            }

                        case "interviewlink":
                            {
                                e.Row.Cells[i].Visible = false;
                                break;
                            }
                    }
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // Each data row has its own link buttons from the template. The shared fields point at
            // the current row's buttons while the visibility rules are applied.
            lnkInterView = (LinkButton)e.Row.FindControl("lnkInterView");
            lnkEditSchedule = (LinkButton)e.Row.FindControl("lnkEditSchedule");
            lnkEditRound = (LinkButton)e.Row.FindControl("lnkEditRound");
            lnkSendEmail = (LinkButton)e.Row.FindControl("lnkSendEmail");

            // Employee mode shows only the interview link. HR mode shows edit schedule, edit round
            // and send email instead.
            if (hdnInterViewSch.Value == "e")
            {
                if (Convert.ToString(hdnUpdateInterviewStatus.Value == null ? "" : hdnUpdateInterviewStatus.Value) == "Y")
                {
                    e.Row.Cells[0].Visible = true;
                }
                else
                {
                    e.Row.Cells[0].Visible = false;
                }
                lnkInterView.Visible = true;
                lnkEditSchedule.Visible = false;
                lnkEditRound.Visible = false;
                lnkSendEmail.Visible = false;
            }
            else if (hdnInterViewSch.Value == "h")
            {
                lnkInterView.Visible = false;
                lnkEditSchedule.Visible = true;
                lnkEditRound.Visible = true;

                lnkSendEmail.Visible = true;
            }


            e.Row.Cells[0].Width = 5;
            e.Row.Cells[1].Width = 5;
            // The name cell becomes "first last-candidateId" and then gets a View Details link
            // calling ShowCanDetails with the candidate id. For example "First", "Last" and 42
            // give "First Last-42<br/><a ...>View Details</a>".
            e.Row.Cells[(int)InterviewRound.I_CanName].Text = e.Row.Cells[(int)InterviewRound.I_CanName].Text + " " + e.Row.Cells[(int)InterviewRound.I_CanLastName].Text + "-" + e.Row.Cells[(int)InterviewRound.I_CandidateID].Text;
            e.Row.Cells[(int)InterviewRound.I_CanName].Text = e.Row.Cells[(int)InterviewRound.I_CanName].Text + "<br/><a href='#' class='canA' onclick='ShowCanDetails(" + e.Row.Cells[(int)InterviewRound.I_CandidateID].Text + ")'>View Details</a>";
            // Date and time are merged into one cell with " <br>". The list view's label later
            // turns the tag into a space.
            e.Row.Cells[(int)InterviewRound.I_InterviewDt].Text = GlobalFunctions.FormatDate(e.Row.Cells[(int)InterviewRound.I_InterviewDt].Text, 6) + " <br>" + GlobalFunctions.FormatTime(e.Row.Cells[(int)InterviewRound.I_InterviewTime].Text, 108);
            e.Row.Cells[(int)InterviewRound.I_EntryDt].Text = GlobalFunctions.FormatDate(e.Row.Cells[(int)InterviewRound.I_EntryDt].Text, 6);
            // HtmlDecode turns an empty cell's "&nbsp;" into a non-breaking space, which Trim
            // removes, so the edit form later receives an empty location.
            e.Row.Cells[(int)InterviewRound.I_InterViewLocation].Text = Server.HtmlDecode(e.Row.Cells[(int)InterviewRound.I_InterViewLocation].Text).Trim();

            // Stored status "1" is shown as "Yes". The checkbox cell is disabled, so the
            // select-all and status actions cannot pick the row, and the mail link is hidden. Any
            // other value shows "No", and HR mode keeps the mail link.
            if (e.Row.Cells[(int)InterviewRound.I_Status].Text == "1")
            {
                e.Row.Cells[(int)InterviewRound.I_Status].Text = "Yes";
                e.Row.Cells[0].Enabled = false;
                lnkSendEmail.Visible = false;
            }
            else
            {
                e.Row.Cells[(int)InterviewRound.I_Status].Text = "No";
                if (hdnInterViewSch.Value == "h")
                {
                    lnkSendEmail.Visible = true;
                }
            }
            // These columns are hidden from display, but their text is still read by index
            // elsewhere, for example I_InterviewID in ReturnSelecteID and I_VacancyId in
            // UpdateInterViewersStatus.
            e.Row.Cells[(int)InterviewRound.I_CanLastName].Visible = false;
            e.Row.Cells[(int)InterviewRound.I_InterviewTime].Visible = false;
            e.Row.Cells[(int)InterviewRound.I_CandidateID].Visible = false;
            e.Row.Cells[(int)InterviewRound.I_VacancyId].Visible = false;
            e.Row.Cells[(int)InterviewRound.I_DesigId].Visible = false;
            e.Row.Cells[(int)InterviewRound.I_InterviewID].Visible = false;
            e.Row.Cells[(int)InterviewRound.I_ResumeFile].Visible = false;
            e.Row.Cells[(int)InterviewRound.I_InterViewLink].Visible = false;
            gLink = (HyperLink)e.Row.FindControl("HyperLink1");

            // The resume link points at fdm.aspx with the encoded path and name. It is built only
            // when the cell is not "&nbsp;" and the file exists under Recr_DocPath; otherwise the
            // link reads "N.A".
            string strResumeFile;
            strResumeFile = Server.HtmlDecode(e.Row.Cells[(int)InterviewRound.I_ResumeFile].Text);

            if (e.Row.Cells[(int)InterviewRound.I_ResumeFile].Text != "&nbsp;")
            {
                if (General.CheckFileExists(General.GetUserDataPath(Recr_DocPath, strResumeFile)))
                {
                    strFilename.Remove(0, strFilename.Length);
                    strFilename.Append("~/fdm.aspx?fpath=");
                    strFilename.Append(General.EncodeData((Recr_DocPath + strResumeFile)));
                    strFilename.Append("&fname=");
                    strFilename.Append(General.EncodeData(Convert.ToString(strResumeFile)));
                    gLink.NavigateUrl = strFilename.ToString();
                    gLink.Text = "Resume";
                    gLink.Visible = true;
                }
                else
                {
                    gLink.Text = "N.A";
                }
            }
            else
            {
                gLink.Text = "N.A";
            }
            // Outside HR mode, the row's drpList loses its Edit item and cell 2 is disabled, so a
            // row there can only be opened in the rounds view.
            if (hdnInterViewSch.Value != "h")
            {
                gdrpEdit = (DropDownList)e.Row.FindControl("drpList");
                gdrpEdit.Items.Remove("Edit");
                e.Row.Cells[2].Enabled = false;
            }
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // An empty result still binds the grid. The info message tells the user there is nothing
        // to show.
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Visible = true;
            Message.ShowInfo_UP(this, "No details available", "Info");
        }

    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Add New resets the form and sets hdnInterviewId to "0", which btnSave_Click treats as a
        // new interview. It also re-enables the two image buttons disabled after a row selection.
        if (e.Item.Text.Trim() == "Add New")
        {
            emptyFill();
            hdnInterviewId.Value = "0";
            imgEmp.Enabled = true;
            imgEmp0.Enabled = true;
            MultiView1.ActiveViewIndex = 1;


        }


        else if (e.Item.Text.Trim() == "Delete")
        {
            string strErrMsg = "";
            objInt = new InterviewRound(Convert.ToString(Session["Provider"]));
            // ReturnSelecteID returns ids such as "12,15," with a trailing comma, or "" after
            // showing its own message when nothing is checked. An empty strErrMsg means success
            // and triggers a rebind.
            objInt.DeleteInterviewMast(ReturnSelecteID(), ref strErrMsg);
            if ((strErrMsg == ""))
            {
                FillGrid();
            }
            else
            {
                Message.ShowError_UP(this, strErrMsg, "Error");
            }
        }
        else if (e.Item.Value.Trim() == "Filter Data")
        {
            // The menu text with its leading space acts as a toggle state. Showing the filter
            // switches MultiView2 on; hiding it also clears the search box and rebinds unfiltered.
            if (Menu3.Items[0].Text == " Filter Data")
            {
                MultiView2.ActiveViewIndex = 0;
                Menu3.Items[0].Text = " Hide Filter";
            }
            else if (Menu3.Items[0].Text == " Hide Filter")
            {
                MultiView2.ActiveViewIndex = -1;
                Menu3.Items[0].Text = " Filter Data";
                txtSearch.Text = string.Empty;
                FillGrid();
            }
        }
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    private void InterviewMastList(InterviewRound objInt)
    {
        // HR mode passes 0 as the employee filter; every other mode passes the logged-in
        // employee's code. FillInterviewMast configures SqlDataSource1 through the ref parameter
        // and does not bind the grid.
        int mEmp = 0;
        if (hdnInterViewSch.Value == "h")
        {
            mEmp = 0;
        }
        else
        {
            mEmp = General.GetCurrentEmp();
        }
        objInt.FillInterviewMast(mEmp, ref SqlDataSource1, Convert.ToString(Session["Provider"]));
    }

    /// <summary>
    /// Configures SqlDataSource4 for the rounds of the interview in hdnInterviewId, with the same
    /// employee rule as InterviewMastList. Callers bind GridView2 afterwards.
    /// </summary>
    private void InterviewRoundTransList()
    {
        int mEmp = 0;
        objInt = new InterviewRound(Convert.ToString(Session["Provider"]));
        if (hdnInterViewSch.Value == "h")
        {
            mEmp = 0;
        }
        else
        {
            mEmp = General.GetCurrentEmp();
        }

        objInt.FillInterviewRoundTrans(mEmp, hdnInterviewId.Value, ref SqlDataSource4, Convert.ToString(Session["Provider"]));
        DataSourceSelectArguments args = new DataSourceSelectArguments();
        DataView dv = (DataView)SqlDataSource4.Select(args);
        System.Data.DataTable MsgRecipients = dv.ToTable();
    }



    #region "Functions"

    /// <summary>
    /// Joins the I_InterviewID cell of every checked row, each followed by a comma, for example
    /// "12,15,". With nothing checked it shows an info message and returns "".
    /// </summary>
    private string ReturnSelecteID()
    {
        CheckBox chk;
        string strtext = "";
        bool flglnk = false;

        for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
        {
            chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chk.Checked == true)
            {
                flglnk = true;
                strtext = strtext + GridView1.Rows[i].Cells[(int)InterviewRound.I_InterviewID].Text + ",";
            }
        }
        if (flglnk == false)
        {
            Message.ShowInfo_UP(this, "Please select a record.", "Info");
        }
        return strtext;
    }
    /// <summary>
    /// Collects the transaction ids of checked round rows, for example "31,32,", for Menu2's
    /// delete. Before returning, it removes each checked row's attached files named in the
    /// data-propname attributes of lnkDoc1 to lnkDoc3.
    /// </summary>
    private string ReturnTransID()
    {
        try
        {
            CheckBox chk;
            int i;
            string strtext = "";

            for (i = 0; i <= GridView2.Rows.Count - 1; i++)
            {
                chk = (CheckBox)GridView2.Rows[i].FindControl("chkItem0");
                if (chk.Checked == true)
                {
                    HyperLink doc1 = null;
                    HyperLink doc2 = null;
                    HyperLink doc3 = null;
                    string strfilename = string.Empty;

                    doc1 = (HyperLink)GridView2.Rows[i].FindControl("lnkDoc1");
                    doc2 = (HyperLink)GridView2.Rows[i].FindControl("lnkDoc2");
                    doc3 = (HyperLink)GridView2.Rows[i].FindControl("lnkDoc3");
                    if (doc1 != null && doc2 != null && doc3 != null)
                    {
                        strfilename = Convert.ToString(doc1.Attributes["data-propname"] == null ? "" : doc1.Attributes["data-propname"]);

                        if (strfilename.Trim() != string.Empty)
                        {
                            String strErrorFileDel = string.Empty;
                            // A failed file removal is reported, but the loop goes on, so the
                            // other files and the remaining rows are still processed.
                            if (General.CheckFileExists_Delete(General.GetUserDataPath(Recr_InterviewDocPath, strfilename), ref strErrorFileDel) == false)
                            {
                                Message.ShowError_UP(this, strErrorFileDel, "Error");
                            }
                        }

                        strfilename = Convert.ToString(doc2.Attributes["data-propname"] == null ? "" : doc2.Attributes["data-propname"]);
                        if (strfilename.Trim() != string.Empty)
                        {
                            String strErrorFileDel = string.Empty;
                            if (General.CheckFileExists_Delete(General.GetUserDataPath(Recr_InterviewDocPath, strfilename), ref strErrorFileDel) == false)
                            {
                                Message.ShowError_UP(this, strErrorFileDel, "Error");
                            }
                        }

                        strfilename = Convert.ToString(doc3.Attributes["data-propname"] == null ? "" : doc3.Attributes["data-propname"]);
                        if (strfilename.Trim() != string.Empty)
                        {
                            String strErrorFileDel = string.Empty;
                            if (General.CheckFileExists_Delete(General.GetUserDataPath(Recr_InterviewDocPath, strfilename), ref strErrorFileDel) == false)
                            {
                                Message.ShowError_UP(this, strErrorFileDel, "Error");
                            }
                        }
                    }

                    strtext = strtext + GridView2.Rows[i].Cells[(int)InterviewRound.IT_TransId].Text + ",";
                }
            }
            return strtext;
        }
        catch (Exception ex)
        {

            // Any exception yields "", which Menu2 reports as no records to delete.
            return "";
        }
    }

    private void emptyFill()
    {
        // DateTime.Today has a time of day of zero, so the time box starts from midnight,
        // formatted like the other time boxes.
        txtInterviewDt.Text = GlobalFunctions.FormatDate(DateTime.Today.Date, 6);
        txtInterviewTime.Text = GlobalFunctions.FormatTime(DateTime.Today.TimeOfDay.ToString(), 108);
        hdnCandidateId.Value = "";
        hdnVacancyId.Value = "";
        txtJobHead.Text = "";
        txtCandidate.Text = "";
        // "0" marks the form as a new interview for btnSave_Click.
        hdnInterviewId.Value = "0";

        if (drpIntStatus.Items.Count > 0)
        {
            // Status "2" is the value that row binding displays as "No".
            drpIntStatus.Text = "2";
        }
        hdnVacancyHead.Value = "";
        hdnCandidateName.Value = "";
        txtLocation.Text = "";
        txtInterviewLink.Text = "";
    }


    #endregion

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET accepts a page theme only during PreInit, so it is applied here before any
        // controls load.
        Page.Theme = General.LoadTheme();
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        FillGrid();
        // The filter is cleared and the grid rebound before sorting. The sort expression is the
        // column name stored as the item's value when the header filled cboFields.
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    protected void hdnVacancyId_ValueChanged(object sender, EventArgs e)
    {
        // The hidden field receives a name and id joined by the shared split characters. The text
        // box shows the whole value, and the id part (index 1) goes to hdnVacReqField. An empty
        // value clears it.
        txtJobHead.Text = hdnVacancyId.Value;
        if (hdnVacancyId.Value != "")
        {
            string[] mSplitter = SpineCommon.GlobalFunctions.getSplitChar();
            string[] strsplitVac_ID = hdnVacancyId.Value.Split(mSplitter, StringSplitOptions.RemoveEmptyEntries);
            hdnVacReqField.Value = Convert.ToString(strsplitVac_ID[1]);
        }
        else
        {
            hdnVacReqField.Value = "";
        }
    }

    protected void hdnCandidateId_ValueChanged(object sender, EventArgs e)
    {
        txtCandidate.Text = hdnCandidateId.Value;
    }
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        // Each bind of the rounds grid reconfigures SqlDataSource2 with panel categories and then
        // recomputes the total score from the bound rows.
        objPanelCategory = new InterviewPanelCategory(Convert.ToString(Session["Provider"]));
        objPanelCategory.FillInterviewPanelCategory(ref SqlDataSource2, Convert.ToString(Session["Provider"]));
        TotalScore();
    }
    protected void GridView2_PageIndexChanged(object sender, EventArgs e)
    {
        // Only the data source is reconfigured here; the grid's own paging rebind shows the new
        // page.
        InterviewRoundTransList();
    }
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {

        CheckBox chk;
        SqlDataSource SqlDataSourcePanel = null;
        // In the header, cell 11 (the QAS column), every cell from 12 on and the last cell are
        // hidden. Outside HR mode, cell 11 is still captioned "Fill QAS".
        if (e.Row.RowIndex == -1)
        {
            for (int i = 12; i <= e.Row.Cells.Count - 1; i++)
            {
                e.Row.Cells[i].Visible = false;

            }
            if ((hdnInterViewSch.Value != "h"))
            {
                e.Row.Cells[11].Text = "Fill QAS";
            }

            e.Row.Cells[11].Visible = false;
            e.Row.Cells[e.Row.Cells.Count - 1].Visible = false;
        }

        else if (e.Row.RowIndex > -1)
        {

            // Each data row gets its own data source listing panel members for that row's category
            // and mode. The mode cell goes through Val and then a byte conversion, so a blank cell
            // gives mode 0.
            SqlDataSourcePanel = new SqlDataSource();
            objPanel = new InterviewPanel(Convert.ToString(Session["Provider"]));
            objPanel.FillInterviewPanel(e.Row.Cells[(int)InterviewRound.IT_PanelCatID].Text, ref SqlDataSourcePanel, Convert.ToString(Session["Provider"]), Convert.ToByte(Conversion.Val(e.Row.Cells[(int)InterviewRound.IT_IntMode].Text)));

            gdrpEmpCode = (DropDownList)e.Row.FindControl("drpEmpName");
            gdrpEmpCode.DataSource = SqlDataSourcePanel;
            gdrpEmpCode.DataTextField = "Emp_name";
            gdrpEmpCode.DataValueField = "emp_code";
            gdrpEmpCode.DataBind();
            // Setting Text selects the stored interviewer when that code is in the bound list.
            gdrpEmpCode.Text = e.Row.Cells[(int)InterviewRound.IT_emp_code].Text;

            gtxtDate = (TextBox)e.Row.FindControl("txtDt");
            gtxtDate.Text = GlobalFunctions.FormatDate(e.Row.Cells[(int)InterviewRound.IT_RoundDt].Text, 6);

            gtxtTime = (HtmlInputText)e.Row.FindControl("txtTime");
            gtxtTime.Value = GlobalFunctions.FormatDate(e.Row.Cells[(int)InterviewRound.IT_RoundTime].Text, 108);

            gtxtScore = (HtmlInputText)e.Row.FindControl("txtScore");
            // The stored score cell is converted as a number and written with two decimals through
            // Numeric_Lostfocus.
            gtxtScore.Value = GlobalFunctions.Numeric_Lostfocus(Convert.ToDouble(e.Row.Cells[(int)InterviewRound.IT_IntScore].Text), 2);

            gtxtRemark = (TextBox)e.Row.FindControl("txtRemark");
            gtxtRemark.Attributes.Add("onkeyup", "keyPress('" + gtxtRemark.ClientID + "')");
            // An empty remark cell contains "&nbsp;", which must not reach the text box as literal
            // text.
            if (e.Row.Cells[(int)InterviewRound.IT_IntRemark].Text == "&nbsp;")
            {
                gtxtRemark.Text = "";
            }
            else
            {
                gtxtRemark.Text = e.Row.Cells[(int)InterviewRound.IT_IntRemark].Text;
            }

            gdrpCategoryId = (DropDownList)e.Row.FindControl("dpCategory");
            gdrpCategoryId.Text = e.Row.Cells[(int)InterviewRound.IT_PanelCatID].Text;

            gdrpMode = (DropDownList)e.Row.FindControl("drpMode");
            gdrpMode.Text = e.Row.Cells[(int)InterviewRound.IT_IntMode].Text;

            gdrpRecommendVal = (DropDownList)e.Row.FindControl("drpRecommendation");
            gdrpRecommendVal.Text = e.Row.Cells[(int)InterviewRound.IT_RecommendVal].Text;

            // Category and mode changes call the client function setrowid with this row's index.
            // SetInterviewer later works on the row number found in hdnRowID.
            gdrpCategoryId.Attributes.Add("onchange", "setrowid(" + e.Row.RowIndex + ")");
            gdrpMode.Attributes.Add("onchange", "setrowid(" + e.Row.RowIndex + ")");


            gdrpStatus = (DropDownList)e.Row.FindControl("drpStatus");
            // The status dropdown is set only for the stored values "1" and "2". Any other value
            // leaves the template's default selection.
            if (e.Row.Cells[(int)InterviewRound.IT_IntStatus].Text == "1" | e.Row.Cells[(int)InterviewRound.IT_IntStatus].Text == "2")
            {
                gdrpStatus.SelectedValue = e.Row.Cells[(int)InterviewRound.IT_IntStatus].Text;
            }

            chk = (CheckBox)e.Row.FindControl("chkItem0");

            // Common rounds ("Y") get a disabled checkbox and first cell, so chkAll0 skips them
            // and they cannot be picked for deletion.
            if (e.Row.Cells[(int)InterviewRound.IT_CommonRound].Text == "Y")
            {
                chk.Enabled = false;
                e.Row.Cells[0].Enabled = false;
            }
            else
            {
                chk.Enabled = true;
                e.Row.Cells[0].Enabled = true;
            }

            // In send-email mode, every row whose status is not "1" is enabled again, overriding
            // the common-round lock so it can be chosen as a mail recipient.
            if (hdnlinkSelected.Value == "lnkSendEmail" && e.Row.Cells[(int)InterviewRound.IT_IntStatus].Text != "1")
            {
                chk.Enabled = true;
                e.Row.Cells[0].Enabled = true;
            }

            // The raw data columns are hidden, but btnSaveTrans_Click still reads IT_CommonRound
            // and IT_TransId from these cells.
            e.Row.Cells[(int)InterviewRound.IT_CommonRound].Visible = false;
            e.Row.Cells[(int)InterviewRound.IT_emp_code].Visible = false;
            e.Row.Cells[(int)InterviewRound.IT_Emp_name].Visible = false;
            e.Row.Cells[(int)InterviewRound.IT_InterviewID].Visible = false;
            e.Row.Cells[(int)InterviewRound.IT_IntMode].Visible = false;
            e.Row.Cells[(int)InterviewRound.IT_IntRemark].Visible = false;
            e.Row.Cells[(int)InterviewRound.IT_IntScore].Visible = false;
            e.Row.Cells[(int)InterviewRound.IT_IntStatus].Visible = false;
            e.Row.Cells[(int)InterviewRound.IT_PanelCatID].Visible = false;
            e.Row.Cells[(int)InterviewRound.IT_PanelCatName].Visible = false;
            e.Row.Cells[(int)InterviewRound.IT_RoundDt].Visible = false;
            e.Row.Cells[(int)InterviewRound.IT_RoundTime].Visible = false;
            e.Row.Cells[(int)InterviewRound.IT_TransId].Visible = false;
            e.Row.Cells[(int)InterviewRound.IT_RecommendVal].Visible = false;



            ImageButton btnImgAttach = null;

            HyperLink lnkDoc1 = null, lnkDoc2 = null, lnkDoc3 = null;
            ImageButton imgDelFile1 = null, imgDelFile2 = null, imgDelFile3 = null;

            btnImgAttach = (ImageButton)e.Row.FindControl("imgAttachDoc");
            Panel pnlAttachDoc = (Panel)e.Row.FindControl("pnlAttachDoc");

            lblQASAttch = (Label)e.Row.FindControl("lblQASAttch");

            lnkDoc1 = (HyperLink)e.Row.FindControl("lnkDoc1");
            lnkDoc2 = (HyperLink)e.Row.FindControl("lnkDoc2");
            lnkDoc3 = (HyperLink)e.Row.FindControl("lnkDoc3");

            imgDelFile1 = (ImageButton)e.Row.FindControl("imgDelFile1");
            imgDelFile2 = (ImageButton)e.Row.FindControl("imgDelFile2");
            imgDelFile3 = (ImageButton)e.Row.FindControl("imgDelFile3");

            // The three attachment slots are filled from the stored names after HtmlDecode and
            // Trim, so an "&nbsp;" cell counts as empty and hides that link. When all three slots
            // are taken, the attach button and panel disappear.
            if (btnImgAttach != null && lnkDoc1 != null && lnkDoc2 != null && lnkDoc3 != null && imgDelFile1 != null && imgDelFile2 != null && imgDelFile3 != null)
            {
                ShowDocLink(lnkDoc1, imgDelFile1, Server.HtmlDecode(e.Row.Cells[(int)InterviewRound.IT_AttachDoc1].Text).Trim(), Convert.ToString(e.Row.RowIndex), "1");
                ShowDocLink(lnkDoc2, imgDelFile2, Server.HtmlDecode(e.Row.Cells[(int)InterviewRound.IT_AttachDoc2].Text).Trim(), Convert.ToString(e.Row.RowIndex), "2");
                ShowDocLink(lnkDoc3, imgDelFile3, Server.HtmlDecode(e.Row.Cells[(int)InterviewRound.IT_AttachDoc3].Text).Trim(), Convert.ToString(e.Row.RowIndex), "3");

                if (lnkDoc1.Text.Trim() != string.Empty && lnkDoc2.Text.Trim() != string.Empty && lnkDoc3.Text.Trim() != string.Empty)
                {
                    btnImgAttach.Visible = false;
                    pnlAttachDoc.Visible = false;
                }
            }
            // After a pre-joining entry exists, attachments can still be opened but not added or
            // removed.
            if (hdnPreJoinEntryDone.Value == "1")
            {
                imgDelFile1.Visible = false;
                imgDelFile2.Visible = false;
                imgDelFile3.Visible = false;
                btnImgAttach.Visible = false;
            }
            e.Row.Cells[(int)InterviewRound.IT_AttachDoc1].Visible = false;
            e.Row.Cells[(int)InterviewRound.IT_AttachDoc2].Visible = false;
            e.Row.Cells[(int)InterviewRound.IT_AttachDoc3].Visible = false;

            // Outside HR mode, cells 3 to 5 are disabled, so an interviewer can only change the
            // other round fields.
            if (hdnInterViewSch.Value != "h")
            {
                e.Row.Cells[3].Enabled = false;
                e.Row.Cells[4].Enabled = false;
                e.Row.Cells[5].Enabled = false;
            }
            else
            {
                e.Row.Cells[3].Enabled = true;
                e.Row.Cells[4].Enabled = true;
                e.Row.Cells[5].Enabled = true;
            }

            gddlQAS = (DropDownList)e.Row.Cells[11].FindControl("ddlQas");
            lnkFillQas = (LinkButton)e.Row.Cells[11].FindControl("lnkFillQAS");
            hdnSheetId_TransId_Status_EmpCode = (HiddenField)e.Row.FindControl("hdnSheetId_TransId_Status_EmpCode");
            hdnCat_Mode_Emp_Status = (HiddenField)e.Row.FindControl("hdnCat_Mode_Emp_Status");


            // The row's QAS dropdown is filled and then set to the stored sheet id. The
            // FindByValue check keeps the blank selection when that sheet is not in the list.
            if (gddlQAS != null)
            {
                FillQASDropDown();

                if (Server.HtmlDecode(e.Row.Cells[(int)InterviewRound.IT_AttachQAS].Text).Trim() != "")
                {
                    ListItem sel = gddlQAS.Items.FindByValue(Server.HtmlDecode(e.Row.Cells[(int)InterviewRound.IT_AttachQAS].Text).Trim());
                    if (sel != null)
                    {
                        gddlQAS.SelectedValue = Server.HtmlDecode(e.Row.Cells[(int)InterviewRound.IT_AttachQAS].Text).Trim();
                    }

                }


                // Outside HR mode, a row without a sheet id in its last cell shows "QAS not
                // available!" instead of the fill link.
                if ((hdnInterViewSch.Value != "h"))
                {
                    if (Server.HtmlDecode(e.Row.Cells[e.Row.Cells.Count - 1].Text).Trim() == "")
                    {
                        lnkFillQas.Visible = false;
                        lnkFillQas.Style.Add("display", "none");
                        e.Row.Cells[11].Text = "QAS not available!";
                        lblQASAttch.Text = "QAS not available!";
                    }
                }




                if (hdnSheetId_TransId_Status_EmpCode != null)
                {
                    if (Server.HtmlDecode(e.Row.Cells[e.Row.Cells.Count - 1].Text).Trim() != "")
                    {
                        // The last cell is the sheet id and the cell five from the end is the
                        // transaction id, followed by the selected status and interviewer. This
                        // gives, for example, "7_103_1_55", which later code splits by position.
                        hdnSheetId_TransId_Status_EmpCode.Value = e.Row.Cells[e.Row.Cells.Count - 1].Text + "_" + e.Row.Cells[e.Row.Cells.Count - 5].Text + "_" + gdrpStatus.SelectedValue + "_" + gdrpEmpCode.SelectedValue;
                        // Category, mode, interviewer and status are saved in the same order
                        // btnConfirmNo_Click expects, for example "4_2_55_2".
                        hdnCat_Mode_Emp_Status.Value = e.Row.Cells[(int)InterviewRound.IT_PanelCatID].Text + "_" + gdrpMode.SelectedValue + "_" + gdrpEmpCode.SelectedValue + "_" + gdrpStatus.SelectedValue;
                    }
                }
            }
            e.Row.Cells[12].Visible = false;
            e.Row.Cells[e.Row.Cells.Count - 1].Visible = false;

        }
    }

    private void FillQASDropDown()
    {
        // The caller must have pointed gddlQAS at the target row. The selection is cleared before
        // rebinding, so the old selected value is not carried into the new items.
        gddlQAS.SelectedIndex = -1;
        SqlDataSource SqlDataSourceDDLQAS = new SqlDataSource();

        int appmenu_id = 11;

        objQueSheet = new SpineWorkFlow.QuestionSheet(Convert.ToString(Session["Provider"]));

        // Question sheets are requested for menu id 11. SqlDSToDt turns the result into a table
        // for binding.
        objQueSheet.FillQuestionSheet(Convert.ToString(appmenu_id), ref SqlDataSourceDDLQAS, true);

        gddlQAS.DataSource = SqlDSToDt(SqlDataSourceDDLQAS);
        gddlQAS.DataTextField = "Qtitle";
        gddlQAS.DataValueField = "Qsheet_id";
        gddlQAS.DataBind();
        // A blank first item stands for "no sheet". Val of its empty value is 0, which is what
        // gets saved as QsheetId.
        gddlQAS.Items.Insert(0, new ListItem("", ""));
        gddlQAS.SelectedIndex = 0;
    }

    protected void GridView2_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    protected void btnSaveTrans_Click(object sender, EventArgs e)
    {
        int i = 0;
        double dblMaxMarks = 0;
        try
        {
            HyperLink doc1 = null;
            HyperLink doc2 = null;
            HyperLink doc3 = null;

            // This local settings object is built without the provider, unlike the one in
            // Page_Load. MaximumMarksByPanelist goes through Val, and 0 means no score cap is
            // checked.
            HRUserSetup.PayslipUserSetUp objUserSetUp = new HRUserSetup.PayslipUserSetUp();
            objUserSetUp.GetRecrSett();
            dblMaxMarks = Conversion.Val(objUserSetUp.MaximumMarksByPanelist);

            SpineWorkFlow.QuestionSheet objQueSheet = new SpineWorkFlow.QuestionSheet(Convert.ToString(Session["Provider"]));

            objInt = new InterviewRound(Convert.ToString(Session["Provider"]));
            // Each row is validated and then saved before the next row is checked. A validation
            // failure returns at once, leaving rows already saved in this loop stored.
            for (i = 0; i <= GridView2.Rows.Count - 1; i++)
            {
                gtxtDate = (TextBox)GridView2.Rows[i].FindControl("txtDt");
                gtxtTime = (HtmlInputText)GridView2.Rows[i].FindControl("txtTime");
                gtxtScore = (HtmlInputText)GridView2.Rows[i].FindControl("txtScore");
                gtxtRemark = (TextBox)GridView2.Rows[i].FindControl("txtRemark");
                gdrpEmpCode = (DropDownList)GridView2.Rows[i].FindControl("drpEmpName");
                gdrpCategoryId = (DropDownList)GridView2.Rows[i].FindControl("dpCategory");
                gdrpMode = (DropDownList)GridView2.Rows[i].FindControl("drpMode");
                gdrpStatus = (DropDownList)GridView2.Rows[i].FindControl("drpStatus");
                gdrpRecommendVal = (DropDownList)GridView2.Rows[i].FindControl("drpRecommendation");

                if (gdrpEmpCode.Items.Count == 0)
                {
                    Message.ShowError_UP(this, "* Interviewer name can not be blank", "Error");
                    return;
                }

                // With a cap of 10, a score of 12 stops the save with an error.
                if (dblMaxMarks != 0)
                {
                    if (Conversion.Val(gtxtScore.Value) > dblMaxMarks)
                    {
                        Message.ShowError_UP(this, "* Panel score should not be greater than " + dblMaxMarks, "Error");

                        return;
                    }
                }

                // The 100-character check uses the trimmed remark. The truncation further down
                // still cuts an untrimmed remark that is longer only because of spaces.
                if (Convert.ToString(gtxtRemark.Text == null ? "" : gtxtRemark.Text).Trim().Length > 100)
                {
                    Message.ShowError_UP(this, "* Remark should not be greater than 100 character.", "Error");
                    return;
                }

                // A row marked yes needs a score that rounds to a nonzero integer. Convert.ToInt32
                // rounds, so 0.4 is rejected and 0.6 passes. It also needs a remark.
                if (gdrpStatus.SelectedItem.Text.ToLower() == "yes")
                {
                    if (Convert.ToInt32(Conversion.Val(gtxtScore.Value == null ? "" : gtxtScore.Value)) == 0)
                    {
                        Message.ShowError_UP(this, "* Score can not be zero", "Error");

                        return;
                    }

                    if (Convert.ToString(gtxtRemark.Text == null ? "" : gtxtRemark.Text).Trim() == "")
                    {
                        Message.ShowError_UP(this, "* Remark can not be blank", "Error");

                        return;
                    }

                    hdnSheetId_TransId_Status_EmpCode = (HiddenField)GridView2.Rows[i].FindControl("hdnSheetId_TransId_Status_EmpCode");

                    string strSheetId_TransId_Status_EmpCode = "";
                    string strErrorMSG = "";

                    int strSheetId = 0;
                    int strtransId = 0;

                    if (hdnSheetId_TransId_Status_EmpCode != null)
                    {
                        strSheetId_TransId_Status_EmpCode = hdnSheetId_TransId_Status_EmpCode.Value;
                    }

                    // Outside HR mode, a row with a question sheet asks QuestionSubmitted whether
                    // the current employee has completed it. Any error message blocks the save,
                    // and one known message adds a more specific error.
                    if (strSheetId_TransId_Status_EmpCode != "")
                    {
                        if (hdnInterViewSch.Value != "h")
                        {
                            // Parts 0 and 1 of the packed value are the sheet id and the
                            // transaction id.
                            strSheetId = Convert.ToInt32(strSheetId_TransId_Status_EmpCode.Split('_')[0]);
                            strtransId = Convert.ToInt32(strSheetId_TransId_Status_EmpCode.Split('_')[1]);

                            objQueSheet.QuestionSubmitted(strSheetId, General.GetCurrentEmp(), strtransId, "", ref strErrorMSG, false, 0);

                            if (strErrorMSG != "")
                            {
                                Message.ShowError_UP(this, "* QAS Sheet is mandatory.", "Error");
                                if (strErrorMSG == "Please answer all the questions, to send the request.")
                                {
                                    Message.ShowError_UP(this, "* Please answer all QAS questions, to send the request.", "Error");
                                }
                                return;
                            }
                        }
                    }

                }





                // One objInt is reused for every row, and each round field is overwritten before
                // SaveInterviewRoundTrans.
                objInt.InterviewID = Convert.ToInt32(hdnInterviewId.Value);
                objInt.PanelCatID = Convert.ToInt32(gdrpCategoryId.SelectedValue);
                objInt.emp_code = Convert.ToInt32(gdrpEmpCode.SelectedValue);
                objInt.IntStatus = gdrpStatus.SelectedValue;
                objInt.IntScore = Conversion.Val(gtxtScore.Value == null ? "" : gtxtScore.Value);
                objInt.RoundDt = Convert.ToDateTime(gtxtDate.Text);
                // The round time combines the date box's date with the hour, minute and second of
                // the time box.
                DateTime dt = new DateTime(objInt.RoundDt.Year, objInt.RoundDt.Month, objInt.RoundDt.Day, Convert.ToDateTime(gtxtTime.Value).Hour, Convert.ToDateTime(gtxtTime.Value).Minute, Convert.ToDateTime(gtxtTime.Value).Second);
                objInt.RoundTime = dt;

                objInt.IntMode = Convert.ToByte(gdrpMode.SelectedValue);
                // Remarks over 100 characters reach this point only when trimming brought them
                // under the check above. They are cut to the first 100 characters.
                if (gtxtRemark.Text.Length > 100)
                {
                    gtxtRemark.Text = gtxtRemark.Text.Substring(0, 100);
                }
                objInt.IntRemark = gtxtRemark.Text;
                objInt.RecommendVal = Convert.ToInt32(Conversion.Val(gdrpRecommendVal.SelectedValue == null ? "" : gdrpRecommendVal.SelectedValue));
                objInt.CommonRound = GridView2.Rows[i].Cells[(int)InterviewRound.IT_CommonRound].Text;
                objInt.TransId = Convert.ToInt32(GridView2.Rows[i].Cells[(int)InterviewRound.IT_TransId].Text);

                doc1 = (HyperLink)GridView2.Rows[i].FindControl("lnkDoc1");
                doc2 = (HyperLink)GridView2.Rows[i].FindControl("lnkDoc2");
                doc3 = (HyperLink)GridView2.Rows[i].FindControl("lnkDoc3");

                // Files marked for deletion by imgDelFile_Click carry their name in
                // data-Delpropname. InterviewRound_DelFile passes each such name to
                // CheckFileExists_Delete before the row is saved.
                InterviewRound_DelFile(doc1);
                InterviewRound_DelFile(doc2);
                InterviewRound_DelFile(doc3);

                if (doc1 != null && doc2 != null && doc3 != null)
                {
                    // The names stored for the round are whatever data-propname holds now.
                    // imgDelFile_Click empties it for a removed file, so the slot is saved as
                    // blank.
                    objInt.AttachDoc1 = Convert.ToString(doc1.Attributes["data-propname"] == null ? "" : doc1.Attributes["data-propname"]);
                    objInt.AttachDoc2 = Convert.ToString(doc2.Attributes["data-propname"] == null ? "" : doc2.Attributes["data-propname"]);
                    objInt.AttachDoc3 = Convert.ToString(doc3.Attributes["data-propname"] == null ? "" : doc3.Attributes["data-propname"]);
                }


                gddlQAS = (DropDownList)GridView2.Rows[i].FindControl("ddlQas");
                if (gddlQAS != null)
                {
                    objInt.QsheetId = Convert.ToInt32(Conversion.Val(gddlQAS.SelectedValue));
                }

                objInt.SaveInterviewRoundTrans();


                if ((hdnInterViewSch.Value != "h"))
                {
                    string strInterviewStatus = string.Empty;
                    // Outside HR mode, recommendation values 1, 2 and 3 become text for the HOD
                    // mail; any other value sends an empty status text. The mail goes only when
                    // the SendInterviewScheduleMail setting is "Y" and the row's status is "1".
                    if (Convert.ToInt32(Conversion.Val(gdrpRecommendVal.SelectedValue == null ? "" : gdrpRecommendVal.SelectedValue)) == 1)
                    {
                        strInterviewStatus = "Potential Candidate";
                    }
                    else if (Convert.ToInt32(Conversion.Val(gdrpRecommendVal.SelectedValue == null ? "" : gdrpRecommendVal.SelectedValue)) == 2)
                    {
                        strInterviewStatus = "As Backup Recommended";
                    }
                    else if (Convert.ToInt32(Conversion.Val(gdrpRecommendVal.SelectedValue == null ? "" : gdrpRecommendVal.SelectedValue)) == 3)
                    {
                        strInterviewStatus = "Not Recommended";
                    }

                    if (objUserSetUp.SendInterviewScheduleMail == "Y" && gdrpStatus.SelectedValue == "1")
                    {
                        objInt.SendInterviewScheduleMailtoHOD(Convert.ToInt32(hdnInterviewId.Value), dt, strInterviewStatus, hdnCandidateName.Value, hdnVacancyHead.Value);
                    }
                }

            }



            // After every row is saved, the page returns to the interview list view.
            MultiView1.ActiveViewIndex = 0;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void Menu2_MenuItemClick(object sender, MenuEventArgs e)
    {
        int i = 0;
        objInt = new InterviewRound(Convert.ToString(Session["Provider"]));

        if (e.Item.Text.Trim() == "Add New")
        {
            // Add New copies category, interviewer, date, time, mode and QAS from the last row
            // into a new round. The new round has status "2", score 0, no remark, CommonRound "N",
            // transaction id 0 and no attachments. With no rows, nothing is added.
            i = GridView2.Rows.Count - 1;
            if ((i >= 0))
            {
                gtxtDate = (TextBox)GridView2.Rows[i].FindControl("txtDt");
                gtxtTime = (HtmlInputText)GridView2.Rows[i].FindControl("txtTime");
                gtxtScore = (HtmlInputText)GridView2.Rows[i].FindControl("txtScore");
                gdrpEmpCode = (DropDownList)GridView2.Rows[i].FindControl("drpEmpName");
                gdrpCategoryId = (DropDownList)GridView2.Rows[i].FindControl("dpCategory");
                gdrpMode = (DropDownList)GridView2.Rows[i].FindControl("drpMode");
                gdrpStatus = (DropDownList)GridView2.Rows[i].FindControl("drpStatus");


                objInt.InterviewID = Convert.ToInt32(hdnInterviewId.Value);
                objInt.PanelCatID = Convert.ToInt32(gdrpCategoryId.SelectedValue);
                objInt.emp_code = Convert.ToInt32(gdrpEmpCode.SelectedValue);
                objInt.IntStatus = "2";
                objInt.IntScore = 0;
                objInt.RoundDt = Convert.ToDateTime(gtxtDate.Text);
                DateTime dt = new DateTime(objInt.RoundDt.Year, objInt.RoundDt.Month, objInt.RoundDt.Day, Convert.ToDateTime(gtxtTime.Value).Hour, Convert.ToDateTime(gtxtTime.Value).Minute, Convert.ToDateTime(gtxtTime.Value).Second);
                objInt.RoundTime = dt;
                objInt.IntMode = Convert.ToByte(gdrpMode.SelectedValue);
                objInt.IntRemark = "";
                objInt.CommonRound = "N";
                objInt.TransId = 0;
                objInt.AttachDoc1 = string.Empty;
                objInt.AttachDoc2 = string.Empty;
                objInt.AttachDoc3 = string.Empty;

                gddlQAS = (DropDownList)GridView2.Rows[i].FindControl("ddlQas");
                if (gddlQAS != null)
                {
                    objInt.QsheetId = Convert.ToInt32(Conversion.Val(gddlQAS.SelectedValue));
                }


                objInt.SaveInterviewRoundTrans();
                InterviewRoundTransList();
                GridView2.DataBind();
                formatGridData();
            }
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            string strErrMsg = "";
            string strTransId = "";
            // ReturnTransID already removes the checked rows' attached files before the database
            // delete is attempted, and it returns "" when nothing is checked or an error occurs.
            strTransId = ReturnTransID();
            if (strTransId == "")
            {
                Message.ShowError_UP(this, "No records available to delete.", "Error");
            }
            else
            {
                objInt.DeleteInterviewRoundTrans(strTransId, ref strErrMsg);

                if (strErrMsg == "")
                {
                    InterviewRoundTransList();
                    GridView2.DataBind();
                    formatGridData();
                }
                else
                {
                    {
                        Message.ShowError_UP(this, strErrMsg, "Error");

                    }
                }
            }
        }
    }

    /// <summary>
    /// Works like chkAll_CheckedChanged for the rounds grid. Checking skips rows whose first cell
    /// was disabled for common rounds.
    /// </summary>
    protected void chkAll0_CheckedChanged(object sender, EventArgs e)
    {
        int i;

        CheckBox chkAll0 = (CheckBox)GridView2.HeaderRow.FindControl("chkAll0");
        if (chkAll0.Checked)
        {
            for (i = 0; i <= GridView2.Rows.Count - 1; i++)
            {
                chkAll0 = (CheckBox)GridView2.Rows[i].FindControl("chkItem0");
                if (GridView2.Rows[i].Cells[0].Enabled)
                {
                    chkAll0.Checked = true;
                }
            }
        }
        else if (chkAll0.Checked == false)
        {
            for (i = 0; i <= GridView2.Rows.Count - 1; i++)
            {
                chkAll0 = (CheckBox)GridView2.Rows[i].FindControl("chkItem0");
                chkAll0.Checked = false;
            }
        }
    }

    protected void btnCancelTrans_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    protected void GridView2_Load(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Sums every row's score box through Val, so blank or non-numeric boxes count as 0. For
    /// example 7.5 and 8 give 15.5, shown with two decimals through Numeric_Lostfocus.
    /// </summary>
    private void TotalScore()
    {
        int i = 0;
        double dblTotalScore = 0;

        for (i = 0; i <= GridView2.Rows.Count - 1; i++)
        {

            gtxtScore = (HtmlInputText)GridView2.Rows[i].FindControl("txtScore");
            dblTotalScore = dblTotalScore + (Conversion.Val(gtxtScore.Value == null ? "" : gtxtScore.Value));
        }
        lblTotalScore.Text = SpineCommon.GlobalFunctions.Numeric_Lostfocus(dblTotalScore, 2);
    }

    protected void dpCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The interviewer list is rebuilt for the changed row before the QAS check runs, so
        // setDefaultQAS sees the new list.
        SetInterviewer();


        gdrpCategoryId = (DropDownList)sender;
        GridViewRow row = (GridViewRow)gdrpCategoryId.NamingContainer;
        // The changed control is recorded as "Category" so that btnConfirmNo_Click knows which
        // value to restore.
        hdnSelectedControl.Value = "Category";

        QASChangeNotification(row);
    }

    protected void drpMode_SelectedIndexChanged(object sender, EventArgs e)
    {
        SetInterviewer();

        gdrpMode = (DropDownList)sender;
        GridViewRow row = (GridViewRow)gdrpMode.NamingContainer;
        hdnSelectedControl.Value = "Mode";

        QASChangeNotification(row);

    }

    private void SetInterviewer()
    {
        // Runs only when hdnRowID holds a row number. Clearing it at the end makes a second call
        // within the same request do nothing.
        if (Convert.ToString(hdnRowID.Value == null ? "" : hdnRowID.Value).Trim() != string.Empty)
        {
            DropDownList drpCategory = null;
            DropDownList drpMode = null;
            DropDownList drpEmpName = null;

            // The row number goes through Val, so "2" addresses GridView2 row index 2.
            if (GridView2.Rows.Count >= Conversion.Val(hdnRowID.Value == null ? "" : hdnRowID.Value))
            {

                SqlDataSource SqlDataSourcePanel = new SqlDataSource();

                drpCategory = (DropDownList)GridView2.Rows[Convert.ToInt32(Conversion.Val(hdnRowID.Value == null ? "" : hdnRowID.Value))].FindControl("dpCategory");
                drpMode = (DropDownList)GridView2.Rows[Convert.ToInt32(Conversion.Val(hdnRowID.Value == null ? "" : hdnRowID.Value))].FindControl("drpMode");
                drpEmpName = (DropDownList)GridView2.Rows[Convert.ToInt32(Conversion.Val(hdnRowID.Value == null ? "" : hdnRowID.Value))].FindControl("drpEmpName");

                objPanel = new InterviewPanel(Convert.ToString(Session["Provider"]));
                // Panel members are fetched for the row's current category and mode and bound to
                // its interviewer list, and the default sheet of the first listed interviewer is
                // then applied.
                objPanel.FillInterviewPanel(drpCategory.SelectedValue, ref SqlDataSourcePanel, Convert.ToString(Session["Provider"]), Convert.ToByte(Conversion.Val(drpMode.SelectedValue == null ? "" : drpMode.SelectedValue)));

                drpEmpName.DataSource = SqlDataSourcePanel;
                drpEmpName.DataTextField = "Emp_name";
                drpEmpName.DataValueField = "emp_code";
                drpEmpName.DataBind();

                setDefaultQAS(drpEmpName, hdnRowID.Value);

                hdnRowID.Value = string.Empty;
            }
        }
    }

    /// <summary>
    /// Looks up the default sheet of the selected interviewer for the given row. A nonzero id
    /// selects that sheet; 0 selects the blank item.
    /// </summary>
    private void setDefaultQAS(DropDownList fdrpEmpName, string strRowIndex)
    {

        gddlQAS = (DropDownList)GridView2.Rows[Convert.ToInt32(Conversion.Val(strRowIndex == null ? "" : strRowIndex))].FindControl("ddlQas");
        int empcode = Convert.ToInt32(Conversion.Val(fdrpEmpName.SelectedValue == null ? "" : fdrpEmpName.SelectedValue));
        objPanel = new InterviewPanel(Convert.ToString(Session["Provider"]));
        int sheetId = objPanel.GetEmpDefaultQas(empcode);
        if (sheetId != 0)
        {
            gddlQAS.SelectedValue = Convert.ToString(sheetId);
        }
        else
        {
            gddlQAS.SelectedIndex = 0;
        }
    }

    protected void btnUpload_Click(object sender, EventArgs e)
    {
        ImageButton imgDocChek = null;
        Panel pnlContainer = null;
        HyperLink lnkDoc1 = null, lnkDoc2 = null, lnkDoc3 = null;
        ImageButton imgDelFile1 = null, imgDelFile2 = null, imgDelFile3 = null;
        try
        {
            lblFileMsg.Text = string.Empty;

            // The target row comes from hdnTempIndexGird2, which goes through Val, so a blank
            // value addresses row 0.
            imgDocChek = (ImageButton)GridView2.Rows[Convert.ToInt32(Conversion.Val(hdnTempIndexGird2.Value == null ? "" : hdnTempIndexGird2.Value))].FindControl("imgAttachDoc");
            pnlContainer = (Panel)GridView2.Rows[Convert.ToInt32(Conversion.Val(hdnTempIndexGird2.Value == null ? "" : hdnTempIndexGird2.Value))].FindControl("pnlAttachDoc");
            lnkDoc1 = (HyperLink)GridView2.Rows[Convert.ToInt32(Conversion.Val(hdnTempIndexGird2.Value == null ? "" : hdnTempIndexGird2.Value))].FindControl("lnkDoc1");
            lnkDoc2 = (HyperLink)GridView2.Rows[Convert.ToInt32(Conversion.Val(hdnTempIndexGird2.Value == null ? "" : hdnTempIndexGird2.Value))].FindControl("lnkDoc2");
            lnkDoc3 = (HyperLink)GridView2.Rows[Convert.ToInt32(Conversion.Val(hdnTempIndexGird2.Value == null ? "" : hdnTempIndexGird2.Value))].FindControl("lnkDoc3");
            imgDelFile1 = (ImageButton)GridView2.Rows[Convert.ToInt32(Conversion.Val(hdnTempIndexGird2.Value == null ? "" : hdnTempIndexGird2.Value))].FindControl("imgDelFile1");
            imgDelFile2 = (ImageButton)GridView2.Rows[Convert.ToInt32(Conversion.Val(hdnTempIndexGird2.Value == null ? "" : hdnTempIndexGird2.Value))].FindControl("imgDelFile2");
            imgDelFile3 = (ImageButton)GridView2.Rows[Convert.ToInt32(Conversion.Val(hdnTempIndexGird2.Value == null ? "" : hdnTempIndexGird2.Value))].FindControl("imgDelFile3");

            if (lnkDoc1 != null && lnkDoc2 != null && lnkDoc3 != null && imgDelFile1 != null && imgDelFile2 != null && imgDelFile3 != null && imgDocChek != null)
            {
                bool blnExit = false;
                string strdocname = string.Empty;
                if (FileUpload1.FileName != string.Empty)
                {
                    // Stored names take the form "RecrInterViewRound_<interviewId>_<original
                    // name>", so interview 12 with "cv.pdf" becomes
                    // "RecrInterViewRound_12_cv.pdf". ShowDocLink strips the prefix again for the
                    // download name.
                    strdocname = ("RecrInterViewRound_" + Convert.ToInt32(hdnInterviewId.Value) + "_" + FileUpload1.FileName).Trim();
                    FileInfo fn = new FileInfo(FileUpload1.FileName);

                    // An existing file with the same stored name is not overwritten. The error is
                    // shown and blnExit skips the second and third uploads.
                    if (General.CheckFileExists(General.GetUserDataPath(Recr_InterviewDocPath, strdocname)))
                    {
                        lblFileMsg.Text = Message.GetFileExistsError(FileUpload1.FileName);
                        blnExit = true;
                    }
                    else
                    {
                        try
                        {
                            string strError1 = string.Empty;

                            // Validation covers size class, allowed extensions and a name length
                            // of 100. Only a file that passes is written, with the folder created
                            // if needed.
                            if (General.ValidateUploadDocument(FileUpload1, strdocname, new DocOption { DocSize = DocOption.Size.Medium, DocExtensions = General.DocExtensions3, DocLength = 100 }, ref strError1) == false)
                            {
                                lblFileMsg.Text = strError1;
                                blnExit = true;
                            }
                            else if (General.SaveFile_CreateDir(FileUpload1, General.GetUserDataPath(Recr_InterviewDocPath, strdocname), ref strError1) == false)
                            {
                                lblFileMsg.Text = strError1;
                                blnExit = true;
                            }
                            else
                            {
                                // ShowDocLink records the stored name in the link's data-propname,
                                // which btnSaveTrans_Click later saves as AttachDoc1.
                                ShowDocLink(lnkDoc1, imgDelFile1, strdocname, hdnTempIndexGird2.Value, "1");
                            }
                        }
                        catch (Exception ex)
                        {
                            lblFileMsg.Text = "File1 not Uploaded";
                            blnExit = true;
                        }
                    }
                }
                strdocname = string.Empty;
                // The second and third uploads run only while every earlier step succeeded. Each
                // writes into its own slot, Doc 2 or Doc 3.
                if (blnExit == false && FileUpload2.FileName != "")
                {
                    strdocname = ("RecrInterViewRound_" + Convert.ToInt32(hdnInterviewId.Value) + "_" + FileUpload2.FileName).Trim();
                    FileInfo fn = new FileInfo(FileUpload2.FileName);

                    if (General.CheckFileExists(General.GetUserDataPath(Recr_InterviewDocPath, strdocname)))
                    {
                        lblFileMsg.Text = Message.GetFileExistsError(FileUpload2.FileName);
                        blnExit = true;
                    }
                    else
                    {
                        try
                        {
                            string strError2 = string.Empty;
                            if (General.ValidateUploadDocument(FileUpload2, strdocname, new DocOption { DocSize = DocOption.Size.Medium, DocExtensions = General.DocExtensions3, DocLength = 100 }, ref strError2) == false)
                            {
                                lblFileMsg.Text = strError2;
                                blnExit = true;
                            }
                            else
                            {
                                if (General.SaveFile_CreateDir(FileUpload2, General.GetUserDataPath(Recr_InterviewDocPath, strdocname), ref strError2) == false)
                                {
                                    lblFileMsg.Text = strError2;
                                    // A failed save of the second file returns at once, so the
                                    // third upload, the panel hiding and the popup reopening below
                                    // are all skipped.
                                    return;
                                }
                                ShowDocLink(lnkDoc2, imgDelFile2, strdocname, hdnTempIndexGird2.Value, "2");
                            }
                        }
                        catch (Exception ex)
                        {
                            lblFileMsg.Text = "File2 not Uploaded";
                            blnExit = true;
                        }
                    }
                }

                strdocname = string.Empty;
                if (blnExit == false && FileUpload3.FileName != "")
                {
                    strdocname = ("RecrInterViewRound_" + Convert.ToInt32(hdnInterviewId.Value) + "_" + FileUpload3.FileName).Trim();
                    FileInfo fn = new FileInfo(FileUpload3.FileName);

                    if (General.CheckFileExists(General.GetUserDataPath(Recr_InterviewDocPath, strdocname)))
                    {
                        lblFileMsg.Text = Message.GetFileExistsError(FileUpload3.FileName);
                        blnExit = true;
                    }
                    else
                    {
                        try
                        {
                            string strError3 = string.Empty;
                            if (General.ValidateUploadDocument(FileUpload3, strdocname, new DocOption { DocSize = DocOption.Size.Medium, DocExtensions = General.DocExtensions3, DocLength = 100 }, ref strError3) == false)
                            {
                                lblFileMsg.Text = strError3;
                                blnExit = true;
                            }
                            else if (General.SaveFile_CreateDir(FileUpload3, General.GetUserDataPath(Recr_InterviewDocPath, strdocname), ref strError3) == false)
                            {
                                lblFileMsg.Text = strError3;
                                blnExit = true;
                            }
                            else
                            {
                                ShowDocLink(lnkDoc3, imgDelFile3, strdocname, hdnTempIndexGird2.Value, "3");
                            }
                        }
                        catch (Exception ex)
                        {
                            lblFileMsg.Text = "File3 not Uploaded";
                            blnExit = true;
                        }
                    }
                }

                // Once all three slots show links, the attach button and panel are hidden,
                // matching the rule in GridView2_RowDataBound.
                if (blnExit == false && lnkDoc1.Visible == true && lnkDoc2.Visible == true && lnkDoc3.Visible == true)
                {
                    imgDocChek.Visible = false;
                    pnlContainer.Visible = false;
                }

                // Any message in lblFileMsg reopens the upload panel for the same row and shows
                // the modal popup again, so the user sees the error.
                if (lblFileMsg.Text != string.Empty)
                {
                    this.Page.ClientScript.RegisterStartupScript(this.GetType(), "alert", "ShowUploadPanel(" + hdnTempIndexGird2.Value + "," + pnlContainer.ClientID + ",'Y');", true);
                    ModalPopupExtender1.Show();
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    private void ShowDocLink(HyperLink lnkBtn, ImageButton delBtn, string fileName, string rowId, string forLink)
    {
        try
        {
            // A non-empty name makes the link and its delete button visible. The name and row id
            // go into data attributes, which btnSaveTrans_Click, ReturnTransID and
            // imgDelFile_Click read back.
            if (fileName != string.Empty)
            {
                lnkBtn.Text = "Doc " + forLink;
                lnkBtn.Attributes.Add("data-propname", fileName);
                lnkBtn.Attributes.Add("data-num", forLink);
                delBtn.Attributes.Add("data-propname", fileName);
                delBtn.Attributes.Add("data-id", rowId);

                lnkBtn.Target = "_blank";
                StringBuilder sbLink = new StringBuilder();
                sbLink.Append("~/fdm.aspx?fpath=");
                sbLink.Append(General.EncodeData((Recr_InterviewDocPath + (fileName))));
                sbLink.Append("&fname=");
                // The download name drops the "RecrInterViewRound_<id>_" prefix built from
                // hdnInterviewId, so "RecrInterViewRound_12_cv.pdf" is offered as "cv.pdf".
                sbLink.Append(General.EncodeData((Convert.ToString(fileName.Replace("RecrInterViewRound_" + hdnInterviewId.Value + "_", "")))));
                lnkBtn.NavigateUrl = sbLink.ToString();
                lnkBtn.Visible = true;
                delBtn.Visible = true;
            }
            else
            {
                lnkBtn.Visible = false;
                delBtn.Visible = false;
            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            string filename = string.Empty;
            string rowId = string.Empty;
            string forLink = string.Empty;
            ImageButton btnSend = (ImageButton)sender;
            if (btnSend != null)
            {
                // The file name and row index come from the data attributes that ShowDocLink put
                // on this delete button.
                filename = btnSend.Attributes["data-propname"];
                rowId = btnSend.Attributes["data-id"];
                if (rowId.Trim() != string.Empty)
                {
                    // The button ID decides which link slot is cleared: imgDelFile1 pairs with
                    // lnkDoc1, and likewise for slots 2 and 3.
                    if (btnSend.ID == "imgDelFile1")
                    {
                        forLink = "lnkDoc1";
                    }
                    else if (btnSend.ID == "imgDelFile2")
                    {
                        forLink = "lnkDoc2";
                    }
                    else if (btnSend.ID == "imgDelFile3")
                    {
                        forLink = "lnkDoc3";
                    }

                    HyperLink lnkBtn = (HyperLink)GridView2.Rows[Convert.ToInt32(Conversion.Val(rowId == null ? "" : rowId))].FindControl(forLink);

                    ImageButton btnImgAttach = (ImageButton)GridView2.Rows[Convert.ToInt32(Conversion.Val(rowId == null ? "" : rowId))].FindControl("imgAttachDoc");
                    Panel pnlContainer = (Panel)GridView2.Rows[Convert.ToInt32(Conversion.Val(rowId == null ? "" : rowId))].FindControl("pnlAttachDoc");
                    if (lnkBtn != null && btnImgAttach != null)
                    {
                        // The old name moves to data-Delpropname and data-propname is emptied, so
                        // the next save stores a blank slot and calls InterviewRound_DelFile for
                        // this name. The attach panel is shown again because a slot is now free.
                        lnkBtn.Attributes["data-Delpropname"] = filename;
                        lnkBtn.Attributes["data-propname"] = string.Empty;
                        lnkBtn.Attributes["data-num"] = string.Empty;
                        lnkBtn.NavigateUrl = "";
                        lnkBtn.Visible = false;

                        btnSend.Attributes["data-propname"] = string.Empty;
                        btnSend.Attributes["data-id"] = string.Empty;
                        btnSend.Visible = false;

                        pnlContainer.Visible = true;

                    }

                    String strErrorFileDel = string.Empty;
                    // The file is also deleted immediately. A failure is reported, but the link
                    // has already been cleared.
                    if (General.CheckFileExists_Delete(General.GetUserDataPath(Recr_InterviewDocPath, filename), ref strErrorFileDel) == false)
                    {
                        Message.ShowError_UP(this, strErrorFileDel, "Error");

                        return;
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
    /// Passes a file name recorded by imgDelFile_Click to CheckFileExists_Delete. Links without
    /// that attribute, or with an empty one, are skipped, and the result is not reported.
    /// </summary>
    private void InterviewRound_DelFile(HyperLink lnkDoc)
    {
        string strfilename = string.Empty;
        if (lnkDoc != null)
        {
            strfilename = Convert.ToString(lnkDoc.Attributes["data-Delpropname"] == null ? "" : lnkDoc.Attributes["data-Delpropname"]);
            if (strfilename != String.Empty)
            {
                String strErrorFileDel = string.Empty;
                if (General.CheckFileExists_Delete(General.GetUserDataPath(Recr_InterviewDocPath, strfilename), ref strErrorFileDel))
                {

                }
            }
        }
    }

    private void FillGrid()
    {
        try
        {
            objInt = new InterviewRound(Convert.ToString(Session["Provider"]));
            // The data source is configured first, and the filter is then applied to it before the
            // grid is bound.
            InterviewMastList(objInt);
            // A filter is built only when both a search text and a field are present; otherwise
            // any earlier filter is cleared.
            if (((txtSearch.Text.Trim() != string.Empty) && cboFields.SelectedValue.Trim() != string.Empty))
            {
                if ((cboFields.SelectedValue == "entrydt" || cboFields.SelectedValue == "interviewdt"))
                {
                    // For the two date fields, a valid date gives a DataView date comparison such
                    // as "entrydt = #text#". Text that is not a date clears the filter instead of
                    // failing.
                    if (Information.IsDate(txtSearch.Text))
                    {
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#";
                    }
                    else
                    {
                        SqlDataSource1.FilterExpression = "";
                    }
                }
                else
                {
                    // Searching "yes" or "no" compares the field's text with "1" or "2", the
                    // stored values that row binding shows as Yes and No.
                    if ((txtSearch.Text.ToLower().Trim() == "yes" || txtSearch.Text.ToLower().Trim() == "no"))
                    {
                        SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') = " + (txtSearch.Text.ToLower().Trim() == "yes" ? "1" : "2") + " ";
                    }
                    else
                    {
                        // The "=" operator gives a starts-with match ('text%') and Contains gives
                        // '%text%'. Single quotes are doubled, so "O'Neil" becomes "O''Neil"
                        // inside the expression.
                        if ((drpOperator.SelectedValue == "="))
                        {
                            SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                        }
                        else
                        {
                            SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '%" + txtSearch.Text.Replace("'", "''") + "%'";
                        }
                    }
                }
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            // A failure while filtering clears the expression and skips this DataBind, so the grid
            // keeps its previous rows.
            SqlDataSource1.FilterExpression = "";
        }

    }

    protected void btnAccept_Click(object sender, EventArgs e)
    {
        // "S" accepts and "R" rejects the checked interviews through UpdateInterViewersStatus.
        UpdateInterViewersStatus("S");
    }


    protected void btnReject_Click(object sender, EventArgs e)
    {
        UpdateInterViewersStatus("R");
    }

    private void UpdateInterViewersStatus(string mStatus)
    {
        try
        {
            objSortlistCandidate = new SortlistCandidate();

            objInt = new InterviewRound(Convert.ToString(Session["Provider"]));
            CheckBox chk;
            bool flglnk = false;
            bool flg = true;
            int vCount = 0;


            // Checked rows are handled one by one. validateVacancy loads the vacancy's post count
            // and selected count before each decision.
            for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");


                if (chk.Checked == true)
                {
                    flglnk = true;

                    objSortlistCandidate.validateVacancy(Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[(int)InterviewRound.I_VacancyId].Text == null ? "" : GridView1.Rows[i].Cells[(int)InterviewRound.I_VacancyId].Text)), ref vCount, false);
                    // Rejection is written without checking posts. A failed update stops the loop
                    // with an error, and later rows stay unchanged.
                    if (mStatus == "R")
                    {
                        if (!objInt.UpdateInterviewStatusByPanel(GridView1.Rows[i].Cells[(int)InterviewRound.I_InterviewID].Text, GridView1.Rows[i].Cells[(int)InterviewRound.I_CandidateID].Text, mStatus))
                        {
                            flg = false;
                            Message.ShowError_UP(this, "Record not saved or modified", "Error");
                            break;
                        }
                    }
                    else
                    {
                        // Acceptance needs a free post: with 3 posts and 2 selected the difference
                        // is 1 and the update runs, while with 3 and 3 it is 0. A full vacancy
                        // returns without refreshing, leaving earlier rows in this loop already
                        // updated.
                        if (Conversion.Val(objSortlistCandidate.VacancyPostCount) - Conversion.Val(objSortlistCandidate.SelectedCanCount) > 0)
                        {
                            if (!objInt.UpdateInterviewStatusByPanel(GridView1.Rows[i].Cells[(int)InterviewRound.I_InterviewID].Text, GridView1.Rows[i].Cells[(int)InterviewRound.I_CandidateID].Text, mStatus))
                            {
                                flg = false;
                                Message.ShowError_UP(this, "Record not saved or modified", "Error");
                                break;
                            }
                        }
                        else
                        {
                            Message.ShowError_UP(this, "* No Available post(s) for "+GridView1.Rows[i].Cells[(int)InterviewRound.I_JobHead].Text, "Error");
                            return;
                        }
                    }


                }
            }

            // The grid is refreshed and success reported only when at least one row was checked
            // and no update failed.
            if (flglnk == false)
            {
                Message.ShowError_UP(this, "Please select a record.", "Error");
            }
            else if (flg == true)
            {
                FillGrid();
                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Runs the data source's Select with default arguments and copies the result into a DataTable.
    /// The cast works when the SqlDataSource returns a DataView, as it does in its DataSet mode.
    /// </summary>
    private System.Data.DataTable SqlDSToDt(SqlDataSource sqlds)
    {
        DataSourceSelectArguments args = new DataSourceSelectArguments();
        DataView dv = (DataView)sqlds.Select(args);
        System.Data.DataTable MsgRecipients = dv.ToTable();
        return MsgRecipients;
    }

    protected void lnkQAS_Click(object sender, EventArgs e)
    {
        try
        {
            string strSheetId_TransId_Status_EmpCode = "";

            LinkButton lnkbtn = (LinkButton)sender;
            // The clicked link's naming container is its GridView row, which gives the row index
            // for reading that row's hidden field and status dropdown.
            GridViewRow Row = (GridViewRow)lnkbtn.NamingContainer;

            int RowIndex = Convert.ToInt32(Row.RowIndex);

            hdnSheetId_TransId_Status_EmpCode = (HiddenField)GridView2.Rows[RowIndex].FindControl("hdnSheetId_TransId_Status_EmpCode");
            gdrpStatus = (DropDownList)GridView2.Rows[RowIndex].FindControl("drpStatus");

            if (hdnSheetId_TransId_Status_EmpCode != null)
            {
                strSheetId_TransId_Status_EmpCode = hdnSheetId_TransId_Status_EmpCode.Value;
            }

            if (strSheetId_TransId_Status_EmpCode != "")
            {
                // A new hyphen-free GUID identifies this popup session, both in hdnGUID and as
                // QList1.UniId.
                var guid = Guid.NewGuid();
                hdnGUID.Value = guid.ToString().Replace("-", "");
                // In HR mode the answers shown belong to the interviewer in part 3 of the packed
                // value; otherwise they belong to the logged-in employee. Part 0 is the sheet and
                // part 1 the transaction, used as App_id.
                if (hdnInterViewSch.Value == "h")
                {
                    QList1.EmpCode = Convert.ToInt32(Conversion.Val(strSheetId_TransId_Status_EmpCode.Split('_')[3]));
                }
                else
                {
                    QList1.EmpCode = General.GetCurrentEmp();
                }
                QList1.SheetId = strSheetId_TransId_Status_EmpCode.Split('_')[0];
                QList1.App_id = Convert.ToInt32(strSheetId_TransId_Status_EmpCode.Split('_')[1]);
                QList1.UniId = hdnGUID.Value;

                //Set the hidden fields of the question list so that the rating control gets its attributes
                HiddenField hdnQsheetId = (HiddenField)QList1.FindControl("hdnQsheetId");
                HiddenField hdnEmpCode = (HiddenField)QList1.FindControl("hdnEmpCode");
                HiddenField hdnApp_id = (HiddenField)QList1.FindControl("hdnApp_id");
                HiddenField hdnUniId = (HiddenField)QList1.FindControl("hdnUniId");

                // The question list's own hidden fields get the same sheet, employee and
                // transaction values, so its rating controls can read them.
                if (hdnQsheetId != null && hdnEmpCode != null && hdnApp_id != null)
                {
                    hdnQsheetId.Value = QList1.SheetId;
                    hdnEmpCode.Value = Convert.ToString(QList1.EmpCode);
                    hdnApp_id.Value = Convert.ToString(QList1.App_id);
                }


                if (gdrpStatus != null)
                {
                    // The sheet opens read-only when the row's packed status is "1" or the page is
                    // in HR mode.
                    if (strSheetId_TransId_Status_EmpCode.Split('_')[2] == "1" | hdnInterViewSch.Value == "h")
                    {
                        QList1.IsReadOnly = true;
                    }

                }
                QList1.LoadQuestionList();
            }
            // The popup is shown even without a sheet. hdnFillQAS "1" makes the next Page_Load
            // copy the total rating into this row's score.
            LinkButton1_ModalPopupExtender.Show();
            hdnFillQAS.Value = "1";
            if (strSheetId_TransId_Status_EmpCode != "")
            {
                // The transaction id is normalised through Val so that it compares equal to the
                // same value computed in Page_Load.
                hdnSelectedQASTransID.Value = Convert.ToString(Conversion.Val(strSheetId_TransId_Status_EmpCode.Split('_')[1]));
            }



        }
        catch (Exception ex)
        {

        }

    }

    /// <summary>
    /// Sets, per row, whether the QAS dropdown, the fill or view link, or the "QAS not available!"
    /// text is shown, based on mode, status and selected sheet. It runs after each rebind and after
    /// status changes.
    /// </summary>
    private void formatGridData()
    {
        Panel pnl = null;
        for (int i = 0; i <= GridView2.Rows.Count - 1; i++)
        {
            string sheetId = "";
            gddlQAS = (DropDownList)GridView2.Rows[i].Cells[11].FindControl("ddlQas");
            lnkFillQas = (LinkButton)GridView2.Rows[i].Cells[11].FindControl("lnkFillQAS");
            gdrpStatus = (DropDownList)GridView2.Rows[i].FindControl("drpStatus");
            lblQASAttch = (Label)GridView2.Rows[i].FindControl("lblQASAttch");
            pnl = (Panel)GridView2.Rows[i].FindControl("pnlDiv");

            if (hdnInterViewSch.Value == "h")
            {
                if (lnkFillQas != null && gdrpStatus != null)
                {
                    // In HR mode, status "1" hides the dropdown and offers "View QAS" only when a
                    // sheet is selected. Any other status shows the dropdown and hides the link.
                    if (gdrpStatus.SelectedValue == "1")
                    {
                        gddlQAS.Visible = false;
                        gddlQAS.Style.Add("display", "none");

                        if (gddlQAS.SelectedValue.Trim() != "")
                        {
                            lnkFillQas.Visible = true;
                            lnkFillQas.Style.Add("display", "block");
                            lnkFillQas.Text = "View QAS";
                        }
                        else
                        {
                            lnkFillQas.Visible = false;
                            lnkFillQas.Style.Add("display", "none");
                            lnkFillQas.Text = "View QAS";
                        }
                    }
                    else
                    {
                        gddlQAS.Visible = true;
                        gddlQAS.Style.Add("display", "block");
                        pnl.Attributes.Add("class", "width315");
                        lnkFillQas.Text = "Fill QAS";
                        lnkFillQas.Visible = false;
                        lnkFillQas.Style.Add("display", "none");
                    }
                }
                if (gddlQAS != null)
                {
                    // A row with status "1" and no sheet shows "QAS not available!" in cell 11 and
                    // in the row's label, with the narrower width class.
                    if (gddlQAS.SelectedValue.Trim() == "" && gdrpStatus.SelectedValue == "1")
                    {
                        //If Status is yes then Set Attach Qas Text if list blank 

                        GridView2.Rows[i].Cells[11].Text = "QAS not available!";
                        lblQASAttch.Text = "QAS not available!";
                        pnl.Attributes.Add("class", "width240");

                    }

                    // The dropdown is refilled, which resets it to the blank item, and then set
                    // again from the sheet id in the row's last cell when that cell is not empty.
                    FillQASDropDown();
                    sheetId = GridView2.Rows[i].Cells[GridView2.Rows[i].Cells.Count - 1].Text;
                    if (Server.HtmlDecode(sheetId).Trim() != "")
                    {
                        gddlQAS.SelectedValue = sheetId;
                        pnl.Attributes.Add("class", "width315");
                    }

                }
            }
            else
            {

                // Outside HR mode the dropdown is always hidden. A row without a selected sheet
                // also loses its fill link and shows the not-available text.
                if (gddlQAS != null)
                {
                    if (gddlQAS.SelectedValue.Trim() == "")
                    {
                        lnkFillQas.Visible = false;
                        lnkFillQas.Style.Add("display", "none");
                        GridView2.Rows[i].Cells[11].Text = "QAS not available!";
                    }
                    gddlQAS.Visible = false;
                    gddlQAS.Style.Add("display", "none");
                    pnl.Attributes.Add("class", "width240");
                }
            }
        }
    }

    protected void drpStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        gdrpStatus = (DropDownList)sender;
        GridViewRow row = (GridViewRow)gdrpStatus.NamingContainer;
        // The changed control is recorded as "Status" so that btnConfirmNo_Click restores the
        // status if the user declines.
        hdnSelectedControl.Value = "Status";

        QASChangeNotification(row);
        formatGridData();

    }

    /// <summary>
    /// Stores the changed row's index in hdnRowIndex for the confirm buttons. A row whose packed
    /// value has a sheet and status "1" gets a client confirm from showConfirBox; other cases
    /// reapply the interviewer's default sheet directly.
    /// </summary>
    private void QASChangeNotification(GridViewRow row)
    {
        hdnRowIndex.Value = Convert.ToString(row.RowIndex);
        hdnSheetId_TransId_Status_EmpCode = (HiddenField)row.FindControl("hdnSheetId_TransId_Status_EmpCode");

        string sheetId = "";
        string status = "";
        if (hdnSheetId_TransId_Status_EmpCode != null && hdnSheetId_TransId_Status_EmpCode.Value != "")
        {
            sheetId = hdnSheetId_TransId_Status_EmpCode.Value.Split('_')[0];
            status = hdnSheetId_TransId_Status_EmpCode.Value.Split('_')[2];

            if (sheetId != "" && status == "1")
            {
                //'Confirm Box = Show
                ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "showConfirBox();", true);
            }
            else
            {
                // In HR mode, with no confirm needed, the default sheet is applied and the stored
                // row index cleared. Other modes leave the dropdown and hdnRowIndex as they are.
                if (hdnInterViewSch.Value == "h")
                {
                    gdrpEmpCode = (DropDownList)row.FindControl("drpEmpName");
                    setDefaultQAS(gdrpEmpCode, hdnRowIndex.Value);

                    hdnRowIndex.Value = "";
                }

            }
        }
        else
        {
            // A row without a packed value always gets its default sheet, and hdnRowIndex keeps
            // the row number.
            gdrpEmpCode = (DropDownList)row.FindControl("drpEmpName");
            setDefaultQAS(gdrpEmpCode, hdnRowIndex.Value);
        }
    }

    protected void btnConfirmYes_Click(object sender, EventArgs e)
    {
        // The row comes from hdnRowIndex, set by QASChangeNotification. Parts 0, 1 and 3 of that
        // row's packed value give the sheet, transaction and interviewer whose answers are
        // deleted.
        int rowIndex = Convert.ToInt32(Conversion.Val(hdnRowIndex.Value == null ? "" : hdnRowIndex.Value));
        int empCode = 0;
        int tid = 0;
        int sheetId = 0;


        hdnSheetId_TransId_Status_EmpCode = (HiddenField)GridView2.Rows[rowIndex].FindControl("hdnSheetId_TransId_Status_EmpCode");
        if (hdnSheetId_TransId_Status_EmpCode != null)
        {
            if (hdnSheetId_TransId_Status_EmpCode.Value.Trim() != "")
            {
                sheetId = Convert.ToInt32(Conversion.Val(hdnSheetId_TransId_Status_EmpCode.Value.Split('_')[0]));
                tid = Convert.ToInt32(Conversion.Val(hdnSheetId_TransId_Status_EmpCode.Value.Split('_')[1]));
                empCode = Convert.ToInt32(Conversion.Val(hdnSheetId_TransId_Status_EmpCode.Value.Split('_')[3]));

                objQueSheet = new SpineWorkFlow.QuestionSheet(Convert.ToString(Session["Provider"]));
                // A failed deletion is reported, but the handler still goes on to save and rebind.
                if (objQueSheet.DeleteInterviewQAS(empCode, sheetId, tid) == false)
                {
                    Message.ShowError_UP(this, "Something went Wrong!", "Error");
                }
                // All round rows are saved with their current values by calling the save handler
                // directly. That handler switches to the list view, so the rounds view is selected
                // again afterwards and the grid rebound.
                btnSaveTrans_Click(null, null);
                MultiView1.ActiveViewIndex = 2;
                InterviewRoundTransList();
                GridView2.DataBind();
            }
        }
        hdnRowIndex.Value = "";
        formatGridData();

    }

    protected void btnConfirmNo_Click(object sender, EventArgs e)
    {
        // Declining the confirm puts back the value that triggered it, using the packed category,
        // mode, employee and status. The local named sheetId holds part 1, which is the mode. For
        // "4_2_55_2", Category restores 4, Mode 2, Name 55 and Status 2.
        string mode = "";
        string sheetId = "";
        string empCode = "";
        string category = "";
        string status = "";
        mode = hdnSelectedControl.Value;

        int rowIndexValue = Convert.ToInt32(Conversion.Val(hdnRowIndex.Value == null ? "" : hdnRowIndex.Value));
        hdnCat_Mode_Emp_Status = (HiddenField)GridView2.Rows[rowIndexValue].FindControl("hdnCat_Mode_Emp_Status");

        category = hdnCat_Mode_Emp_Status.Value.Split('_')[0];
        sheetId = hdnCat_Mode_Emp_Status.Value.Split('_')[1];
        empCode = hdnCat_Mode_Emp_Status.Value.Split('_')[2];
        status = hdnCat_Mode_Emp_Status.Value.Split('_')[3];

        if (mode == "Status")
        {
            gdrpStatus = (DropDownList)GridView2.Rows[rowIndexValue].FindControl("drpStatus");
            {
                if (gdrpStatus != null)
                {
                    gdrpStatus.SelectedValue = status;
                }
            }
        }
        else if (mode == "Name")
        {
            gdrpEmpCode = (DropDownList)GridView2.Rows[rowIndexValue].FindControl("drpEmpName");
            {
                if (gdrpEmpCode != null)
                {
                    gdrpEmpCode.SelectedValue = empCode;
                }
            }
        }
        else if (mode == "Mode")
        {
            // Restoring mode or category also runs SetInterviewer, which rebuilds the interviewer
            // list for the row in hdnRowID.
            gdrpMode = (DropDownList)GridView2.Rows[rowIndexValue].FindControl("drpMode");
            if (gdrpMode != null)
            {
                gdrpMode.SelectedValue = sheetId;
            }
            SetInterviewer();
        }
        else if (mode == "Category")
        {
            gdrpCategoryId = (DropDownList)GridView2.Rows[rowIndexValue].FindControl("dpCategory");
            {
                if (gdrpCategoryId != null)
                {
                    gdrpCategoryId.SelectedValue = category;
                }
            }
            SetInterviewer();
        }
        formatGridData();
        hdnRowIndex.Value = "";
    }

    protected void drpEmpName_SelectedIndexChanged(object sender, EventArgs e)
    {
        gdrpEmpCode = (DropDownList)sender;
        GridViewRow row = (GridViewRow)gdrpEmpCode.NamingContainer;
        // The changed control is recorded as "Name" so that btnConfirmNo_Click restores the
        // previous interviewer if the user declines.
        hdnSelectedControl.Value = "Name";

        QASChangeNotification(row);
    }
    protected void ddlQas_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
    protected void lnkInterView_Command(object sender, CommandEventArgs e)
    {
        // The four link commands store the clicked link's ID in hdnlinkSelected.
        // GridView1_SelectedIndexChanged and GridView2_RowDataBound read it to choose the view and
        // the checkbox rules.
        hdnlinkSelected.Value = (sender as LinkButton).ID;
    }
    protected void lnkEditSchedule_Command(object sender, CommandEventArgs e)
    {
        hdnlinkSelected.Value = (sender as LinkButton).ID;
    }
    protected void lnkEditRound_Command(object sender, CommandEventArgs e)
    {
        hdnlinkSelected.Value = (sender as LinkButton).ID;
        // Edit round shows the save button and menus and hides the mail button.
        btnSendMail.Visible = false;
        Menu1.Visible = true;
        Menu2.Visible = true;
        btnSaveTrans.Visible = true;
    }
    protected void lnkSendEmail_Command(object sender, CommandEventArgs e)
    {
        hdnlinkSelected.Value = (sender as LinkButton).ID;
        // Send email swaps the save button and Menu2 for the mail button. GridView2_RowDataBound
        // then enables checkboxes on every row whose status is not "1".
        btnSendMail.Visible = true;
        Menu2.Visible = false;
        btnSaveTrans.Visible = false;
    }
    protected void btnSendMail_Click(object sender, EventArgs e)
    {
        int i = 0;

        try
        {
            HRUserSetup.PayslipUserSetUp objUserSetUp = new HRUserSetup.PayslipUserSetUp();
            objUserSetUp.GetRecrSett();

            objInt = new InterviewRound(Convert.ToString(Session["Provider"]));

            string staff = string.Empty;

            bool flg = false;
            CheckBox chk;

            // One table row is added per checked round, holding the combined date and time as text
            // in the current culture, plus the interviewer code and the interviewer name from the
            // dropdown.
            System.Data.DataTable myDataTable = new System.Data.DataTable();
            myDataTable.Columns.Add("Date", typeof(string));
            myDataTable.Columns.Add("InterviewerID", typeof(string));
            myDataTable.Columns.Add("Interviewer", typeof(string));

            for (i = 0; i <= GridView2.Rows.Count - 1; i++)
            {
                chk = (CheckBox)GridView2.Rows[i].FindControl("chkItem0");
                if (chk.Checked)
                {
                    flg = true;
                    gtxtDate = (TextBox)GridView2.Rows[i].FindControl("txtDt");
                    gtxtTime = (HtmlInputText)GridView2.Rows[i].FindControl("txtTime");
                    gdrpEmpCode = (DropDownList)GridView2.Rows[i].FindControl("drpEmpName");

                    DateTime dt = new DateTime(Convert.ToDateTime(gtxtDate.Text).Year, Convert.ToDateTime(gtxtDate.Text).Month, Convert.ToDateTime(gtxtDate.Text).Day, Convert.ToDateTime(gtxtTime.Value).Hour, Convert.ToDateTime(gtxtTime.Value).Minute, Convert.ToDateTime(gtxtTime.Value).Second);
                    DataRow dtRow = myDataTable.NewRow();
                    dtRow["Date"] = dt.ToString();
                    dtRow["InterviewerID"] = Convert.ToString(gdrpEmpCode.SelectedValue == null ? "" : gdrpEmpCode.SelectedValue);
                    dtRow["Interviewer"] = Convert.ToString(gdrpEmpCode.SelectedItem.Text == null ? "" : gdrpEmpCode.SelectedItem.Text);
                    myDataTable.Rows.Add(dtRow);

                }
            }


            // The mail is attempted only when at least one row is checked. Candidate id, location
            // and link come from the hidden fields filled when the rounds view was opened, and the
            // method's true or false result picks the message.
            if (flg)
            {
                if (objInt.SendInterviewRoundEmail(myDataTable, Convert.ToString(hdnCandiId.Value), Convert.ToString(lblCandidate.Text), Convert.ToString(hdnVacancyHead.Value), Convert.ToString(hdnInterViewLocation.Value), Convert.ToString(hdnInterViewLink.Value), Convert.ToString(Session["Provider"])))
                {
                    Message.ShowSuccess_UP(this, "Mail sent successfully.", "Success");
                }
                else
                {
                    Message.ShowError_UP(this, "* Mail not sent", "Error");
                }
            }
            else
            {
                Message.ShowError_UP(this, "* Please Select Atlease 1 Record.", "Error");
            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
}
