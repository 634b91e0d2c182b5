/*
 * Runs an employee survey one question at a time. The user picks an active question sheet from a
 * drop-down. If they have not answered it yet and the sheet is open to them, its questions and
 * answer options are loaded. Questions, options, the current index and the answers picked so far
 * live in ViewState between postbacks, and hidden fields hold the sheet and current question ids.
 * Next and Previous first record the checked option through SaveDT, then show the adjacent
 * question through fillquestion and re-check any earlier answer through restoreSelection. Finish
 * records the last choice and writes every collected answer through SaveAnswer.
 */
using System;
using System.Web.UI;
using System.Data;
using System.Web.UI.WebControls;
using SpineWorkFlow;
using Microsoft.VisualBasic;
public partial class QAS_Surveyfrm : System.Web.UI.Page
{
    /// <summary>
    /// Page_Load rebuilds these data objects on every request from the provider held in session.
    /// The DataTable fields below are also per-request, so anything needed across postbacks has to
    /// go through ViewState instead.
    /// </summary>
    AnswerMast objAns = null;
    QuestionSheet objQSheet = null;
    BridaFen.HomePageComp objHomePageComp=null;
    bool allAttempted = false;
    /// <summary>
    /// Starts true on each request. Only SaveDT clears it, when the others option is checked with
    /// blank text, and that stops the button handlers from moving on or saving.
    /// </summary>
    public bool IfOther_Selected = true;

    /// <summary>
    /// Cell indexes into GridView1 rows. RowDataBound hides cells 1 to 6, and SaveDT and
    /// restoreSelection read the answer and question ids from cells 5 and 6.
    /// </summary>
    const int cPossibleAns=1;
    const int cAnsOrderNo=2;
    const int cIsAnswer=3;
    const int cOthers=4;
    const int cAns_id=5;
    const int cQue_id=6;
    DataTable dt = null;
    DataTable dtoption = null;
    DataTable dtList = null;
    protected void Page_Load(object sender, EventArgs e)
    {
        objAns = new AnswerMast(Convert.ToString(Session["Provider"]));
        objQSheet = new QuestionSheet(Convert.ToString(Session["Provider"]));
        objHomePageComp = new BridaFen.HomePageComp();
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        lbltnkMsg.Text = "";

        // Runs on the first load only; postbacks keep the bound survey list.
        if (!IsPostBack)
        {
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""));
            // A result of 0 stops setup here and leaves the survey list unbound.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
            General.GetCurrentEmp();
            panel2.Visible = false;
            dtList = new DataTable();
            dtList = objQSheet.GetActiveSurveyQuestionSheet(3000);
            cboSurvey.DataSource = dtList;
            cboSurvey.DataValueField = "Qsheet_id";
            cboSurvey.DataTextField = "Qtitle";
            cboSurvey.DataBind();
            // The placeholder has value 0, which getSurvey treats as no survey chosen.
            cboSurvey.Items.Insert(0, new ListItem("Select", "0"));
        }
    }
    
    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET only accepts a theme assigned during PreInit, which is why this is not done in
        // Page_Load.
        Page.Theme = General.LoadTheme();
    }
    protected void getSurvey()
    {
        hdnQSheetID.Value = cboSurvey.SelectedValue;
        // Val turns an empty or non-numeric value into 0, so both the Select entry and a blank
        // value end here.
        if (Conversion.Val(hdnQSheetID.Value) == 0)
        {
            panel2.Visible = false;
            Message.ShowInfo_UP(this, "No details available", "Info"); return;
        }
        // A true result means the employee has already taken this sheet. Only when it is false are
        // the restriction rules checked, with module id 2 and the sheet id as sub-module.
        if (!objAns.checkSurveyDone(General.GetCurrentEmp(), hdnQSheetID.Value == "" ? 0 : Convert.ToInt32(hdnQSheetID.Value)))//Restrict 2nd time user for Survey
        {
            objHomePageComp.RestrictModuleId = 2;
            objHomePageComp.SubModId = Convert.ToInt32(Conversion.Val(hdnQSheetID.Value));
            if (objHomePageComp.SurveyMastRestriction(General.GetCurrentEmp()))
            {
                startsurvey();
            }
            else
            {
                panel2.Visible = false;
                Message.ShowError_UP(this, "Survey is not define for you.","Error");
            }
        }
        else
        {
            panel2.Visible = false;
            Message.ShowSuccess_UP(this, "Thanks for your enthusiasm, <br /> As you have already participated in this on going survey.", "Success");
       }
    }
    /// <summary>
    /// The panel is shown before checking for questions, so a sheet with no question rows leaves
    /// the panel visible with nothing bound.
    /// </summary>
    private void startsurvey()
    {
        panel2.Visible = true;
        if (hdnQSheetID.Value != "")
        {
            objQSheet.CallFillQuestionSheet(Convert.ToInt32(hdnQSheetID.Value));
            
            lblTitle.Text = objQSheet.Qtitle;
            lblDescription.Text = objQSheet.Qdesc;
        }
        dt = new DataTable();
        if (hdnQSheetID.Value != "")
        { 
            dt = objQSheet.FillQuestionSheetDef("", hdnQSheetID.Value);
             dtoption = objAns.FillAnswerMast(Convert.ToInt32(hdnQSheetID.Value));
        }
        if (dt != null && dt.Rows.Count > 0)
        {
            // Question rows are kept for fillquestion. SaveDT adds one row per answered question
            // to the empty five-column answer table below.
            ViewState["dtQuestion"] = dt;
            DataTable dtsv = new DataTable();

            dtsv.Columns.Add("Emp_code");
            dtsv.Columns.Add("Qsheet_id");
            dtsv.Columns.Add("Que_id");
            dtsv.Columns.Add("Ans_id");
            dtsv.Columns.Add("OtherValue");

            ViewState["dtSurveysave"] = dtsv;

            lblTotalQue.Text = "Questions : " + dt.Rows.Count;
            if (dtoption!= null && dtoption.Rows.Count > 0)
            {
                // When the sheet has no options, dtoptions stays unset and fillquestion skips
                // binding the option grid.
                ViewState["dtoptions"] = dtoption;
            }
            fillquestion(0);
        }
    }
    /// <summary>
    /// Shows the question at the zero-based rowid. An index outside the question rows changes
    /// nothing, so stepping past either end leaves the page as it was.
    /// </summary>
    private void fillquestion(int rowid)
    {
        DataRow dr;
        DataView dv;
        DataRow ndr;
        DataTable dtsavesurvey;
        try
        {

            if (ViewState["dtQuestion"] != null)
            {
                dt = new DataTable();
                dt = (DataTable)ViewState["dtQuestion"];
                if (rowid <= dt.Rows.Count - 1 && rowid >= 0)
                {
                    dr = dt.Rows[rowid];
                    lblTotalQue.Text = "Question(s) : " + (rowid + 1) + "/" + dt.Rows.Count;
                    lblQueNo.Text = (rowid + 1) + ")";
                    // The shown index is stored so the Next and Previous handlers can step from it
                    // on the next postback.
                    ViewState["rowid"] = rowid;
                    lblQuestion.Text = dr["Question"].ToString();
                    hdnQueID.Value = dr["Que_id"].ToString();

                    if (ViewState["dtoptions"] != null)
                    {
                        dtoption = (DataTable)ViewState["dtoptions"];
                        dv = dtoption.DefaultView;
                        // Filters options to this question. The filtered copy then gets an extra
                        // others row with Ans_id 0, appended last so it is always the final grid
                        // row.
                        dv.RowFilter = "Que_id=" + hdnQueID.Value;
                        dtoption = dv.ToTable();
                        // If adding the row throws, the error is ignored and the options are bound
                        // without the others row.
                        try
                        { 
                                ndr = dtoption.NewRow();
                                ndr["PossibleAns"] = "If others,please specify";
                                ndr["AnsOrderNo"] = "3";
                                ndr["IsAnswer"] = "0";
                                ndr["Others"] = "";
                                ndr["Ans_id"] = "0";
                                ndr["Que_id"] = Convert.ToString(hdnQueID.Value);

                                dtoption.Rows.Add(ndr);
                        }
                        catch (Exception)
                        {

                        }
                        GridView1.DataSource = dtoption;
                        GridView1.DataBind();
                        txtOther.Text = "";
                        txtOther.Visible = false;
                    }

                    // With three questions, index 0 shows only Next, index 1 shows Previous and
                    // Next, and index 2 shows Previous and Finish. A single question shows Finish,
                    // and its Next is hidden further down.
                    if (rowid == 0)
                    {
                        btnPrevious.Visible = false;
                        btnNext.Visible = true;
                        btnFinish.Visible = false;
                        if (dt.Rows.Count == 1)
                        {
                            btnFinish.Visible = true;
                        }
                    }
                    else if (rowid > 0 && rowid < dt.Rows.Count - 1)
                    {
                        btnPrevious.Visible = true;
                        btnNext.Visible = true;
                        btnFinish.Visible = false;

                    }
                    else
                    {
                        btnPrevious.Visible = true;
                        btnNext.Visible = false;
                        btnFinish.Visible = true;
                    }
                    dtsavesurvey = new DataTable();
                    if (ViewState["dtSurveysave"] != null)
                    {
                        dtsavesurvey = (DataTable)ViewState["dtSurveysave"];
                        // Once the answer table has as many rows as there are questions, Finish is
                        // offered on whichever question is shown.
                        if (dtsavesurvey.Rows.Count == dt.Rows.Count)
                        {
                            btnFinish.Visible = true;
                        }
                    }
                    if (dt.Rows.Count == 1)
                    {
                        btnNext.Visible = false;
                    }
                }
            }
        }
        catch (Exception exp)
        {
            SpineCommon.GlobalFunctions.gException = exp;
            // Passing false skips ending the response, so the rest of the page lifecycle still
            // runs after the redirect is set.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
			Message.ShowInfo_UP(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            RadioButton rdoSelect = (RadioButton)e.Row.FindControl("rdoSelect");
            // Bolds the option text while the pointer is over it.
            rdoSelect.Attributes.Add("onmouseover", "this.style.fontWeight='Bold'");
            rdoSelect.Attributes.Add("onmouseout", "this.style.fontWeight='Normal'");
            // Every cell indexed by the constants is hidden, so of the bound columns only cell 0
            // is rendered. The ids stay readable from the hidden cells for SaveDT and
            // restoreSelection.
            e.Row.Cells[cAnsOrderNo].Visible = false;
            e.Row.Cells[cIsAnswer].Visible = false;
            e.Row.Cells[cOthers].Visible = false;
            e.Row.Cells[cAns_id].Visible = false;
            e.Row.Cells[cQue_id].Visible = false;
            e.Row.Cells[cPossibleAns].Visible = false;
        }
    }
    /// <summary>
    /// Records the first checked option in the grid into the answer table in ViewState. It updates
    /// the row for the same question if one exists, otherwise it appends one. With nothing checked
    /// the table is left alone, so a question can be skipped.
    /// </summary>
    private void SaveDT()
    {
        try
        {
            dt = new DataTable();
            RadioButton rdo;
            DataRow ndr;
            string PossibleAns = "";
            string AnsId="";
            bool SaveRow = false;
            if (ViewState["dtSurveysave"] != null)
            {
                dt = (DataTable)ViewState["dtSurveysave"];
                foreach (GridViewRow gvr in GridView1.Rows)
                {
                    rdo = (RadioButton)gvr.FindControl("rdoSelect");
                    if (rdo.Checked == true)
                    {
                        // The others option is recognised by its display text, the same string
                        // fillquestion puts into PossibleAns for the appended row.
                        if (rdo.Text == "If others,please specify")
                        {
                            if (txtOther.Text.Trim() == "" || txtOther.Text.Trim() == null)
                            {
                                IfOther_Selected = false;
                                Message.ShowError_UP(this, "Others option can't be blank.", "Error");
                                return;
                            }
                        }
                        // Here PossibleAns holds the question id from the hidden Que_id cell and
                        // is used as the filter value.
                        PossibleAns = gvr.Cells[cQue_id].Text;
                        AnsId=gvr.Cells[cAns_id].Text;
                        dt.DefaultView.RowFilter = "Que_id=" + PossibleAns;
                        if (dt.DefaultView.Count > 0)
                        {
                            SaveRow = true;
                            dt.DefaultView[0].Row["Emp_code"] = General.GetCurrentEmp().ToString();
                            dt.DefaultView[0].Row["Qsheet_id"] = hdnQSheetID.Value;
                            dt.DefaultView[0].Row["Que_id"] = gvr.Cells[cQue_id].Text;
                            dt.DefaultView[0].Row["Ans_id"] = gvr.Cells[cAns_id].Text;
                            // OtherValue is written only when the others option is chosen.
                            if (rdo.Text == "If others,please specify")
                            {
                                dt.DefaultView[0].Row["OtherValue"] = txtOther.Text;
                            }
                        }
                        // Clears the filter so no filter stays on the table's shared default view.
                        dt.DefaultView.RowFilter = "";
                        if (SaveRow == false)
                        {
                            ndr = dt.NewRow();
                            ndr["Emp_code"] = General.GetCurrentEmp().ToString();
                            ndr["Qsheet_id"] = hdnQSheetID.Value;
                            ndr["Que_id"] = gvr.Cells[cQue_id].Text;
                            ndr["Ans_id"] = gvr.Cells[cAns_id].Text;
                            if (rdo.Text == "If others,please specify")
                            {
                                ndr["OtherValue"] = txtOther.Text;
                            }
                            dt.Rows.Add(ndr);
                        }
                        // Only the first checked row is recorded.
                        break;
                    }
                }
            }
        }
        catch (Exception exp)
        {
            SpineCommon.GlobalFunctions.gException = exp;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Writes each recorded answer with one SaveEmpAnswers call per row, after converting the ids
    /// to int. Any exception gives false. When the answer table is missing or empty, it returns
    /// true without saving anything.
    /// </summary>
    private bool SaveAnswer()
    {
        dt = new DataTable();
        bool sts = false;

        try
        {
            if (ViewState["dtSurveysave"] != null)
            {
                dt = (DataTable)ViewState["dtSurveysave"];
                foreach (DataRow dr in dt.Rows)
                {
                    objQSheet.Empcode = Convert.ToInt32(dr["Emp_code"].ToString());
                    objQSheet.QsheetId = Convert.ToInt32(dr["Qsheet_id"].ToString());
                    objQSheet.QuestionId = Convert.ToInt32(dr["Que_id"].ToString());
                    objQSheet.AnswerId = Convert.ToInt32(dr["Ans_id"].ToString());
                    // Convert.ToString turns a DBNull OtherValue into an empty string. New rows
                    // for non-others answers leave that column unset.
                    objQSheet.OtherValue = Convert.ToString(dr["OtherValue"]);
                    objQSheet.SaveEmpAnswers();
                }
            }
            sts = true;
        }
        catch (Exception)
        {
            sts = false;
        }
        return sts;
    }
    /// <summary>
    /// Re-checks the option recorded for the question now in hdnQueID, matching on the Ans_id cell
    /// text. For the others option (Ans_id 0) it also refills and shows txtOther.
    /// </summary>
    private void restoreSelection()
    {
        try
        {
            dt = new DataTable();
            RadioButton rdo;
            int queID = 0;
            if (ViewState["dtSurveysave"] != null)
            {
                dt = (DataTable)ViewState["dtSurveysave"];
                // An empty hidden id becomes 0, which no recorded row has, so nothing is
                // re-checked.
                queID = hdnQueID.Value != "" ? Convert.ToInt32(hdnQueID.Value) : 0;
                dt.DefaultView.RowFilter = "Que_id=" + queID;
                // Hidden first so that a question whose recorded answer is not the others option
                // ends with the box hidden.
                txtOther.Visible = false;
                if (dt.DefaultView.Count > 0)
                {
                    if (Convert.ToInt32(dt.DefaultView[0].Row["Que_id"].ToString()) == queID)
                    {
                        foreach (GridViewRow gvr in GridView1.Rows)
                        {
                            rdo = (RadioButton)gvr.FindControl("rdoSelect");
                            if (gvr.Cells[cAns_id].Text == dt.DefaultView[0].Row["Ans_id"].ToString())
                            {
                                rdo.Checked = true;
                                if (rdo.Text == "If others,please specify" && rdo.Checked)
                                {
                                    txtOther.Text = dt.DefaultView[0].Row["OtherValue"].ToString();
                                    txtOther.Visible = true;
                                }
                                break;
                            }
                        }
                    }
                }
                dt.DefaultView.RowFilter = "";
            }
        }
        catch (Exception exp)
        {
            SpineCommon.GlobalFunctions.gException = exp;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// SaveDT has to run before fillquestion rebinds the grid, because it reads the checked radio
    /// from the rows still bound. restoreSelection has to run after, on the new rows.
    /// </summary>
    protected void btnNext_Click(object sender, EventArgs e)
    {
        SaveDT();
        if (IfOther_Selected)
        {
                if (ViewState["rowid"] != null)
                {
                    fillquestion(Convert.ToInt32(ViewState["rowid"].ToString()) + 1);
                }
                else
                {
                    // With no stored index the page is taken to be on question 0, so Next goes to
                    // question 1.
                    fillquestion(1);
                }
                restoreSelection();
        }
    }
    protected void btnPrevious_Click(object sender, EventArgs e)
    {
        // Uses the same order as Next: record the choice, rebind, then restore.
        SaveDT();
        if (IfOther_Selected)
        {
                if (ViewState["rowid"] != null)
                {
                    fillquestion(Convert.ToInt32(ViewState["rowid"].ToString()) - 1);
                }
                else
                {
                    // With no stored index this shows question 0 again.
                    fillquestion(0);
                }
                restoreSelection();
        }
    }
    /// <summary>
    /// Records the choice on screen, then saves whatever the answer table holds. Finish is
    /// reachable on the last question even when earlier questions were skipped.
    /// </summary>
    protected void btnFinish_Click(object sender, EventArgs e)
    {
        SaveDT();
        if (IfOther_Selected)
        {
                if (SaveAnswer() == true)
                {
                    panel2.Visible = false;
                    Message.ShowSuccess_UP(this, "Thank you for your participation, <br /> We hope you will continue to contribute your valuable suggestions further.", "Success");
                }
                else
                {
                    lbltnkMsg.Font.Italic = false;
                    Message.ShowError_UP(this, "Survey not completed....","Error");
                }
        }
    }
    protected void cboSurvey_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Shows the survey container before loading the chosen sheet.
        div1.Visible = true;
        getSurvey();
    }
    
    /// <summary>
    /// Each grid row overwrites txtOther's visibility, so the outcome is set by the last row, which
    /// is the others row that fillquestion appends. If that row is checked, the box is emptied and
    /// shown; otherwise it is hidden.
    /// </summary>
    protected void rdoSelect_CheckedChanged(object sender, EventArgs e)
    {
        RadioButton rdo;
        foreach (GridViewRow gvr in GridView1.Rows)
        {
            rdo = (RadioButton)gvr.FindControl("rdoSelect");
            if (rdo.Text == "If others,please specify" && rdo.Checked)
            {
                txtOther.Text = "";
                txtOther.Visible = true;
            }
            else
            {
                txtOther.Visible = false;
            }
        }
    }
}
