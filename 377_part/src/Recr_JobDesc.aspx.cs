/*
 * Lets a user keep a job description for each designation, with a grid list in view 0 and a
 * section-by-section editor in view 1 of MultiView1. FillDetails loads one designation's record
 * into a one-row DataTable kept in ViewState["dtJobDesc"]. That row is the working copy for the
 * edit view: ShowDetails copies a column into Editor1, SaveValue writes Editor1 back into it, and
 * btnSave_Click sends every column to VacancyMaster.SaveDesigJobDesc. FillDetails must run before
 * drpDesignation_SelectedIndexChanged, because that handler resets the section list and ends in
 * ShowDetails, which reads the ViewState table. FillGrid rebinds the grid data source and
 * reapplies the search filter after each change to the list.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;
using Microsoft.VisualBasic;

public partial class Recr_JobDesc : System.Web.UI.Page
{
    #region Global Variable Declaration Section ...

    /// <summary>
    /// Recreated with the session's provider string before each data call, so no instance carries
    /// state from one handler to the next.
    /// </summary>
    CyleZa.VacancyMaster objvacancy = null;
    /// <summary>
    /// Holds the guidance text for the selected section, rebuilt in drpTitle_SelectedIndexChanged
    /// on each call.
    /// </summary>
    StringBuilder sb = null;
    /// <summary>
    /// Holds the HTML that ApplyStyle builds around the guidance text.
    /// </summary>
    StringBuilder sbTable = null;
    /// <summary>
    /// Passed by reference to DesigMaster when the designation list loads; no other code here reads
    /// it.
    /// </summary>
    int clpos = 0;

    #endregion

    #region Local Constants ...

    /// <summary>
    /// Grid cell indexes: the first two cells only get their widths set here.
    /// </summary>
    const int cChk = 0;
    const int cEdit = 1;

    /// <summary>
    /// The indexes from 2 to 15 follow the order of the data columns in the grid. Cell 2 holds the
    /// designation id, and cell 3 holds the designation name, the only data column left visible.
    /// </summary>
    const int cDesigId = 2;
    const int cDesigName = 3;
    const int cJobPurpose = 4;
    const int cImmReport = 5;
    const int cNextLevelReport = 6;
    const int csubLevelReport = 7;
    const int cJobResp = 8;
    const int cJobChallenge = 9;
    const int cDeciExpected = 10;
    const int cRecoExpected = 11;
    const int cjobKnow = 12;
    const int cJobSkillsReq = 13;
    const int cJobAbilities = 14;
    const int cjobTrainingReq = 15;

    #endregion

    #region Form Event(s)

    #region Page_Load ...

    /// <summary>
    /// The four message labels are cleared on every request, so a message shows only for the
    /// postback that set it.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        lblMsg1.Text = "";
        lblErrMsg.Text = "";
        lblErrMsg1.Text = "";
        if (!IsPostBack)
        {
            // A result of 0 leaves the page unpopulated: the dropdowns, the grid and the active
            // view are not set up.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }

            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,15");
            // Any failure during setup stores the exception in the global slot and redirects with
            // endResponse false, so the rest of the page lifecycle still runs.
            try
            {
                SqlDataSource cboDesignation = new SqlDataSource();
                DataTable dt = new DataTable();

                BridaFen.SearchData.DesigMaster(ref clpos, ref cboDesignation, Convert.ToString(Session["Provider"]), "");

                if (cboDesignation != null)
                {
                    // The data source's Select result is cast to DataView and copied to a table so
                    // it can be bound directly to the dropdown.
                    dt = ((DataView)cboDesignation.Select(DataSourceSelectArguments.Empty)).ToTable();
                    if (dt != null)
                    {
                        drpDesignation.Items.Clear();
                        drpDesignation.DataSource = dt;
                        drpDesignation.DataTextField = "DesigName";
                        drpDesignation.DataValueField = "Desig_Id";
                        drpDesignation.DataBind();
                        // A blank first item makes SelectedValue "" mean no designation chosen,
                        // which drpDesignation_SelectedIndexChanged uses to hide the section
                        // panel.
                        drpDesignation.Items.Insert(0, new ListItem("", ""));
                    }
                }

                // Item values match DataTable column names, except "ReportRel" and
                // "DeciMkAuthority". Those two are groups whose columns are picked through
                // drpSubTitle.
                drpTitle.Items.Clear();
                drpTitle.Items.Add(new ListItem("", ""));
                drpTitle.Items.Add(new ListItem("Job Purpose", "JobPurpose"));
                drpTitle.Items.Add(new ListItem("Reporting Relationships", "ReportRel"));
                drpTitle.Items.Add(new ListItem("Job Responsibilities", "JobResp"));
                drpTitle.Items.Add(new ListItem("Major Challenges", "JobChallenge"));
                drpTitle.Items.Add(new ListItem("Decision Making Authority", "DeciMkAuthority"));
                drpTitle.Items.Add(new ListItem("Knowledge", "jobKnow"));
                drpTitle.Items.Add(new ListItem("Skills", "JobSkillsReq"));
                drpTitle.Items.Add(new ListItem("Abilities", "JobAbilities"));
                drpTitle.Items.Add(new ListItem("Special Training Required", "jobTrainingReq"));

                FillGrid();

                MultiView1.ActiveViewIndex = 0;
            }
            catch (System.Exception Ex)
            {
                SpineCommon.GlobalFunctions.gException = Ex;
                Response.Redirect("~/ErrorPage.aspx", false);
            }
        }
    }

    #endregion

    #region Page_PreInit ...

    /// <summary>
    /// Sets the theme in PreInit, the only stage at which Page.Theme may be assigned.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    #endregion

    #endregion

    #region User Defined Functon(s)

    #region FillGrid ...

    /// <summary>
    /// Binds SqlDataSource1 to the list of job descriptions. A filter is applied only when both a
    /// search text and a search field are present; otherwise the filter is cleared. The catch
    /// stores the exception and redirects to the error page, as in Page_Load.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            objvacancy = new CyleZa.VacancyMaster(Convert.ToString(Session["Provider"]));
            objvacancy.GetDesigJobDescList(ref SqlDataSource1);

            if (txtSearch.Text.Trim() != "" && cboFields.SelectedValue != "")
            {
                // Builds a DataView filter that matches the text as a prefix of the field
                // converted to string. Single quotes are doubled to keep the text a literal:
                // searching O'Neil on DesigName gives Convert( DesigName,'System.String') like
                // 'O''Neil%'.
                SqlDataSource1.FilterExpression =
                        "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" +
                        txtSearch.Text.Replace("'", "''") + "%'";
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
        }
        catch (System.Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    #endregion

    #region FillDetails ...

    /// <summary>
    /// Loads the record for one designation id (Add New passes 0) and stores it in ViewState as the
    /// working copy. It also sets hdnRecordMode to "add" or "edit", and btnSave_Click passes that
    /// mode to the save call.
    /// </summary>
    private void FillDetails(int mId)
    {
        try
        {
            DataTable dt = new DataTable();
            objvacancy = new CyleZa.VacancyMaster(Convert.ToString(Session["Provider"]));
            dt = objvacancy.GetDesigJobDescDetails(mId);

            // A null result is replaced by a table with the same fourteen string columns, so that
            // SaveValue and ShowDetails find the column names they check for.
            if (dt == null)
            {
                dt = new DataTable();

                dt.Columns.Add(new DataColumn("DesigId", Type.GetType("System.String")));
                dt.Columns.Add(new DataColumn("DesigName", Type.GetType("System.String")));
                dt.Columns.Add(new DataColumn("JobPurpose", Type.GetType("System.String")));
                dt.Columns.Add(new DataColumn("ImmReport", Type.GetType("System.String")));
                dt.Columns.Add(new DataColumn("NextLevelReport", Type.GetType("System.String")));
                dt.Columns.Add(new DataColumn("subLevelReport", Type.GetType("System.String")));
                dt.Columns.Add(new DataColumn("JobResp", Type.GetType("System.String")));
                dt.Columns.Add(new DataColumn("JobChallenge", Type.GetType("System.String")));
                dt.Columns.Add(new DataColumn("DeciExpected", Type.GetType("System.String")));
                dt.Columns.Add(new DataColumn("RecoExpected", Type.GetType("System.String")));
                dt.Columns.Add(new DataColumn("jobKnow", Type.GetType("System.String")));
                dt.Columns.Add(new DataColumn("JobSkillsReq", Type.GetType("System.String")));
                dt.Columns.Add(new DataColumn("JobAbilities", Type.GetType("System.String")));
                dt.Columns.Add(new DataColumn("jobTrainingReq", Type.GetType("System.String")));

                hdnRecordMode.Value = "add";
            }
            else
            {
                // An empty result gets one blank row, so the code that reads and writes Rows[0]
                // has a row to use, and the record counts as new.
                if (dt.Rows.Count == 0)
                {
                    dt.Rows.Add(dt.NewRow());
                    hdnRecordMode.Value = "add";
                }
                else
                {
                    hdnRecordMode.Value = "edit";
                }
            }
            // Kept in ViewState so the one working row survives the postbacks made while the user
            // moves between sections.
            ViewState["dtJobDesc"] = dt;
        }
        catch (System.Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    #region ShowDetails ...

    /// <summary>
    /// Copies one column of the working row into Editor1. Field_Id must be a column name; for a
    /// blank or unknown id the editor stays empty. Errors are swallowed, which also leaves the
    /// editor empty.
    /// </summary>
    private void ShowDetails(string Field_Id)
    {
        try
        {
            Editor1.Content = "";

            if (Field_Id.Trim() != null)
            {
                DataTable dt = new DataTable();

                if (ViewState["dtJobDesc"] != null)
                {
                    dt = (DataTable)ViewState["dtJobDesc"];
                }
                if (dt != null)
                {
                    if (dt.Columns.Contains(Field_Id))
                    {
                        // Concatenating with "" turns a DBNull cell into an empty string.
                        Editor1.Content = Convert.ToString("" + dt.Rows[0][Field_Id]);
                    }
                }
            }
        }
        catch (System.Exception)
        {
        }
    }

    #endregion

    #region drpTitle_SelectedIndexChanged ...

    /// <summary>
    /// Resets the section area for the chosen title and shows the guidance for that section. It
    /// then loads the stored text: for grouped titles through drpSubTitle, for the rest through
    /// ShowDetails with the title value itself as the column name.
    /// </summary>
    protected void drpTitle_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            bool hasSubTitle = false;
            drpSubTitle.Visible = false;
            ltrDesc.Text = "";
            pnlEdit.Visible = true;
            sb = new StringBuilder();

            // A blank title hides the edit panel and leaves sb empty, so ApplyStyle returns "" and
            // ShowDetails("") finds no column.
            if (drpTitle.SelectedValue.Trim() == "")
            {
                pnlEdit.Visible = false;
            }

            else if (drpTitle.SelectedValue == "JobPurpose")
            {
                sb.Append("Please give the brief description of the overall ");
                sb.Append("purpose of the position, why does this position exists? ");
                sb.Append("How is the work being done now? What efforts have been ");
                sb.Append("made to incorporate this work into existing positions");
            }
            else if (drpTitle.SelectedValue == "ReportRel")
            {
                sb.Append("Please list the titles of your immediate superior, ");
                sb.Append("next level superior, other jobs reporting to your superior ");
                sb.Append("and the jobs reporting to you in the boxes provided below. ");
                sb.Append("Also list the titles of each of your subordinates");

                // The subtitle list is refilled on every change, so its first item becomes the
                // selected value. For ReportRel, NextLevelReport is the first column shown.
                drpSubTitle.Visible = true;
                drpSubTitle.Items.Clear();
                drpSubTitle.Items.Add(new ListItem("Next Level Superior", "NextLevelReport"));
                drpSubTitle.Items.Add(new ListItem("Your Immediate Superior", "ImmReport"));
                drpSubTitle.Items.Add(new ListItem("Positions Reporting to You", "subLevelReport"));
                hasSubTitle = true;
            }
            else if (drpTitle.SelectedValue == "JobResp")
            {
                sb.Append("List the major duties & responsibilities of this position, ");
                sb.Append("in order of importance. Be brief but include all important duties.");
            }
            else if (drpTitle.SelectedValue == "JobChallenge")
            {
                sb.Append("Describe the major problems and challenges you face in carrying ");
                sb.Append("out your job; also outline what you need to do to overcome them.");
            }
            else if (drpTitle.SelectedValue == "DeciMkAuthority")
            {
                sb.Append("Describe the key decisions you are expected to make on the job. ");
                sb.Append("Also describe those major decisions you do not make but which ");
                sb.Append("you are expected to recommend or refer to your superior.");

                drpSubTitle.Visible = true;
                drpSubTitle.Items.Clear();
                drpSubTitle.Items.Add(new ListItem("Decisions Expected", "DeciExpected"));
                drpSubTitle.Items.Add(new ListItem("Recommendations Expected", "RecoExpected"));
                hasSubTitle = true;
            }
            else if (drpTitle.SelectedValue == "jobKnow")
            {
                sb.Append("Information necessary to do the job, kind of knowledge ");
                sb.Append("required for the position");
            }
            else if (drpTitle.SelectedValue == "JobSkillsReq")
            {
                sb.Append("A specified learned activity, generally gained through training, ");
                sb.Append("usually indicating a level of effectiveness & efficiency ");
                sb.Append("e.g. Basic computer skills to work in word, accounting skills");
            }
            else if (drpTitle.SelectedValue == "JobAbilities")
            {
                sb.Append("Natural talents, potential to perform tasks or functions ");
                sb.Append("e.g. ability to communicate verbally or in writing");
            }
            else if (drpTitle.SelectedValue == "jobTrainingReq")
            {
                sb.Append("Training required to perform the particular job role");
            }


            ltrDesc.Text = ApplyStyle(sb.ToString());

            // For a grouped title the subtitle handler is called directly, because setting the
            // items does not raise its change event.
            if (hasSubTitle)
            {
                drpSubTitle_SelectedIndexChanged(sender, e);
            }
            else
            {
                ShowDetails(drpTitle.SelectedValue);
            }
        }
        catch (System.Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    #region ApplyStyle ...

    /// <summary>
    /// Wraps the guidance text in a fixed-width table under a "Description" heading. Blank text
    /// gives an empty string, so nothing is rendered. Any error also returns "".
    /// </summary>
    private string ApplyStyle(string mDisplayString)
    {
        try
        {
            sbTable = new StringBuilder();
            if (mDisplayString.Trim() != "")
            {
                sbTable.Append("<table cellspacing='0' cellpadding='0' border='0' width='730px'>");
                sbTable.Append("<tr>");
                sbTable.Append("<td style='height:22px; background-color:#F7F7F7; ");
                sbTable.Append("border-bottom-width: thin; border-bottom-style: solid; border-bottom-color: #D7C41C'>");
                sbTable.Append("<b>Description</b>");
                sbTable.Append("</td>");
                sbTable.Append("</tr>");
                sbTable.Append("<tr>");
                sbTable.Append("<td style='background-color:#F7F7F7; vertical-align:top; padding-top:4px; padding-bottom:5px'>");
                sbTable.Append("<span style='width:720px'>");
                sbTable.Append(mDisplayString);
                sbTable.Append("</span>");
                sbTable.Append("</td>");
                sbTable.Append("</tr>");
                sbTable.Append("<tr>");
                sbTable.Append("<td style='height:10px'>");
                sbTable.Append("</td>");
                sbTable.Append("</tr>");
                sbTable.Append("</table>");
            }
            return sbTable.ToString();
        }
        catch (System.Exception)
        {
            return "";
        }
    }

    #endregion

    #region validateData ...

    /// <summary>
    /// Checks the section choice and the editor text before a save, setting one message on
    /// lblErrMsg and stopping at the first failure. The column name is resolved the same way as in
    /// SaveValue, so each limit applies to the column that will actually be written.
    /// </summary>
    private bool validateData()
    {
        try
        {
            string title = "";
            if (drpTitle.SelectedValue.Trim() == "")
            {
                lblErrMsg.Text = "* Please select a Value";
                return false;
            }
            if (Editor1.Content.Trim() == "")
            {
                lblErrMsg.Text = "* Text Can not be blank.";
                return false;
            }
            if (drpTitle.SelectedValue == "ReportRel" || drpTitle.SelectedValue == "DeciMkAuthority")
            {
                title = drpSubTitle.SelectedValue;
            }
            else
            {
                title = drpTitle.SelectedValue;
            }

            // Limits are checked from narrowest to widest. For example, 300 characters for
            // ImmReport fail the 255 check, while 300 characters for JobResp pass all checks.
            if (title == "jobTrainingReq" && Editor1.Content.Length > 500)
            {
                lblErrMsg.Text = "* Text limit exceeds, Maximum 500 characters are allowed.";
                return false;
            }
            if ((title == "ImmReport" || title == "NextLevelReport" || title == "subLevelReport") && Editor1.Content.Length > 255)
            {
                lblErrMsg.Text = "* Text limit exceeds, Maximum 255 characters are allowed.";
                return false;
            }
            if (Editor1.Content.Length > 2500)
            {
                lblErrMsg.Text = "* Text limit exceeds, Maximum 2500 characters are allowed.";
                return false;
            }
            return true;
        }
        catch (System.Exception)
        {
            return false;
        }
    }

    #endregion

    #region btnSave_Click ...

    /// <summary>
    /// Validates, writes the editor text into the working row, then sends all fourteen columns.
    /// Text saved to the working row for other sections on earlier postbacks is stored along with
    /// the current one. If validation or SaveValue fails, nothing is sent.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            DataTable dt;

            if (validateData())
            {
                if (SaveValue())
                {
                    if (ViewState["dtJobDesc"] != null)
                    {
                        dt = (DataTable)ViewState["dtJobDesc"];
                        if (dt != null)
                        {
                            objvacancy = new CyleZa.VacancyMaster(Convert.ToString(Session["Provider"]));
                            objvacancy.DesigJobDesc_RecordMode = Convert.ToString(hdnRecordMode.Value);
                            // Conversion.Val reads the leading number of the stored value, so an
                            // empty DesigId becomes 0.
                            objvacancy.DesigJobDesc_DesigId = Convert.ToInt32(Conversion.Val(Convert.ToString(dt.Rows[0]["DesigId"])));
                            objvacancy.JobPurpose = Convert.ToString(dt.Rows[0]["JobPurpose"]);
                            objvacancy.ImmReport = Convert.ToString(dt.Rows[0]["ImmReport"]);
                            objvacancy.NextLevelReport = Convert.ToString(dt.Rows[0]["NextLevelReport"]);
                            objvacancy.subLevelReport = Convert.ToString(dt.Rows[0]["subLevelReport"]);
                            objvacancy.JobResp = Convert.ToString(dt.Rows[0]["JobResp"]);
                            objvacancy.JobChallenge = Convert.ToString(dt.Rows[0]["JobChallenge"]);
                            objvacancy.DeciExpected = Convert.ToString(dt.Rows[0]["DeciExpected"]);
                            objvacancy.RecoExpected = Convert.ToString(dt.Rows[0]["RecoExpected"]);
                            objvacancy.jobKnow = Convert.ToString(dt.Rows[0]["jobKnow"]);
                            objvacancy.JobSkillsReq = Convert.ToString(dt.Rows[0]["JobSkillsReq"]);
                            objvacancy.JobAbilities = Convert.ToString(dt.Rows[0]["JobAbilities"]);
                            objvacancy.jobTrainingReq = Convert.ToString(dt.Rows[0]["jobTrainingReq"]);

                            if (objvacancy.SaveDesigJobDesc())
                            {
                                lblMsg1.Text = "Record saved successfully.";
                                // Reloads from the store after a save, so the working row and
                                // record mode reflect what was saved.
                                FillDetails(objvacancy.DesigJobDesc_DesigId);
                            }
                            else
                            {
                                lblMsg1.Text = "Record not saved.";
                            }
                        }
                    }
                }
            }
        }
        catch (System.Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    #region SaveValue ...

    /// <summary>
    /// Writes the editor text into the working row under the resolved column, and sets DesigId from
    /// the current designation selection. Returns false when there is no table, when either column
    /// is missing, or on any error; no message is shown in those cases.
    /// </summary>
    private bool SaveValue()
    {
        try
        {
            DataTable dt;
            if (ViewState["dtJobDesc"] != null)
            {
                dt = (DataTable)ViewState["dtJobDesc"];
                if (dt != null)
                {
                    string Field_Id = "";

                    if (drpTitle.SelectedValue == "ReportRel" || drpTitle.SelectedValue == "DeciMkAuthority")
                    {
                        Field_Id = drpSubTitle.SelectedValue;
                    }
                    else
                    {
                        Field_Id = drpTitle.SelectedValue;
                    }

                    if (Field_Id.Trim() != "" && dt.Columns.Contains(Field_Id) && dt.Columns.Contains("DesigId"))
                    {
                        dt.Rows[0]["DesigId"] = drpDesignation.SelectedValue;
                        dt.Rows[0][Field_Id] = Editor1.Content;
                        ViewState["dtJobDesc"] = dt;
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        catch (System.Exception)
        {
            return false;
        }
    }

    #endregion

    #region drpSubTitle_SelectedIndexChanged ...

    /// <summary>
    /// Shows the stored text for the chosen subtitle, whose values are column names of the working
    /// row.
    /// </summary>
    protected void drpSubTitle_SelectedIndexChanged(object sender, EventArgs e)
    {
        ShowDetails(drpSubTitle.SelectedValue);
    }


    #endregion

    #region Menu1_MenuItemClick ...

    /// <summary>
    /// Handles the menu commands by item text or value: Add New, Delete, and the filter toggle.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            bool chk;
            CheckBox chkBox;
            string strMsg;
            int i;

            if (e.Item.Text.Trim() == "Add New")
            {
                // FillDetails(0) must run first so the working row exists. Selecting the blank
                // designation then resets the title and hides the section panel until a
                // designation is picked.
                FillDetails(0);
                drpDesignation.SelectedIndex = 0;
                drpDesignation_SelectedIndexChanged(sender, e);
                MultiView1.ActiveViewIndex = 1;
            }

            else if (e.Item.Text.Trim() == "Delete")
            {
                chk = false;
                chkBox = null;
                strMsg = "";

                objvacancy = new CyleZa.VacancyMaster(Convert.ToString(Session["Provider"]));

                // Deletes each checked row by the id in hidden cell 2. The loop stops at the first
                // failure, and rows already deleted stay deleted.
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    chkBox = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    if (chkBox != null && chkBox.Checked)
                    {
                        chk = true;
                        if (!objvacancy.deleteDesigJobDesc(Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[2].Text)), ref strMsg))
                        {
                            lblErrMsg1.Text = "Record not deleted";
                            return;
                        }
                    }
                }
                if (!chk)
                {
                    lblErrMsg1.Text = "* Please select a record.";
                    return;
                }
                // strMsg is passed by reference to each delete call; a non-empty value left after
                // the loop is shown to the user.
                if (strMsg != "")
                {
                    lblErrMsg1.Text = strMsg;
                }

                FillGrid();
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // The first Menu2 item's text, including its leading space, holds the toggle state
                // and is swapped between the two labels.
                if (Menu2.Items[0].Text == " Filter Data")
                {
                    MultiView2.ActiveViewIndex = 0;
                    Menu2.Items[0].Text = " Hide Filter";
                }
                else if (Menu2.Items[0].Text == " Hide Filter")
                {
                    MultiView2.ActiveViewIndex = -1;
                    Menu2.Items[0].Text = " Filter Data";
                    // Hiding the filter clears the search text before rebinding, so the grid shows
                    // all rows again.
                    txtSearch.Text = "";
                    FillGrid();
                }
            }
        }
        catch (System.Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    #region btnBack_Click ...

    /// <summary>
    /// Returns to the list view. Changes kept only in the ViewState row are not sent, and the next
    /// FillDetails replaces them.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        FillGrid();
        MultiView1.ActiveViewIndex = 0;
    }

    #endregion

    #region btnCancel_Click ...

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        FillGrid();
        MultiView1.ActiveViewIndex = 0;
    }

    #endregion

    #region GridView1_DataBound ...

    /// <summary>
    /// Shows a message when the bound grid has no rows.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Text = "Details not available.";
        }
        else
        {
            lblMsg.Text = "";
        }
    }

    #endregion

    #region GridView1_SelectedIndexChanged ...

    /// <summary>
    /// Opens the edit view for the chosen grid row.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (GridView1.SelectedIndex >= 0)
            {
                // The id is HTML-decoded and trimmed before Conversion.Val, so a blank cell
                // rendered as &nbsp; reads as 0 instead of failing.
                int mId = Convert.ToInt32(Conversion.Val(Server.HtmlDecode(GridView1.SelectedRow.Cells[2].Text).Trim()));

                // FillDetails must precede the designation change call, since that call ends in
                // ShowDetails, which reads the ViewState table this loads. Setting SelectedValue
                // to an id missing from the list throws, and the catch then redirects to the error
                // page.
                FillDetails(mId);

                drpDesignation.SelectedValue = Convert.ToString(mId);
                drpDesignation_SelectedIndexChanged(sender, e);
                // Clearing the selection lets the same row be chosen again and still raise this
                // event.
                GridView1.SelectedIndex = -1;
                MultiView1.ActiveViewIndex = 1;
            }
        }
        catch (System.Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    #endregion

    #region GridView1_RowDataBound ...

    /// <summary>
    /// Hides every data column except the designation name, and fills the search field list from
    /// the header row once.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i;
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // Runs only while cboFields is empty, so the search field list is built once. It adds
            // a single Designation option, for the header cell whose text is "designame".
            if (cboFields.Items.Count == 0)
            {
                for (i = 0; i <= e.Row.Cells.Count - 1; i++)
                {
                    switch (e.Row.Cells[i].Text.ToLower())
                    {
                        case "designame":
                            {
                                cboFields.Items.Insert(0, "Designation");
                                cboFields.Items[0].Value = "DesigName";

                                break;
                            }
                    }
                }
            }
            e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[cEdit].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[cDesigName].Width = new Unit(720, UnitType.Pixel);


            // After these lines only the cells at cChk, cEdit and cDesigName stay visible.
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Text = "Designation";
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[5].Visible = false;
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[7].Visible = false;
            e.Row.Cells[8].Visible = false;
            e.Row.Cells[9].Visible = false;

            e.Row.Cells[cDeciExpected].Visible = false;
            e.Row.Cells[cRecoExpected].Visible = false;
            e.Row.Cells[cjobKnow].Visible = false;
            e.Row.Cells[cJobSkillsReq].Visible = false;
            e.Row.Cells[cJobAbilities].Visible = false;
            e.Row.Cells[cjobTrainingReq].Visible = false;
        }

        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[2].Visible = false; //Designation Id
            e.Row.Cells[4].Visible = false; //JobPurpose            
            e.Row.Cells[5].Visible = false; //ImmReport
            e.Row.Cells[6].Visible = false; //NextLevelReport
            e.Row.Cells[7].Visible = false; //subLevelReport
            e.Row.Cells[8].Visible = false; //JobResp
            e.Row.Cells[9].Visible = false; //JobChallenge

            e.Row.Cells[cDeciExpected].Visible = false;
            e.Row.Cells[cRecoExpected].Visible = false;
            e.Row.Cells[cjobKnow].Visible = false;
            e.Row.Cells[cJobSkillsReq].Visible = false;
            e.Row.Cells[cJobAbilities].Visible = false;
            e.Row.Cells[cjobTrainingReq].Visible = false;

            // Appends a Preview link that passes the encoded designation id from hidden cell 2 to
            // the client-side OpenPreview function.
            e.Row.Cells[cDesigName].Text += " <a style='cursor:pointer' " +
                "onclick=OpenPreview('" + General.EncodeData(Server.HtmlDecode(e.Row.Cells[2].Text)) + "')>" +
                "<span style='font-size:7pt ; color:#003366' >(Preview)</span></a>";
        }
    }

    #endregion

    #region cboFields_SelectedIndexChanged ...
    /// <summary>
    /// Changing the search field clears the old search text, rebinds, and sorts ascending on the
    /// chosen field.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        FillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    #endregion

    #region txtSearch_TextChanged ...
    /// <summary>
    /// Re-runs FillGrid so the current search text is applied as the grid filter.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    #endregion

    #region ImageButton1_Click ...
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }
    #endregion

    #region drpDesignation_SelectedIndexChanged ...

    /// <summary>
    /// Resets the section choice, which clears the editor and guidance. The section panel is shown
    /// only while a designation is selected.
    /// </summary>
    protected void drpDesignation_SelectedIndexChanged(object sender, EventArgs e)
    {
        drpTitle.SelectedIndex = 0;
        drpTitle_SelectedIndexChanged(sender, e);

        if (drpDesignation.SelectedValue.Trim() != "")
        {
            pnlSelectTitle.Visible = true;
        }
        else
        {
            pnlSelectTitle.Visible = false;
        }
    }

    #endregion

    #region GridView1_PageIndexChanged ...
    /// <summary>
    /// Rebinds after paging so the current filter expression is set again on the data source.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    #endregion

    #endregion
}
