/*
 * Shows a read-only profile of one recruitment candidate. On the first request, Page_Load gets a
 * candidate id from one of two query values. For MgrDesk it logs the visit, decodes the value and
 * maps it to a candidate id; for reqCode it uses the value as the id directly. It then passes the
 * id to DisplayCandidateMaster. That method fills the header labels from a CandidateMaster record,
 * loads the qualification, experience, skill and language data sources, and builds the interview
 * table itself, inserting one heading row per vacancy before binding GridView3. Each grid's
 * RowDataBound handler then hides columns by position, relabels headers, turns code letters into
 * words and replaces stored file names with download links through fdm.aspx. The handlers share
 * the sbFileAttach builder and the totalScore field, which DisplayCandidateMaster sets up before
 * the interview grid binds.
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
using Microsoft.VisualBasic;
using System.Text;
using BridaFen;
using CyleZa;

public partial class Recr_ViewCandidateInfo : System.Web.UI.Page
{
    #region "Constants related to gridview 1"
    /// <summary>
    /// Cell positions in GridView1 rows. The RowDataBound handler addresses cells only by these
    /// numbers, so they must follow the grid's column order. Reordering or adding a column means
    /// renumbering them.
    /// </summary>
    const int CSRNO = 0;
    const int CCANDIDATEID = 1;
    const int CDEGREE = 2;
    const int CMAJORIN = 3;
    const int CUNIVERSITY = 4;
    const int CPASSPERCENT = 5;
    const int CPASSGRADE = 6;
    const int CPASSYEAR = 7;
    #endregion

    #region "Constants related to gridview 2"
    /// <summary>
    /// Cell positions in GridView2 rows. Positions 7 to 11 hold up to five stored reference file
    /// names; the last of them, CATTDOC5, is reused to display all the generated links.
    /// </summary>
    const int CSRNO2 = 0;
    const int CCANDIDATEID2 = 1;
    const int CORGNAME = 2;
    const int CDESIGNAME = 3;
    const int CEXPYEARS = 4;
    const int CFROMDT = 5;
    const int CTODT = 6;
    const int CATTDOC1 = 7;
    const int CATTDOC2 = 8;
    const int CATTDOC3 = 9;
    const int CATTDOC4 = 10;
    const int CATTDOC5 = 11;
    const int CCTCAMT = 12;
    const int CISREFCHECKED = 13;
    const int CREFREMARK = 14;        
    #endregion

    #region "Constants related to gridview 3"
    /// <summary>
    /// Cell positions in GridView3 rows, in the column order of the table returned by
    /// GetInterviewRoundDocList. The heading rows inserted per vacancy use the same columns.
    /// </summary>
    const int CGD3INTERVIEWID = 0;
    const int CGD3JOBHEAD = 1;
    const int CGD3EMP_CODE = 2;
    const int CGD3INTMODE = 3;
    const int CGD3ROUNDDT = 4;
    const int CGD3ROUNDTIME = 5;
    const int CGD3EMP_T_CODE = 6;
    const int CGD3EMP_NAME = 7;
    const int CGD3INTSCORE = 8;
    const int CGD3INTSTATUS = 9;
    const int CGD3INTREMARK = 10;
    const int CGD3ATTACHDOC1 = 11;
    const int CGD3ATTACHDOC2 = 12;
    const int CGD3ATTACHDOC3 = 13;

    #endregion

    #region "Constants related to gridview 4"
    /// <summary>
    /// Cell positions in GridView4 (skills) rows. The id, name-part and month columns are hidden
    /// but still read when composing the visible text.
    /// </summary>
    const int pCandidateID = 0;
    const int pSkillId = 1;
    const int pCanName = 2;
    const int pCanMiddleName = 3;
    const int pCanLastName = 4;
    const int pSkillName = 5;
    const int pExpYears = 6;
    const int pExpMonths = 7;
    const int pCompetency = 8;
    const int pDocs = 9;
    const int pRemarks = 10;
    #endregion

    #region "Constants related to gridview 5"
    /// <summary>
    /// Cell positions in GridView5 (language) rows. Each Is* column is paired with a hidden
    /// competency-code column whose letter is shown in its place.
    /// </summary>
    const int mCandidateID = 0;
    const int mLang_ID = 1;
    const int mCanName = 2;
    const int mCanMiddleName = 3;
    const int mCanLastName = 4;
    const int mLang_Name = 5;
    const int mIsRead = 6;
    const int mReadCompetency = 7;
    const int mIsWrite = 8;
    const int mWriteCompetency = 9;
    const int mIsSpeak = 10;
    const int mSpeakCompetency = 11;
    const int mRemarks = 12;
    #endregion

    #region "Private Variables"
    /// <summary>
    /// Holds the loaded candidate record. GetRefBy reads it, so it is only usable after
    /// DisplayCandidateMaster has created and filled it.
    /// </summary>
    CyleZa.CandidateMaster objCanM = null;    
    CyleZa.CandidateQualiMaster objCandidateQualiMaster = null;
    CyleZa.CandidateExpMaster objCandidateExpMaster = null;
    CyleZa.InterviewRound objInterviewRound = null;
    CyleZa.VacancyMaster objVacancy = null;
    /// <summary>
    /// Shared by GridView2_RowDataBound and GridView3_RowDataBound. Each clears it and rebuilds one
    /// row's link markup, so it has to be created before those grids bind their rows.
    /// </summary>
    System.Text.StringBuilder sbFileAttach = null;
    /// <summary>
    /// Running sum of the formatted interview scores. It is reset just before GridView3 binds and
    /// incremented once per data row, including the vacancy heading rows, which add 0.
    /// </summary>
    double totalScore = 0;
    #endregion

    #region "Document paths"
    /// <summary>
    /// Folder roots combined with stored file names to form the fpath value of download links.
    /// Resumes use the first; experience reference documents and interview documents use the other
    /// two.
    /// </summary>
    string Recr_DocPath = "/Resume/";
    string Recr_RefDocPath = "/Recruitment/RefDoc/";
    string Recr_InterviewDocPath = "/Recruitment/InterviewRound/";
    #endregion

    #region "Procedures"

    /// <summary>
    /// Runs on every request, but only loads a candidate on the first, non-postback request. On
    /// postbacks the controls keep their state without being reloaded.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // These two messages are cleared on each request and set again only by GridView1_DataBound
        // and GridView2_DataBound when their grid has no rows.
        lblQualificationGdMsg.Text = string.Empty;
        lblPrevExpGdMsg.Text = string.Empty;

        // The database type is kept in a hidden field so DisplayCandidateMaster can choose between
        // decimal and double when summing interview scores.
        HomePageComp objHome = new HomePageComp();
        hdndbtype.Value = objHome.dbType.ToString();

        int nCandidateId = 0;
        // nCandidateId stays 0 when neither query value is present, and then nothing is displayed.
        if (!IsPostBack)
        {
            // Entry with an encoded MgrDesk value. Only this path logs the visit and keeps a back
            // link.
            if (Convert.ToString(Request["MgrDesk"] ?? "").Trim() != string.Empty)
            {
                // The referrer is stored so lnkBack_Click can return to it. With no referrer the
                // hidden field stays empty.
                if (Convert.ToString(Request.UrlReferrer) != string.Empty)
                {
                    hdnBackPageUrl.Value = Convert.ToString(Request.UrlReferrer);
                }

                BridaFen.ESSDataFilter objEF = new BridaFen.ESSDataFilter(Convert.ToString(Session["Provider"]));
                StringBuilder sbFormPath = new StringBuilder();
                // The logged form path is the app-relative path. For "~/Page.aspx" the split gives
                // two parts, so only "Page.aspx" is kept; for "~/Recr/Page.aspx" there are three
                // parts and the whole path is kept. The query string is appended in both cases.
                string[] arUrl = Request.AppRelativeCurrentExecutionFilePath.Split('/');
                if (arUrl.Length == 2)
                {
                    sbFormPath.Append(arUrl[1]);
                }
                else if (arUrl.Length > 2)
                {
                    sbFormPath.Append(Request.AppRelativeCurrentExecutionFilePath);
                }

                sbFormPath.Append(Request.Url.Query);
                objEF.SaveWebStats(Convert.ToInt32(Session["Empcode"]), sbFormPath.ToString(), "", Convert.ToString(Session["HodEmpCode"] + ""), false);

                objCanM = new CyleZa.CandidateMaster(Convert.ToString(Session["Provider"]));
                // MgrDesk is decoded with General.DecodeData and converted with Val, which yields
                // 0 for non-numeric text. The number is then mapped to a candidate id, and an id
                // of 0 leads to the "No details available!" panel.
                nCandidateId = objCanM.GetCandidateId(Convert.ToInt32(Conversion.Val(General.DecodeData(Request["MgrDesk"] ?? ""))));

                DisplayCandidateMaster(nCandidateId);
            }
            else if (Convert.ToString(Request["reqCode"] ?? "").Trim() != string.Empty)
            {
                // The reqCode value is taken as the candidate id itself. For example, "42" loads
                // candidate 42, while text Val cannot parse gives 0.
                nCandidateId =Convert.ToInt32(Conversion.Val( Request["reqCode"] ?? ""));
                DisplayCandidateMaster(nCandidateId);
                // No back link on this path, since hdnBackPageUrl is never filled here.
                lnkBack.Visible = false;
            }
        }
    }

    /// <summary>
    /// ASP.NET only allows Page.Theme to be set during PreInit or earlier; setting it later throws,
    /// so the theme is applied here.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // General.LoadTheme supplies the theme name for this request.
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Maps a one-letter candidate status to display text. Any other code, including an empty one,
    /// gives an empty string.
    /// </summary>
    private string GetStatus(string mStatus)
    {
        try
        {
            string functionReturnValue = "";

            if (mStatus == "F")
            {
                functionReturnValue = "Fresh-open";
            }
            else if (mStatus == "O")
            {
                functionReturnValue = "Re-Open";
            }
            else if (mStatus == "R")
            {
                functionReturnValue = "Rejected";
            }
            else if (mStatus == "S")
            {
                functionReturnValue = "Selected";
            }

            return functionReturnValue;
        }
        catch (Exception ex)
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Builds the "referred by" label as a source name followed by HTML-encoded reference details
    /// in brackets. An unknown code leaves the source name empty, but the bracketed details are
    /// still appended.
    /// </summary>
    private string GetRefBy(string mRefBy, int mRefId)
    {
        try
        {
            string functionReturnValue = "";

            if (mRefBy == "C")
            {
                functionReturnValue = "Staffing Partner";
                
            }
            else if (mRefBy == "A")
            {
                functionReturnValue = "Social Media";

            }
            else if (mRefBy == "I")
            {
                functionReturnValue = "Internal";

            }

            // Uses objCanM, so this must only be called after DisplayCandidateMaster has created
            // it. Any exception, including a null objCanM, makes the method return an empty
            // string.
            functionReturnValue = functionReturnValue + " (" + HttpUtility.HtmlEncode(Convert.ToString(objCanM.fillRefDetails(mRefBy, mRefId))) + ")";

            return functionReturnValue;
        }
        catch (Exception ex)
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Fills every profile label for one candidate, loads the four list data sources, and builds
    /// and binds the interview grid. Any exception stores the error in GlobalFunctions.gException
    /// and redirects to the error page.
    /// </summary>
    private void DisplayCandidateMaster(int mCandidateId)
    {
        try
        {
            // Both panels are hidden first so exactly one of them ends up visible.
            pnlInfo.Visible = false;
            pnlNoInfo.Visible = false;
            if (mCandidateId == 0)
            {
                lblMsg.Text = "No details available!";
                pnlNoInfo.Visible = true;
            }
            else
            {

                pnlInfo.Visible = true;               

                objCanM = new CyleZa.CandidateMaster(Convert.ToString(Session["Provider"]));
                objCanM.CallFillCandidateMaster(mCandidateId);

                // Combines code, type, status and optional selection date in one label, using
                // literal span markup. Only the record values are HTML-encoded. Any type other
                // than "F", including empty, is shown as "Experienced".
                lblCanCode.Text = HttpUtility.HtmlEncode(Convert.ToString(objCanM.CanCode ?? "")) + " | <span class='canInfoLabel'>Type :</span> " + (Convert.ToString(objCanM.CandidateType ?? "") == "F" ? "Fresher" : "Experienced") + " | <span class='canInfoLabel'>Status :</span> " + GetStatus(objCanM.Status) + (Convert.ToString(objCanM.SelectionDt ?? "") != string.Empty ? " | <span class='canInfoLabel'>For date :</span> " + SpineCommon.GlobalFunctions.FormatDate(objCanM.SelectionDt, 6) : "");

                lblJobCode.Text = (Convert.ToString(objCanM.JobTitle ?? "").Trim() == string.Empty ? "N.A" : HttpUtility.HtmlEncode(Convert.ToString(objCanM.JobTitle ?? "").Trim())) + (Convert.ToString(objCanM.JobCode ?? "") != string.Empty ? "-" + HttpUtility.HtmlEncode(Convert.ToString(objCanM.JobCode ?? "")) : "");
                // The four name parts are encoded as one string. The ex-employee badge is raw
                // markup added only when IsExEmp evaluates to 1.
                lblCanName.Text = HttpUtility.HtmlEncode(Convert.ToString(objCanM.CanTitle ?? "") + " " + Convert.ToString(objCanM.CanName ?? "") + " " + Convert.ToString(objCanM.CanMiddleName ?? "") + " " + Convert.ToString(objCanM.CanLastName ?? "")) + " " + (Conversion.Val(objCanM.IsExEmp) == 1 ? "<span class='canInfoHighlight1'>(Ex-Employee)</span>" : "");

                lblCanDob.Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(objCanM.CanDob), 6) + " (" + Convert.ToString(objCanM.Age) + ")";
                lblGender.Text = Convert.ToString(objCanM.Gender ?? "") == "M" ? "Male" : Convert.ToString(objCanM.Gender ?? "") == "F" ? "Female" : Convert.ToString(objCanM.Gender ?? "") == "O" ? "Other" : "";
                // The passport expiry date is appended whenever it is present, even when
                // HasPassport shows "No".
                lblHasPassport.Text = Conversion.Val(objCanM.HasPassport) == 1 ? "Yes" : "No";
                if (Convert.ToString(objCanM.PassportExpDt) != "")
                {
                    lblHasPassport.Text = lblHasPassport.Text + " (" + SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(objCanM.PassportExpDt), 6) + ")";
                }

                lblCanPhone.Text = Convert.ToString(objCanM.CanPhone ?? "").Trim() == string.Empty ? "N.A" : HttpUtility.HtmlEncode(Convert.ToString(objCanM.CanPhone ?? "").Trim());
                // A second mobile number, when present, follows the first after " | ". "N.A"
                // stands in only for a blank first number.
                lblCanMobile.Text = (Convert.ToString(objCanM.CanMobile1 ?? "").Trim() == string.Empty ? "N.A" : HttpUtility.HtmlEncode(Convert.ToString(objCanM.CanMobile1 ?? "").Trim())) + (Convert.ToString(objCanM.CanMobile2 ?? "").Trim() == string.Empty ? "" : " | " + HttpUtility.HtmlEncode(Convert.ToString(objCanM.CanMobile2)));
                lblCanEmail.Text = HttpUtility.HtmlEncode(Convert.ToString(objCanM.CanEmail ?? ""));

                // The LinkedIn icon link is shown only when a link value is stored; otherwise the
                // control is hidden.
                if (Convert.ToString(objCanM.CanLi_Link ?? "") != "")
                {
                    LiNav.NavigateUrl = Convert.ToString(objCanM.CanLi_Link ?? "");
                    LiNav.Target = "_blank";
                    LiNav.Text = "<i class='fa fa-linkedin-square linkedinColor' aria-hidden='true'></i>";

                }
                else
                {
                    LiNav.Visible = false;
                }

                lblIJP.Text = string.Empty;

                // Marks an IJP applicant: IsExEmp must be "0" or empty, and AppByEmpCode must be a
                // non-zero number.
                if ((Convert.ToString(objCanM.IsExEmp) == "0" || Convert.ToString(objCanM.IsExEmp) =="") && Convert.ToInt32(Conversion.Val(objCanM.AppByEmpCode)) != 0)
                {
                    lblIJP.Text = "IJP";
                }

                // "N.A" appears only when all three address lines, the city and the pincode are
                // blank. Otherwise each non-blank part is shown with its label.
                if (Convert.ToString(objCanM.CanAdd1 ?? "").Trim() == string.Empty && Convert.ToString(objCanM.CanAdd2 ?? "").Trim() == string.Empty && Convert.ToString(objCanM.CanAdd3 ?? "").Trim() == string.Empty && Convert.ToString(objCanM.CanCity ?? "").Trim() == string.Empty && Convert.ToString(objCanM.CanPinCode ?? "").Trim() == string.Empty)
                {
                    lblCanAdd.Text = "N.A";
                }
                else
                {
                    lblCanAdd.Text = HttpUtility.HtmlEncode(Convert.ToString(objCanM.CanAdd1 ?? "") + " " + Convert.ToString(objCanM.CanAdd2 ?? "") + " " + Convert.ToString(objCanM.CanAdd3 ?? "")) + "<br/>" + (Convert.ToString(objCanM.CanCity ?? "").Trim() != string.Empty ? "<span class='canInfoLabel'>City :</span> " + HttpUtility.HtmlEncode(Convert.ToString(objCanM.CanCity ?? "")) : "") + (Convert.ToString(objCanM.CanPinCode ?? "").Trim() != string.Empty ? " | <span class='canInfoLabel'>Pincode :</span> " + HttpUtility.HtmlEncode(Convert.ToString(objCanM.CanPinCode ?? "")) : "");
                }

                lblRefBy.Text = GetRefBy(Convert.ToString(objCanM.RefBy ?? ""), Convert.ToInt32(Conversion.Val(objCanM.RefId)));
                lblRelativeEmp.Text = Convert.ToString(objCanM.RelativeEmp_name ?? "").Trim() == string.Empty ? "N.A" : HttpUtility.HtmlEncode(Convert.ToString(objCanM.RelativeEmp_name ?? "").Trim());

                // The link is hidden only when no resume name is stored. The download target is
                // set only if the file is also found under the resume folder.
                if (Convert.ToString(objCanM.ResumeFile ?? "").Trim() != string.Empty)
                {
                    if (General.CheckFileExists(General.GetUserDataPath(Recr_DocPath, Convert.ToString(objCanM.ResumeFile))))
                    {
                        lnk_ResumeFile.Text = "<i class='fa fa-download' aria-hidden='true'></i>";

                        StringBuilder sbFileDownload = new StringBuilder();
                        sbFileDownload.Remove(0, sbFileDownload.Length);
                        // fpath carries the encoded folder-plus-name and fname the encoded name
                        // alone. The "~/" form is resolved from the application root by the
                        // HyperLink control.
                        sbFileDownload.Append("~/fdm.aspx?fpath=");
                        sbFileDownload.Append(General.EncodeData(Recr_DocPath + Convert.ToString(objCanM.ResumeFile)));
                        sbFileDownload.Append("&fname=");
                        sbFileDownload.Append(General.EncodeData(Convert.ToString(objCanM.ResumeFile)));
                        lnk_ResumeFile.Target = "_blank";
                        lnk_ResumeFile.NavigateUrl = sbFileDownload.ToString();
                    }
                }
                else
                {
                    lnk_ResumeFile.Visible = false;
                }

                int months = 0;
                int years = 0;

                // TotalExp is converted to an integer and split by General.MonthsToYears into the
                // years and months shown in the two labels.
                General.MonthsToYears(Convert.ToInt32(Conversion.Val(objCanM.TotalExp)), ref years, ref months);

                lblYears.Text = Convert.ToString(years);
                lblMonths.Text = Convert.ToString(months);
                     

                lblPrefLocation.Text = Convert.ToString(objCanM.PrefLocation ?? "").Trim() == string.Empty ? "N.A" : HttpUtility.HtmlEncode(Convert.ToString(objCanM.PrefLocation ?? "").Trim());
                // The reference and medical flags read "Yes" only when they evaluate to 1. The
                // free-text remark is encoded and placed on the next line.
                lblRefRemark.Text = "<span class='canInfoHighlight2'>Is Reference Checked : " + (Conversion.Val(objCanM.IsRefChecked) == 1 ? "Yes" : "No") + "</span><br/>" + HttpUtility.HtmlEncode(Convert.ToString(objCanM.RefRemark ?? ""));
                lblMediRemark.Text = "<span class='canInfoHighlight2'>Is Medical Checked : " + (Conversion.Val(objCanM.IsMedicalChecked) == 1 ? "Yes" : "No") + "</span><br/>" + HttpUtility.HtmlEncode(Convert.ToString(objCanM.MediRemark ?? ""));

                if (objCanM.LastPosition != "")
                    lblLastPosition.Text = HttpUtility.HtmlEncode(objCanM.LastPosition);
                else
                    lblLastPosition.Text = "N.A";

                // Salaries and notice period show "N.A" for zero or negative values.
                if (objCanM.LastSal > 0)
                    lblLastSalary.Text = Convert.ToString(Conversion.Val(objCanM.LastSal));
                else
                    lblLastSalary.Text = "N.A";

                if (objCanM.ExpectedSal > 0)
                    lblExpectedSalary.Text = Convert.ToString(Conversion.Val(objCanM.ExpectedSal));
                else
                    lblExpectedSalary.Text = "N.A";

                if (objCanM.HighestQuali != "")
                    lblHighestQualification.Text = HttpUtility.HtmlEncode(objCanM.HighestQuali);
                else
                    lblHighestQualification.Text = "N.A";

                if (objCanM.skillset != "")
                    lblSkillSets.Text = HttpUtility.HtmlEncode(objCanM.skillset);
                else
                    lblSkillSets.Text = "N.A";

                if (objCanM.CanNotice > 0)
                    lblNoticePeriod.Text = Convert.ToString(Conversion.Val(objCanM.CanNotice));
                else
                    lblNoticePeriod.Text = "N.A";

                //Qualification Grid
                objCandidateQualiMaster = new CyleZa.CandidateQualiMaster();
                // The data sources are handed over by ref so the fill methods can set up their
                // queries for this candidate. The grids then bind from them.
                objCandidateQualiMaster.FillListCandidateQualiMaster(ref SqlDataSource1, mCandidateId);

                // Created before any grid that uses it binds its rows.
                sbFileAttach = new System.Text.StringBuilder();

                //Employment detail Grid
                objCandidateExpMaster = new CyleZa.CandidateExpMaster();
                objCandidateExpMaster.FillListCandidateExpMaster(ref SqlDataSource2, mCandidateId);

                // skill and Language Grid                
                objVacancy = new CyleZa.VacancyMaster(Convert.ToString(Session["Provider"])); ;
                // Skills go into SqlDataSource4 and languages into SqlDataSource3.
                objVacancy.GetCandidateViewSkillsDtls(ref SqlDataSource4, mCandidateId);
                objVacancy.GetCandidateViewLangDtls(ref SqlDataSource3, mCandidateId);

                //Interview Detail Grid
                DataTable dt = new DataTable();
                // The interview table is not bound through a data source. It is edited in memory
                // first, so heading rows can be inserted between vacancies.
                objInterviewRound = new CyleZa.InterviewRound(Convert.ToString(Session["Provider"]));
                dt = objInterviewRound.GetInterviewRoundDocList(mCandidateId);
                // A null table is bound as-is and produces an empty grid.
                if (dt != null)
                {
                    DataRow dr = null;
                    string tempVacancyName = string.Empty;
                    decimal totalRating = 0;

                    // Rows.Count is re-read on every pass, so rows inserted inside the loop are
                    // counted. After an insert at position i, the next pass reaches the original
                    // row that was pushed to i+1. Example with vacancies A, A, B: heading A goes
                    // to 0; i=1 sets tempVacancyName to A; i=2 is still A; i=3 finds B and inserts
                    // its heading there; i=4 is the B row itself.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The first heading is built from row 0 before the insert. tempVacancyName
                        // stays empty, so on the next pass it is set to that same vacancy and no
                        // duplicate heading is added.
                        if (i == 0)
                        {
                            totalRating = 0;

                            // The rating is the sum of IntScore over every row with this vacancy
                            // name. Database type 2 or 3 reads the column as decimal, type 4 as
                            // double, and any other type leaves the rating at 0. Heading rows
                            // never match a raw vacancy name, so their empty scores are filtered
                            // out before summing.
                            if (hdndbtype.Value == "2" || hdndbtype.Value == "3")
                            {
                                totalRating = dt.AsEnumerable().Where(x => x.Field<string>("JobHead") == Convert.ToString(dt.Rows[i]["JobHead"])).Sum(x => x.Field<decimal>("IntScore"));
                            }
                            else if (hdndbtype.Value == "4")
                            {
                                totalRating = Convert.ToDecimal(dt.AsEnumerable().Where(x => x.Field<string>("JobHead") == Convert.ToString(dt.Rows[i]["JobHead"])).Sum(x => x.Field<double>("IntScore")));
                            }
                            // A heading row carries the encoded vacancy name and its rating
                            // formatted to two decimals, such as scores 3.5 and 4 giving "Rating :
                            // 7.50".
                            dr = dt.NewRow();

                            dr["JobHead"] = "Vacancy : <b>" + HttpUtility.HtmlEncode(Convert.ToString(dt.Rows[i]["JobHead"])) + "</b> (Rating : <b>" + string.Format("{0:0.00}", totalRating) + "</b>)";

                            // "blank_data" marks the row as a heading. GridView3_RowDataBound
                            // checks for it to merge the cells and to skip the interviewer code.
                            dr["Emp_name"] = "blank_data";
                            // Inserting at i places the heading directly above the first row of
                            // its vacancy.
                            dt.Rows.InsertAt(dr, i);
                        }
                        else
                        {
                            // Only a change of vacancy name from the previous row starts a new
                            // group. Rows from the same vacancy must therefore be adjacent for a
                            // single heading per vacancy.
                            if (tempVacancyName == string.Empty)
                            {
                                tempVacancyName = Convert.ToString(dt.Rows[i]["JobHead"]);
                            }
                            else
                            {
                                // Inserted at i, the heading pushes the current row down, and that
                                // row is then seen again on the next pass. Because tempVacancyName
                                // already matches by then, no second heading is added.
                                if (tempVacancyName != Convert.ToString(dt.Rows[i]["JobHead"]))
                                {
                                    tempVacancyName = Convert.ToString(dt.Rows[i]["JobHead"]);

                                    totalRating = 0;

                                    if (hdndbtype.Value == "2" || hdndbtype.Value == "3")
                                    {
                                        totalRating = dt.AsEnumerable().Where(x => x.Field<string>("JobHead") == tempVacancyName).Sum(x => x.Field<decimal>("IntScore"));
                                    }
                                    else if (hdndbtype.Value == "4")
                                    {
                                        totalRating = Convert.ToDecimal(dt.AsEnumerable().Where(x => x.Field<string>("JobHead") == tempVacancyName).Sum(x => x.Field<double>("IntScore")));
                                    }

                                    dr = dt.NewRow();

                                    dr["JobHead"] = "Vacancy : <b>" + HttpUtility.HtmlEncode(tempVacancyName) + "</b> (Rating : <b>" + string.Format("{0:0.00}", totalRating) + "</b>)";

                                    dr["Emp_name"] = "blank_data";
                                    dt.Rows.InsertAt(dr, i);
                                }
                            }
                        }
                    }
                }

                // Reset just before binding so the sum only covers the rows of this binding.
                totalScore = 0;
                GridView3.DataSource = dt;
                GridView3.DataBind();

            }
        }
        catch (Exception ex)
        {
            // The exception is stored for the error page. Passing false lets the current request
            // finish instead of being aborted.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }




    #endregion

    #region "Qualification Grid Code"

    /// <summary>
    /// Formats the qualification grid. The candidate and serial columns are hidden in both header
    /// and data rows so the cells stay aligned.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Widths are percentages of the table width: three columns of 25 and three of 8.
        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {

            e.Row.Cells[CSRNO].Visible = false;
            e.Row.Cells[CCANDIDATEID].Visible = false;

            e.Row.Cells[CDEGREE].Width = new Unit(25, UnitType.Percentage);
            e.Row.Cells[CMAJORIN].Width = new Unit(25, UnitType.Percentage);
            e.Row.Cells[CUNIVERSITY].Width = new Unit(25, UnitType.Percentage);
            e.Row.Cells[CPASSPERCENT].Width = new Unit(8, UnitType.Percentage);
            e.Row.Cells[CPASSGRADE].Width = new Unit(8, UnitType.Percentage);
            e.Row.Cells[CPASSYEAR].Width = new Unit(8, UnitType.Percentage);
        }
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[CPASSPERCENT].Text = "Percent";
            e.Row.Cells[CPASSGRADE].Text = "Grade";
            e.Row.Cells[CPASSYEAR].Text = "Year";
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[CPASSPERCENT].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[CPASSGRADE].HorizontalAlign = HorizontalAlign.Center;
            e.Row.Cells[CPASSYEAR].HorizontalAlign = HorizontalAlign.Right;
        }


    }

    # endregion

    #region "Employee Experience Grid Code"
    /// <summary>
    /// Formats the experience grid. It rewrites the reference remark and merges up to five stored
    /// document names into link markup in the CATTDOC5 cell.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // CATTDOC5 stays visible and is headed "Documents" because it receives the combined
            // links for the row.
            e.Row.Cells[CATTDOC5].Text = "Documents";
            e.Row.Cells[CORGNAME].Text = "Organization";
            e.Row.Cells[CDESIGNAME].Text = "Desig.";
            e.Row.Cells[CEXPYEARS].Text = "Exp. in Months";
            e.Row.Cells[CFROMDT].Text = "From date";
            e.Row.Cells[CTODT].Text = "To date";
            e.Row.Cells[CCTCAMT].Text = "CTC";
            e.Row.Cells[CREFREMARK].Text = "Ref. Remark";

        }
        // The same columns are hidden in header and data rows so that cells line up under their
        // headings.
        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[CSRNO2].Visible = false;
            e.Row.Cells[CCANDIDATEID2].Visible = false;
            e.Row.Cells[CATTDOC1].Visible = false;
            e.Row.Cells[CATTDOC2].Visible = false;
            e.Row.Cells[CATTDOC3].Visible = false;
            e.Row.Cells[CATTDOC4].Visible = false;
            e.Row.Cells[CISREFCHECKED].Visible = false;
            
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // The shared builder is cleared per row. Without this, links from earlier rows would
            // carry over into later ones.
            sbFileAttach.Clear();
            
            // The hidden CISREFCHECKED cell decides the prefix: only "1" gives "Yes", any other
            // value gives "No".
            if(e.Row.Cells[CISREFCHECKED].Text == "1")
            {
                e.Row.Cells[CREFREMARK].Text = "Is Reference Checked : Yes<br/>" + e.Row.Cells[CREFREMARK].Text;                
            }
            else
            {
                e.Row.Cells[CREFREMARK].Text = "Is Reference Checked : No<br/>" + e.Row.Cells[CREFREMARK].Text;
            }

            sbFileAttach.Append("<div class='canInfoViewDoc'>");
            // Cells are decoded before testing. An empty cell's &nbsp; decodes to a non-breaking
            // space, which Trim removes, so empty cells get no link.
            if (Server.HtmlDecode(e.Row.Cells[CATTDOC1].Text).Trim() != string.Empty)
            {
                sbFileAttach.Append("<a href='");
                // The prefix "RecrRefDoc_<candidate id>_" is removed from the display name. For
                // candidate 15 and file "RecrRefDoc_15_offer.pdf", fname becomes "offer.pdf" while
                // fpath keeps the full name under the RefDoc folder.
                sbFileAttach.Append(GetFileDownloadPath(Server.HtmlDecode(e.Row.Cells[CATTDOC1].Text).Trim(), "RecrRefDoc_" + Server.HtmlDecode(e.Row.Cells[CCANDIDATEID2].Text).Trim() + "_"));
                sbFileAttach.Append("' target='_blank'>Doc1</a><br/>");
            }
            if (Server.HtmlDecode(e.Row.Cells[CATTDOC2].Text).Trim() != string.Empty)
            {
                sbFileAttach.Append("<a href='");
                sbFileAttach.Append(GetFileDownloadPath(Server.HtmlDecode(e.Row.Cells[CATTDOC2].Text).Trim(), "RecrRefDoc_" + Server.HtmlDecode(e.Row.Cells[CCANDIDATEID2].Text).Trim() + "_"));
                sbFileAttach.Append("' target='_blank'>Doc2</a><br/>");
            }
            if (Server.HtmlDecode(e.Row.Cells[CATTDOC3].Text).Trim() != string.Empty)
            {
                sbFileAttach.Append("<a href='");
                sbFileAttach.Append(GetFileDownloadPath(Server.HtmlDecode(e.Row.Cells[CATTDOC3].Text).Trim(), "RecrRefDoc_" + Server.HtmlDecode(e.Row.Cells[CCANDIDATEID2].Text).Trim() + "_"));
                sbFileAttach.Append("' target='_blank'>Doc3</a><br/>");
            }
            if (Server.HtmlDecode(e.Row.Cells[CATTDOC4].Text).Trim() != string.Empty)
            {
                sbFileAttach.Append("<a href='");
                sbFileAttach.Append(GetFileDownloadPath(Server.HtmlDecode(e.Row.Cells[CATTDOC4].Text).Trim(), "RecrRefDoc_" + Server.HtmlDecode(e.Row.Cells[CCANDIDATEID2].Text).Trim() + "_"));
                sbFileAttach.Append("' target='_blank'>Doc4</a><br/>");
            }
            if (Server.HtmlDecode(e.Row.Cells[CATTDOC5].Text).Trim() != string.Empty)
            {
                sbFileAttach.Append("<a href='");
                sbFileAttach.Append(GetFileDownloadPath(Server.HtmlDecode(e.Row.Cells[CATTDOC5].Text).Trim(), "RecrRefDoc_" + Server.HtmlDecode(e.Row.Cells[CCANDIDATEID2].Text).Trim() + "_"));
                sbFileAttach.Append("' target='_blank'>Doc5</a>");
            }
            sbFileAttach.Append("</div>");
            

            // CATTDOC5 is read above before being overwritten here, so its own file link is built
            // first.
            e.Row.Cells[CATTDOC5].Text = sbFileAttach.ToString();


            // No wrapping keeps each formatted date on one line.
            e.Row.Cells[CFROMDT].Wrap = false;
            e.Row.Cells[CTODT].Wrap = false;

            if (Server.HtmlDecode(e.Row.Cells[CFROMDT].Text).Trim() != string.Empty)
            {
                e.Row.Cells[CFROMDT].Text = SpineCommon.GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[CFROMDT].Text).Trim(), 6);
            }
            if (Server.HtmlDecode(e.Row.Cells[CTODT].Text).Trim() != string.Empty)
            {
                e.Row.Cells[CTODT].Text = SpineCommon.GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[CTODT].Text).Trim(), 6);
            }

        }
    }

    /// <summary>
    /// Builds an fdm.aspx link for a reference document. fpath is the encoded RefDoc folder plus
    /// the stored name; fname is the stored name with every occurrence of mFilePrefix removed. The
    /// "../" form is resolved relative to the page's folder by the browser.
    /// </summary>
    private string GetFileDownloadPath(string mFilename, string mFilePrefix)
    {
        try
        {
            StringBuilder sbFileDownload = new StringBuilder();
            sbFileDownload.Append("../fdm.aspx?fpath=");
            sbFileDownload.Append(General.EncodeData(Recr_RefDocPath + mFilename));
            sbFileDownload.Append("&fname=");
            // Replace removes the prefix wherever it occurs, not only at the start.
            sbFileDownload.Append(General.EncodeData(Convert.ToString(mFilename.Replace(mFilePrefix, ""))));

            return sbFileDownload.ToString();

        }
        catch (Exception ex)
        {
            // On any error, such as a null file name, an empty href is returned.
            return "";
        }
    }

    /// <summary>
    /// Same link shape as GetFileDownloadPath, but rooted at the interview document folder.
    /// </summary>
    private string GetFileDownloadPath2(string mFilename, string mFilePrefix)
    {
        try
        {
            StringBuilder sbFileDownload = new StringBuilder();
            sbFileDownload.Append("../fdm.aspx?fpath=");
            sbFileDownload.Append(General.EncodeData(Recr_InterviewDocPath + mFilename));
            sbFileDownload.Append("&fname=");
            sbFileDownload.Append(General.EncodeData(Convert.ToString(mFilename.Replace(mFilePrefix, ""))));

            return sbFileDownload.ToString();

        }
        catch (Exception ex)
        {
            return "";
        }
    }

    /// <summary>
    /// Shows the empty message when no qualification rows were bound. Page_Load clears it on each
    /// request.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            lblQualificationGdMsg.Text = "No details available !!!";
        }
    }
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        if (GridView2.Rows.Count == 0)
        {
            lblPrevExpGdMsg.Text = "No details available !!!";
        }
    }
    #endregion

    #region "Interview Round Grid"

    /// <summary>
    /// The inserted heading rows count as rows here, so the message appears only when the table had
    /// no interview rows at all.
    /// </summary>
    protected void GridView3_DataBound(object sender, EventArgs e)
    {
        if (GridView3.Rows.Count == 0)
        {
            lblInterviewDocsGdMsg.Text = "No details available !!!";
        }
    }
    /// <summary>
    /// Formats the interview grid. It also handles the "blank_data" heading rows inserted by
    /// DisplayCandidateMaster, which turn into one merged cell showing the vacancy and its rating.
    /// </summary>
    protected void GridView3_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Footer rows are included so their hidden cells match the header and data rows.
        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Footer)
        {
            e.Row.Cells[CGD3INTERVIEWID].Visible = false;
            e.Row.Cells[CGD3EMP_CODE].Visible = false;
            e.Row.Cells[CGD3JOBHEAD].Visible = false;
            e.Row.Cells[CGD3EMP_T_CODE].Visible = false;
            e.Row.Cells[CGD3ROUNDTIME].Visible = false;
            e.Row.Cells[CGD3ATTACHDOC1].Visible = false;
            e.Row.Cells[CGD3ATTACHDOC3].Visible = false;

        }
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[CGD3ROUNDDT].Text = "Date";
            e.Row.Cells[CGD3EMP_NAME].Text = "Interviewer";
            e.Row.Cells[CGD3INTSCORE].Text = "Score";
            e.Row.Cells[CGD3INTSTATUS].Text = "Interview<br/>Taken";
            e.Row.Cells[CGD3INTREMARK].Text = "Remark";
            e.Row.Cells[CGD3ATTACHDOC2].Text = "Document's";
            e.Row.Cells[CGD3JOBHEAD].Text = "Vacancy";
            e.Row.Cells[CGD3INTMODE].Text = "Round";

            e.Row.Cells[CGD3ROUNDDT].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[CGD3EMP_NAME].Width = new Unit(25, UnitType.Percentage);
            e.Row.Cells[CGD3INTSCORE].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[CGD3INTSTATUS].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[CGD3INTREMARK].Width = new Unit(30, UnitType.Percentage);
            e.Row.Cells[CGD3ATTACHDOC2].Width = new Unit(10, UnitType.Percentage);
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // The time is appended only when a date is present.
            if (Server.HtmlDecode(e.Row.Cells[CGD3ROUNDDT].Text).Trim() != string.Empty)
            {
                e.Row.Cells[CGD3ROUNDDT].Text = SpineCommon.GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[CGD3ROUNDDT].Text).Trim(), 6);
                if (Server.HtmlDecode(e.Row.Cells[CGD3ROUNDTIME].Text).Trim() != string.Empty)
                {
                    e.Row.Cells[CGD3ROUNDDT].Text += " " + SpineCommon.GlobalFunctions.FormatTime(Server.HtmlDecode(e.Row.Cells[CGD3ROUNDTIME].Text).Trim(), 106);
                }
            }

            // The raw interview mode value is replaced by the text from
            // RecruitmentCommon.getInterviewMode.
            e.Row.Cells[CGD3INTMODE].Text = RecruitmentCommon.getInterviewMode(e.Row.Cells[CGD3INTMODE].Text);

            // Heading rows keep the "blank_data" marker unchanged so the check further down can
            // still find it.
            if (Server.HtmlDecode(e.Row.Cells[CGD3EMP_NAME].Text).Trim() != "blank_data")
            {
                e.Row.Cells[CGD3EMP_NAME].Text +=  " - " +   e.Row.Cells[CGD3EMP_T_CODE].Text;
            }
            // Val turns the cell into a number, so a blank or non-numeric score shows as "0.00".
            e.Row.Cells[CGD3INTSCORE].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[CGD3INTSCORE].Text));
            e.Row.Cells[CGD3INTSCORE].HorizontalAlign = HorizontalAlign.Right;

            // The formatted value is re-read here, so the total uses the two-decimal figure.
            totalScore += Conversion.Val(e.Row.Cells[CGD3INTSCORE].Text);
            e.Row.Cells[CGD3INTSTATUS].HorizontalAlign = HorizontalAlign.Center;
            if (e.Row.Cells[CGD3INTSTATUS].Text == "1")
            {
                e.Row.Cells[CGD3INTSTATUS].Text = "Yes";
            }
            else
            {
                e.Row.Cells[CGD3INTSTATUS].Text = "No";
            }

            sbFileAttach.Clear();
            sbFileAttach.Append("<div class='canInfoViewDoc'>");

            // "N.A" is written only when all three document cells are empty.
            if (Server.HtmlDecode(e.Row.Cells[CGD3ATTACHDOC1].Text).Trim() == string.Empty && Server.HtmlDecode(e.Row.Cells[CGD3ATTACHDOC2].Text).Trim() == string.Empty && Server.HtmlDecode(e.Row.Cells[CGD3ATTACHDOC3].Text).Trim() == string.Empty)
            {
                sbFileAttach.Append("N.A");

            }
            else
            {
                if (Server.HtmlDecode(e.Row.Cells[CGD3ATTACHDOC1].Text).Trim() != string.Empty)
                {
                    sbFileAttach.Append("<a href='");
                    // The prefix "RecrInterViewRound_<interview id>_" is removed from the display
                    // name, using the hidden interview id cell of the same row.
                    sbFileAttach.Append(GetFileDownloadPath2(Server.HtmlDecode(e.Row.Cells[CGD3ATTACHDOC1].Text).Trim(), "RecrInterViewRound_" + Server.HtmlDecode(e.Row.Cells[CGD3INTERVIEWID].Text).Trim() + "_"));
                    sbFileAttach.Append("' target='_blank'>");
                    sbFileAttach.Append("Doc 1");
                    sbFileAttach.Append("</a><br/>");
                }

                if (Server.HtmlDecode(e.Row.Cells[CGD3ATTACHDOC2].Text).Trim() != string.Empty)
                {
                    sbFileAttach.Append("<a href='");
                    sbFileAttach.Append(GetFileDownloadPath2(Server.HtmlDecode(e.Row.Cells[CGD3ATTACHDOC2].Text).Trim(), "RecrInterViewRound_" + Server.HtmlDecode(e.Row.Cells[CGD3INTERVIEWID].Text).Trim() + "_"));
                    sbFileAttach.Append("' target='_blank'>");
                    sbFileAttach.Append("Doc 2");
                    sbFileAttach.Append("</a><br/>");
                }

                if (Server.HtmlDecode(e.Row.Cells[CGD3ATTACHDOC3].Text).Trim() != string.Empty)
                {
                    sbFileAttach.Append("<a href='");
                    sbFileAttach.Append(GetFileDownloadPath2(Server.HtmlDecode(e.Row.Cells[CGD3ATTACHDOC3].Text).Trim(), "RecrInterViewRound_" + Server.HtmlDecode(e.Row.Cells[CGD3INTERVIEWID].Text).Trim() + "_"));
                    sbFileAttach.Append("' target='_blank'>");
                    sbFileAttach.Append("Doc 3");
                    sbFileAttach.Append("</a>");
                }
            }

            sbFileAttach.Append("</div>");
            e.Row.Cells[CGD3ATTACHDOC2].Text = sbFileAttach.ToString();

            // The marker row reuses the mode cell for the vacancy heading. HtmlDecode turns an
            // entity-encoded form of the heading markup back into tags.
            if (Server.HtmlDecode(e.Row.Cells[CGD3EMP_NAME].Text).Trim() == "blank_data")
            {
                e.Row.Cells[CGD3INTMODE].Text = Server.HtmlDecode(e.Row.Cells[CGD3JOBHEAD].Text);
                // The seven visible columns are mode, date, interviewer, score, status, remark and
                // documents. The mode cell spans them all, and the other six are hidden below.
                e.Row.Cells[CGD3INTMODE].ColumnSpan = 7;
                e.Row.Cells[CGD3INTMODE].BackColor = System.Drawing.Color.FromArgb(255, 255, 202);
                e.Row.Cells[CGD3ROUNDDT].Visible = false;
                e.Row.Cells[CGD3EMP_NAME].Visible = false;
                e.Row.Cells[CGD3INTSCORE].Visible = false;
                e.Row.Cells[CGD3INTSTATUS].Visible = false;
                e.Row.Cells[CGD3INTREMARK].Visible = false;
                e.Row.Cells[CGD3ATTACHDOC2].Visible = false;

            }

        }
        else if (e.Row.RowType == DataControlRowType.Footer)
        {
            // The footer is hidden, so only the header and data rows show.
            e.Row.Visible = false;
        }
    }

    #endregion

    #region "Button Code"
    /// <summary>
    /// Returns to the referrer stored in Page_Load. The hidden field keeps that value across the
    /// postback.
    /// </summary>
    protected void lnkBack_Click(object sender, EventArgs e)
    {
        // Passing true ends the current response right away.
        Response.Redirect(hdnBackPageUrl.Value, true);
    }

    #endregion

    #region "Skills Grid"

    /// <summary>
    /// Shows the empty message for the skills grid.
    /// </summary>
    protected void GridView4_DataBound(object sender, EventArgs e)
    {
        if (GridView4.Rows.Count == 0)
        {
            lblCanSkillDtls.Text = "No details available !!!";
        }
    }

    /// <summary>
    /// Formats the skills grid. The same columns are hidden in header and data rows so the visible
    /// cells stay aligned.
    /// </summary>
    protected void GridView4_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {

            // The candidate name parts and the months column are hidden. The months value is still
            // read to build the experience text.
            e.Row.Cells[pCandidateID].Visible = false;
            e.Row.Cells[pSkillId].Visible = false;
            e.Row.Cells[pCanName].Visible = false;
            e.Row.Cells[pCanMiddleName].Visible = false;
            e.Row.Cells[pCanLastName].Visible = false;
            e.Row.Cells[pExpMonths].Visible = false;


            e.Row.Cells[pCanName].Text = "Candidate Name";
            e.Row.Cells[pSkillName].Text = "Skills";
            e.Row.Cells[pExpYears].Text = "Total Experience";
            e.Row.Cells[pCompetency].Text = "Competency";
            e.Row.Cells[pDocs].Text = "Doc Name";
            e.Row.Cells[pRemarks].Text = "Remarks";

            e.Row.Cells[pCanName].Width = new Unit(20, UnitType.Percentage);
            e.Row.Cells[pSkillName].Width = new Unit(15, UnitType.Percentage);
            e.Row.Cells[pExpYears].Width = new Unit(15, UnitType.Percentage);            
            e.Row.Cells[pRemarks].Width = new Unit(30, UnitType.Percentage);
            e.Row.Cells[pDocs].Width = new Unit(14, UnitType.Percentage);
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[pCandidateID].Visible = false;
            e.Row.Cells[pSkillId].Visible = false;
            e.Row.Cells[pCanName].Visible = false;
            e.Row.Cells[pCanMiddleName].Visible = false;
            e.Row.Cells[pCanLastName].Visible = false;
            e.Row.Cells[pExpMonths].Visible = false;

            // Maps the competency letter to a word. Any other value, including an empty cell,
            // gives an empty string.
            e.Row.Cells[pCompetency].Text = (e.Row.Cells[pCompetency].Text == "E" ? "Excellent" :
                                        (e.Row.Cells[pCompetency].Text == "V" ? "Very Good" :
                                        (e.Row.Cells[pCompetency].Text == "G" ? "Good" :
                                        (e.Row.Cells[pCompetency].Text == "B" ? "Basic" :
                                        (e.Row.Cells[pCompetency].Text == "P" ? "Poor" : "")))));

            e.Row.Cells[pCanName].Text = e.Row.Cells[pCanName].Text + "  " + e.Row.Cells[pCanMiddleName].Text + " " + e.Row.Cells[pCanLastName].Text;
            // Combines the years and hidden months cells; for example, 3 and 6 give "3 Year(s) 6
            // Month(s)".
            e.Row.Cells[pExpYears].Text = e.Row.Cells[pExpYears].Text + " Year(s) " + e.Row.Cells[pExpMonths].Text + " Month(s)";

        }
        else if (e.Row.RowType == DataControlRowType.Footer)
        {
            e.Row.Visible = false;

        }
    }


    #endregion

    #region "Language Grid"

    /// <summary>
    /// Shows the empty message for the language grid.
    /// </summary>
    protected void GridView5_DataBound(object sender, EventArgs e)
    {
        if (GridView5.Rows.Count == 0)
        {
            lblCanLangDtls.Text = "No details available !!!";
        }
    }

    /// <summary>
    /// Formats the language grid, replacing each read, write and speak cell with the word for its
    /// paired competency code.
    /// </summary>
    protected void GridView5_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {

            e.Row.Cells[mCandidateID].Visible = false;
            e.Row.Cells[mLang_ID].Visible = false;
            e.Row.Cells[mCanName].Visible = false;
            e.Row.Cells[mCanMiddleName].Visible = false;
            e.Row.Cells[mCanLastName].Visible = false;

            // The letter codes stay in hidden cells, and their words are written into the visible
            // Is* columns.
            e.Row.Cells[mReadCompetency].Visible = false;
            e.Row.Cells[mWriteCompetency].Visible = false;
            e.Row.Cells[mSpeakCompetency].Visible = false;


            e.Row.Cells[mCanName].Text = "Candidate Name";
            e.Row.Cells[mLang_Name].Text = "Language";
            e.Row.Cells[mIsRead].Text = "Read Competency";
            e.Row.Cells[mIsWrite].Text = "Write Competency";
            e.Row.Cells[mIsSpeak].Text = "Speak Competency";
            e.Row.Cells[mRemarks].Text = "Remarks";

            e.Row.Cells[mCanName].Width = new Unit(19, UnitType.Percentage);
            e.Row.Cells[mLang_Name].Width = new Unit(17, UnitType.Percentage);
            e.Row.Cells[mIsRead].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[mIsWrite].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[mIsSpeak].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[mRemarks].Width = new Unit(30, UnitType.Percentage);
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[mCandidateID].Visible = false;
            e.Row.Cells[mLang_ID].Visible = false;
            e.Row.Cells[mCanName].Visible = false;
            e.Row.Cells[mCanMiddleName].Visible = false;
            e.Row.Cells[mCanLastName].Visible = false;

            e.Row.Cells[mReadCompetency].Visible = false;
            e.Row.Cells[mWriteCompetency].Visible = false;
            e.Row.Cells[mSpeakCompetency].Visible = false;
                       

            // Each competency column maps E, V, G, B and P to words. Any other value, including a
            // blank cell, leaves the visible cell empty.
            e.Row.Cells[mIsRead].Text = (e.Row.Cells[mReadCompetency].Text == "E" ? "Excellent" :
                                        (e.Row.Cells[mReadCompetency].Text == "V" ? "Very Good" :
                                        (e.Row.Cells[mReadCompetency].Text == "G" ? "Good" :
                                        (e.Row.Cells[mReadCompetency].Text == "B" ? "Basic" :
                                        (e.Row.Cells[mReadCompetency].Text == "P" ? "Poor" : "")))));

            e.Row.Cells[mIsWrite].Text = (e.Row.Cells[mWriteCompetency].Text == "E" ? "Excellent" :
                                        (e.Row.Cells[mWriteCompetency].Text == "V" ? "Very Good" :
                                        (e.Row.Cells[mWriteCompetency].Text == "G" ? "Good" :
                                        (e.Row.Cells[mWriteCompetency].Text == "B" ? "Basic" :
                                        (e.Row.Cells[mWriteCompetency].Text == "P" ? "Poor" : "")))));

            e.Row.Cells[mIsSpeak].Text = (e.Row.Cells[mSpeakCompetency].Text == "E" ? "Excellent" :
                                        (e.Row.Cells[mSpeakCompetency].Text == "V" ? "Very Good" :
                                        (e.Row.Cells[mSpeakCompetency].Text == "G" ? "Good" :
                                        (e.Row.Cells[mSpeakCompetency].Text == "B" ? "Basic" :
                                        (e.Row.Cells[mSpeakCompetency].Text == "P" ? "Poor" : "")))));

            // The name parts are joined with two spaces after the first name and one before the
            // last name.
            e.Row.Cells[mCanName].Text = e.Row.Cells[mCanName].Text + "  " + e.Row.Cells[mCanMiddleName].Text + " " + e.Row.Cells[mCanLastName].Text;

        }
        else if (e.Row.RowType == DataControlRowType.Footer)
        {
            e.Row.Visible = false;

        }
    }


    #endregion
    
}
