/*
 * Shows one recruitment candidate's full profile, picking the back-link target and style from the
 * "dbtype" query value. On first load, Page_Load stores the "dbtype" and "bpageurl" query values
 * in hidden fields and calls GetCandidateInfo with the "CandidateCode" query value.
 * GetCandidateInfo fetches one DataSet from DALRecruitment. It fills labels from table 0 and binds
 * the other tables to five grids, reshaping some tables through CreateTable or getSkills first.
 * The grids' DataBound and RowDataBound handlers then align cells and hide empty rows. They also
 * show "no details" labels. lnkBack_Click later reads the back URL from the hidden field and
 * redirects only when IsLocalUrl accepts it.
 */
using BusinessLogics;
using Recmgt;
using BridaFen;
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Recr_ViewCandidateInfo : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs only on the first request; on postbacks the hidden fields and ViewState keep the
        // values set here.
        if (!IsPostBack)
        {
            hdndbtype.Value = Request.QueryString["dbtype"] == null ? "" : Server.UrlDecode(Request.QueryString["dbtype"]);

            if (Request.QueryString["bpageurl"] != null)
            {
                if (hdndbtype.Value == "D" || hdndbtype.Value == "S")
                {
                    LiNav.CssClass = "backButton applicantAssessment";
                    LiNav.NavigateUrl = "recr/viewapplicants.aspx?type=5";
                }
                else if (hdndbtype.Value == "F" || hdndbtype.Value == "T")
                {
                    LiNav.CssClass = "backButton garish";
                    LiNav.NavigateUrl = "Recr/ViewApplicants.aspx?type=A&dbtype=" + hdndbtype.Value;
                }
                else if (hdndbtype.Value == "I")
                {
                    LiNav.CssClass = "backButton standBy";
                    LiNav.NavigateUrl = "Recr/ViewMprShortList.aspx?type=4";
                }
                else if (hdndbtype.Value == "J")
                {
                    LiNav.CssClass = "backButton callForInter";
                    LiNav.NavigateUrl = "Recr/ViewMprShortList.aspx?type=5";
                }
            }
            else
            {
                LiNav.CssClass = "backButton applicants";
                LiNav.Text = "Applicants";
                LiNav.NavigateUrl = "Recr/viewvacancies.aspx?type=A&dbtype=" + hdndbtype.Value;
            }

            hdnBackPageUrl.Value = Request.QueryString["bpageurl"] == null ? "" : Server.UrlDecode(Request.QueryString["bpageurl"]);

            // GetCandidateInfo is called even when the code is missing. int.Parse then throws, and
            // its catch shows pnlNoInfo with the exception message.
            string strCandidateCode = Request.QueryString["CandidateCode"];
            if (strCandidateCode != null)
                ViewState["CandidateCode"] = strCandidateCode;
            GetCandidateInfo(strCandidateCode);
        }
    }

    /// <summary>
    /// With hide true, the last two GridView1 columns are hidden. Otherwise they are shown only
    /// when the "acttype" query value is exactly "yrec". The grid needs at least two columns.
    /// </summary>
    private void SetEmployeeDtls(bool hide)
    {
        int i = GridView1.Columns.Count;
        if (hide)
        {
            GridView1.Columns[i - 2].Visible = false;
            GridView1.Columns[i - 1].Visible = false;
        }
        else
        {
            bool hasAction = Request.QueryString["acttype"] == null ? false : Request.QueryString["acttype"] == "yrec" ? true : false;
            GridView1.Columns[i - 2].Visible = hasAction;
            GridView1.Columns[i - 1].Visible = hasAction;
        }
    }

    /// <summary>
    /// Expects table 0 to hold candidate header rows. Tables 2 to 8 hold education, experience,
    /// technical skills, languages and the three grid sources, in that order. Any exception, such
    /// as a bad code, a missing table or an unparsable value, is caught and shows pnlNoInfo instead
    /// of pnlInfo.
    /// </summary>
    protected void GetCandidateInfo(string strCandidateCode)
    {
        try
        {
            //Returns a dataset
            DataSet ds;
            int iCandidateCode = int.Parse(strCandidateCode);

            DALRecruitment objRec = new DALRecruitment();
            ds = objRec.GetCandidateInfo(iCandidateCode);

            //Fill the Header Info - Candidate, Job & Personal Informations
            for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
            {
                // Start Candidate Code Info
                lblCanCode.Text = HttpUtility.HtmlEncode(ds.Tables[0].Rows[j]["CandidateCode"].ToString());
                lblJobCode.Text = HttpUtility.HtmlEncode(ds.Tables[0].Rows[j]["VacancyCode"].ToString());

                // Start  Personal Info
                lblCanName.Text = HttpUtility.HtmlEncode(ds.Tables[0].Rows[j]["CandidateName"].ToString());
                lblIJP.Visible = ds.Tables[0].Rows[j]["intenaljobPosting"].ToString() == "1";

                string resumeFileName = ds.Tables[0].Rows[j]["URLPath"].ToString();
                // The resume link appears only when the file named by URLPath exists under the
                // current Session "Enterprise" folder. For dbtype D or S its text reads
                // "Participate" instead of "Download Resume".
                if (File.Exists(Server.MapPath("/Attachments/" + Session["Enterprise"] + "/ApplicantResume/" + resumeFileName)))
                {
                    lnk_ResumeFile.NavigateUrl = "/CommonForms/ViewCommonDocuments.aspx?FileType=Can&Flag=2&SourceFileName=" + HttpUtility.UrlEncode(resumeFileName);
                    lnk_ResumeFile.Text = (hdndbtype.Value != "D" && hdndbtype.Value != "S") ? "Download Resume" : "Participate";
                }
                else
                {
                    lnk_ResumeFile.Visible = false;
                }

                // Passes the row's LinkedIn value as a getter. Both arguments are LiNav, so the
                // back link is hidden whenever that value is blank or whitespace.
                HidePanelIfNoValues(LiNav, LiNav, ds.Tables[0].Rows[j]["LinkedIn"].ToString);

                string stDateOfBirth = ds.Tables[0].Rows[j]["Dateofbirth"].ToString();
                if (!string.IsNullOrEmpty(stDateOfBirth))
                {
                    // The column value is cast straight to DateTime, so a non-empty non-date value
                    // throws into the catch.
                    lblCanDob.Text = ((DateTime)ds.Tables[0].Rows[j]["Dateofbirth"]).ToString("dd-MM-yyyy");
                }
                lblGender.Text = HttpUtility.HtmlEncode(ds.Tables[0].Rows[j]["sex"].ToString());
                lblHasPassport.Text = HttpUtility.HtmlEncode(ds.Tables[0].Rows[j]["passport"].ToString());
                // End Personal Info

                //Start Contact Information
                lblCanPhone.Text = HttpUtility.HtmlEncode(ds.Tables[0].Rows[j]["tel"].ToString());
                lblCanMobile.Text = HttpUtility.HtmlEncode(ds.Tables[0].Rows[j]["mob"].ToString());
                lblCanEmail.Text = HttpUtility.HtmlEncode(ds.Tables[0].Rows[j]["EMail"].ToString());
                // Shows the same URLPath value that names the resume file.
                lblCanAdd.Text = HttpUtility.HtmlEncode(ds.Tables[0].Rows[j]["URLPath"].ToString());
                //End Contact Information

                lblRefBy.Text = HttpUtility.HtmlEncode(ds.Tables[0].Rows[j]["ReferenceBy"].ToString());
                lblRelativeEmp.Text = HttpUtility.HtmlEncode(ds.Tables[0].Rows[j]["RelativeEmp"].ToString());
                //Start Career elements 
                decimal dcTotalExprience = decimal.Parse(ds.Tables[0].Rows[j]["TotExperience"].ToString());
                decimal dcTotalExperience = Math.Truncate(dcTotalExprience);
                lblYears.Text = dcTotalExperience.ToString();
                lblMonths.Text = ((int)Math.Round((dcTotalExprience - dcTotalExperience) * 12, 0, MidpointRounding.AwayFromZero)).ToString();

                lblPrefLocation.Text = HttpUtility.HtmlEncode(ds.Tables[0].Rows[j]["PrefLocation"].ToString());
                lblRefRemark.Text = HttpUtility.HtmlEncode(ds.Tables[0].Rows[j]["RefRemark"].ToString());
                lblMediRemark.Text = HttpUtility.HtmlEncode(ds.Tables[0].Rows[j]["MediRemark"].ToString());
                lblLastPosition.Text = HttpUtility.HtmlEncode(ds.Tables[0].Rows[j]["LastPosition"].ToString());
                lblLastSalary.Text = HttpUtility.HtmlEncode(ds.Tables[0].Rows[j]["LastSalary"].ToString());
                lblExpectedSalary.Text = HttpUtility.HtmlEncode(ds.Tables[0].Rows[j]["ExpSalary"].ToString());
                lblHighestQualification.Text = HttpUtility.HtmlEncode(ds.Tables[0].Rows[j]["Qualification"].ToString());

                lblSkillSets.Text = HttpUtility.HtmlEncode(ds.Tables[0].Rows[j]["Skills"].ToString());
                lblNoticePeriod.Text = HttpUtility.HtmlEncode(ds.Tables[0].Rows[j]["NoticePeriod"].ToString());

                // Start Interview questions 
                lblInterviewDocsGdMsg.Visible = false;
                // GridView4 and GridView5 are bound here to tables 7 and 8. They are rebound below
                // with tables 4 and 5, or bound again with their current source when those are
                // empty.
                GridView3.DataSource = ds.Tables[6];
                GridView3.DataBind();

                GridView4.DataSource = ds.Tables[7];
                GridView4.DataBind();

                GridView5.DataSource = ds.Tables[8];
                GridView5.DataBind();

                lblCanSkillDtls.Visible = false;
                DataTable skills = ds.Tables[4];
                if (skills != null && skills.Rows.Count > 0)
                {
                    DataTable table = getSkills(skills);
                    GridView4.DataSource = table;
                    GridView4.DataBind();
                }
                else
                {
                    GridView4.DataBind();
                    lblCanSkillDtls.Visible = true;
                    lblCanSkillDtls.Text = "No Technical Skills details available";
                }

                lblCanLangDtls.Visible = false;
                DataTable langs = ds.Tables[5];
                if (langs != null && langs.Rows.Count > 0)
                {
                    DataTable table = CreateTable(langs);
                    GridView5.DataSource = table;
                    GridView5.DataBind();
                }
                else
                {
                    GridView5.DataBind();
                    lblCanLangDtls.Visible = true;
                    lblCanLangDtls.Text = "No Language Skills details available";
                }

                DataTable edus = ds.Tables[2];
                // The qualification checks read row 0 of table 0, not the current loop row.
                if (ds.Tables[0].Rows[0]["HigherEduLevel"] != null)
                {
                    if (edus != null && edus.Rows.Count > 0)
                    {
                        SetEmployeeDtls(true);

                        DataTable table = CreateTable(edus);

                        // Keeps only the first education row when CreateTable returns two or three
                        // rows. RemoveAt(1) twice drops rows 1 and 2. Tables of four or more rows
                        // are bound unchanged.
                        if (table.Rows.Count == 2)
                        {
                            table.Rows.RemoveAt(1);
                        }
                        if (table.Rows.Count == 3)
                        {
                            table.Rows.RemoveAt(1);
                            table.Rows.RemoveAt(1);
                        }

                        GridView1.DataSource = table;
                        GridView1.DataBind();

                        // The message label stays hidden only when the back URL is exactly this
                        // requisition page. For any other back URL it is shown with the text
                        // below.
                        if (hdnBackPageUrl.Value == "../CommonForms/ViewCommonRequistion.aspx?type=J")
                        {
                            lblQualificationGdMsg.Visible = false;
                        }
                        else
                        {
                            lblQualificationGdMsg.Visible = true;
                            lblQualificationGdMsg.Text = "No Qualification details available";
                        }

                    }
                    else
                    {
                        GridView1.DataBind();
                    }
                }
                else
                {
                    // Builds a one-column Category table with a row for each of ProfQualification
                    // and otherQualifications. The column is added only once. The header cell is
                    // then replaced with a space.
                    DataTable higherEdu = new DataTable();

                    if (ds.Tables[0].Rows[0]["ProfQualification"] != null)
                    {
                        if (!higherEdu.Columns.Contains("Category"))
                            higherEdu.Columns.Add("Category");
                        DataRow HigherEduLevelRow = higherEdu.NewRow();
                        HigherEduLevelRow["Category"] = "Professional Qualification";
                        higherEdu.Rows.Add(HigherEduLevelRow);
                    }

                    if (ds.Tables[0].Rows[0]["otherQualifications"] != null)
                    {
                        if (!higherEdu.Columns.Contains("Category"))
                            higherEdu.Columns.Add("Category");
                        DataRow OtherQualificationRow = higherEdu.NewRow();
                        OtherQualificationRow["Category"] = "Other Qualification";
                        higherEdu.Rows.Add(OtherQualificationRow);
                    }
                    if (higherEdu.Rows.Count > 0)
                    {
                        GridView1.DataSource = higherEdu;
                        GridView1.DataBind();
                        GridView1.HeaderRow.Cells[0].Text = " ";
                    }
                    else
                    {
                        GridView1.DataBind();
                    }
                }
                //End Educational Qualification Information

                //Start Previuos Employment Informations
                DataTable experienceDtls = ds.Tables[3];
                if (experienceDtls != null && experienceDtls.Rows.Count > 0)
                {
                    DataTable table = CreateTable(experienceDtls);
                    GridView2.DataSource = table;
                    GridView2.DataBind();
                }
                else
                {
                    GridView2.DataBind();
                    lblPrevExpGdMsg.Visible = true;
                    lblPrevExpGdMsg.Text = "No Previous Experience details available";
                }
                //End Previuos Employment Informations
            }
            // Set after the loop, so the panel shows even when table 0 has no rows.
            pnlInfo.Visible = true;
        }
        catch (Exception ex)
        {
            pnlNoInfo.Visible = true;
            lblMsg.Text = HttpUtility.HtmlEncode(ex.Message);
        }
    }

    protected void lnkBack_Click(object sender, EventArgs e)
    {
        // The hidden field's value comes back from the client on postback, so it is checked with
        // IsLocalUrl before any redirect. A rejected URL means no redirect.
        string url = hdnBackPageUrl.Value;
        if (url != null && IsLocalUrl(url))
            Response.Redirect(url);
    }

    private static bool IsLocalUrl(string url)
    {
        string trimmed = url.Trim();
        if (trimmed.StartsWith("//") || trimmed.StartsWith("/\\") || trimmed.StartsWith("\\"))
            return false;
        Uri absolute;
        return !Uri.TryCreate(trimmed, UriKind.Absolute, out absolute);
    }

    /// <summary>
    /// The panel is shown if at least one getter returns non-blank text. The control is shown only
    /// if every getter does. When the same control is passed as both, the second assignment
    /// decides.
    /// </summary>
    private void HidePanelIfNoValues(WebControl panel, WebControl control, params Func<string>[] getters)
    {
        panel.Visible = !getters.All(g => string.IsNullOrWhiteSpace(g()));
        control.Visible = !getters.Any(g => string.IsNullOrWhiteSpace(g()));
    }

    #region Regarding the Qualification information

    /// <summary>
    /// Copies dt into a table of default-named string columns, with each value converted by
    /// Convert.ToString. It then passes cells through FigureList: the first four cells of row 0,
    /// and column 0 of rows 1 and 2 only when the copy has exactly two or three rows. Education,
    /// language and experience tables all go through this same step, and a non-empty source needs
    /// at least four columns.
    /// </summary>
    private DataTable CreateTable(DataTable dt)
    {
        DataTable returnTable = new DataTable();
        for (int counter = 1; counter <= dt.Columns.Count; counter++)
        {
            returnTable.Columns.Add();
        }

        for (int i = 1; i <= dt.Rows.Count; i++)
        {
            DataRow _newRow = returnTable.NewRow();
            for (int j = 1; j <= dt.Columns.Count; j++)
            {
                _newRow[j - 1] = Convert.ToString(dt.Rows[i - 1][j - 1]);

            }
            returnTable.Rows.Add(_newRow);
        }

        ArrayList _genericList = new ArrayList();
        _genericList.Add(GenericList.QualificationGroupList());
        _genericList.Add(GenericList.CourseList());
        _genericList.Add(GenericList.EducationLevelList());
        _genericList.Add(GeneralEducationList.countryList());
        // Each column name pairs by position with the list added above. For example, index 2
        // matches EducationLevelList with "EduLevelType".
        string[] colNameArr = { "CategoryType", "CourseType", "EduLevelType", "countryType" };
        for (int i = 0; i < 4; i++)
        {
            if (returnTable.Rows.Count != 0)
            {
                returnTable.Rows[0][i] = FigureList(returnTable.Rows[0][i].ToString(), _genericList[i].ToString(), colNameArr[i]);
            }
        }

        if (returnTable.Rows.Count == 2)
        {
            returnTable.Rows[1][0] = FigureList(returnTable.Rows[1][0].ToString(), _genericList[0].ToString(), colNameArr[0]);
        }
        if (returnTable.Rows.Count == 3)
        {
            returnTable.Rows[1][0] = FigureList(returnTable.Rows[1][0].ToString(), _genericList[0].ToString(), colNameArr[0]);
            returnTable.Rows[2][0] = FigureList(returnTable.Rows[2][0].ToString(), _genericList[0].ToString(), colNameArr[0]);
        }

        return returnTable;
    }

    /// <summary>
    /// Calls getComboValue only when the string form of the list contains the ID as a substring.
    /// Otherwise it returns the ID unchanged.
    /// </summary>
    private string FigureList(string strValueID, string strValue, string strColName)
    {
        return strValue.Contains(strValueID) ? getComboValue(strColName, strValueID) : strValueID;
    }

    /// <summary>
    /// Makes the same all-string copy as CreateTable without any list lookups, then returns what
    /// getFieldValues builds from that copy.
    /// </summary>
    private DataTable getSkills(DataTable dt)
    {
        DataTable returnTable = new DataTable();
        for (int counter = 1; counter <= dt.Columns.Count; counter++)
        {
            returnTable.Columns.Add();
        }

        for (int i = 1; i <= dt.Rows.Count; i++)
        {
            DataRow _newRow = returnTable.NewRow();
            for (int j = 1; j <= dt.Columns.Count; j++)
            {
                _newRow[j - 1] = Convert.ToString(dt.Rows[i - 1][j - 1]);
            }
            returnTable.Rows.Add(_newRow);
        }

        return getFieldValues(returnTable);
    }

    protected void GridView1_DataBound(object sender, System.EventArgs e)
    {
        CommonGridViewBindingStyles(sender, false);
        int rowCount = GridView1.Rows.Count;
        // The empty-grid message shows only when no rows were bound at all. Rows hidden in the
        // loop below still count.
        if (rowCount == 0)
            lblQualificationGdMsg.Visible = true;

        foreach (GridViewRow row in GridView1.Rows)
        {
            if (row.RowType == DataControlRowType.DataRow)
            {
                // Data rows whose first cell has empty text are hidden.
                if (row.RowType == DataControlRowType.DataRow && string.IsNullOrEmpty(row.Cells[0].Text))
                    row.Visible = false;
            }
        }
    }
    #endregion

    protected void GridView2_DataBound(object sender, System.EventArgs e)
    {
        CommonGridViewBindingStyles(sender);
    }
    protected void GridView3_DataBound(object sender, EventArgs e)
    {
        CommonGridViewBindingStyles(sender);
        // As with GridView1, rows hidden below still count toward the row total, so the message
        // shows only for an empty source.
        int rowCount = GridView3.Rows.Count;
        if (rowCount == 0)
            lblInterviewDocsGdMsg.Visible = true;

        foreach (GridViewRow row in GridView3.Rows)
        {
            if (row.RowType == DataControlRowType.DataRow)
            {
                BulletedList blist = (BulletedList)row.FindControl("bullist1");
                BulletedList bullist2 = (BulletedList)row.FindControl("bullist2");

                // A data row is hidden when either bulleted list exists and has no items.
                if (blist != null && blist.Items.Count == 0)
                    row.Visible = false;

                if (bullist2 != null && bullist2.Items.Count == 0)
                    row.Visible = false;
            }
        }
    }

    protected void GridView4_DataBound(object sender, System.EventArgs e)
    {
        CommonGridViewBindingStyles(sender);
    }
    protected void GridView5_DataBound(object sender, System.EventArgs e)
    {
        CommonGridViewBindingStyles(sender);
    }

    /// <summary>
    /// Moves header-type rows into the table's header section. With leftAlign, it also left-aligns
    /// the first cell of each data row.
    /// </summary>
    void CommonGridViewBindingStyles(object sender, bool leftAlign = false)
    {
        GridView grd = (GridView)sender;
        grd.Rows.OfType<GridViewRow>().Where(x => x.RowType == DataControlRowType.Header).ToList().ForEach(row => row.TableSection = TableRowSection.TableHeader);
        if (leftAlign)
            grd.Rows.OfType<GridViewRow>().Where(x => x.RowType == DataControlRowType.DataRow).ToList().ForEach(row => row.Cells[0].HorizontalAlign = HorizontalAlign.Left);
    }

    #region all the GridView_RowDataBound

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
                e.Row.Cells[0].HorizontalAlign = HorizontalAlign.Left;
        }
    }

    protected void GridView3_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // The second-to-last cell gets the percent spacing. For example, a five-cell row
        // left-aligns cells 0 to 2 and edits cell 3.
        GridViewRowBoundHelper(e.Row, e.Row.Cells.Count - 2);
    }

    protected void GridView4_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // GridView4 targets the third-to-last cell instead.
        GridViewRowBoundHelper(e.Row, e.Row.Cells.Count - 3);
    }

    protected void GridView5_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        GridViewRowBoundHelper(e.Row, e.Row.Cells.Count - 2);
    }

    /// <summary>
    /// Left-aligns every data-row cell before cellIndex, then adds a space after each "%" in the
    /// cell at cellIndex. For example, "80%" becomes "80% ". Header and footer rows are left
    /// untouched.
    /// </summary>
    void GridViewRowBoundHelper(GridViewRow row, int cellIndex)
    {
        if (row.RowType == DataControlRowType.DataRow)
        {
            row.Cells.OfType<TableCell>().Where((_, i) => i < cellIndex)
                                         .ToList()
                                         .ForEach(cell => cell.HorizontalAlign = HorizontalAlign.Left);

            TableCell tCell = row.Cells[cellIndex];
            if (tCell != null)
                tCell.Text = tCell.Text.Replace("%", "% ");
        }
    }

    #endregion
}
