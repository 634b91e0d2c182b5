/*
 * Shows candidates for a selected vacancy and lets an HR user or an HOD shortlist them or remove
 * them from the shortlist. Page_Load reads the "callby" query value into hdnCallFrom, and that
 * value then steers every later step: the filter choices, which data call CandidateSearchReport
 * makes, whether FillData marks rows as finalized, and which emails SendEmailtoHR sends.
 * CandidateSearchReport binds one DataSet to both GridView1 and Repeater1. GridView1_RowDataBound
 * and Repeater1_ItemDataBound then reshape each row or card for display. Choosing a vacancy
 * through hdnVacancyId_ValueChanged fills txtJobHead and mVacancy, and it must happen before save
 * or remove. Those handlers convert mVacancy to an int, persist through SortlistCandidate, and
 * then run the search and the vacancy summary again.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using HRUserSetup;
using System.Data.SqlClient;
using BridaFen;
using CyleZa;
using Microsoft.VisualBasic;
using SpineCommon;


public partial class SortlistedCan : System.Web.UI.Page
{
    #region *****Class-level variables declaration******
    /// <summary>
    /// Reassigned for each repeater item in Repeater1_ItemDataBound to look up the referrer name,
    /// so no value carries from one card to the next.
    /// </summary>
    BridaFen.EmpInfo empInfo = null;
    CyleZa.ExtReferenceMaster expMaster = null;
    CyleZa.AdvMaster advMaster = null;

    // Database Column value Declaration

    private ExtReferenceMaster objExtReferenceMaster = null;
    /// <summary>
    /// Created again in CandidateSearchReport (HR path) and in FillVacancySummary rather than
    /// reused across requests.
    /// </summary>
    private VacancyMaster objVac = null;
    /// <summary>
    /// A new instance is made in each handler that saves, removes or mails, so no state set on one
    /// call survives into another.
    /// </summary>
    private SortlistCandidate objSort = null;
    private StringBuilder sb = null;
    private HRUserSetup.WebSetUp objWebsetup = null;

    /// <summary>
    /// Fixed cell positions in GridView1 data rows, used by GridView1_RowDataBound. They only hold
    /// while the search result keeps its column order. No constants exist for positions 35 to 38,
    /// so those cells are never addressed by index.
    /// </summary>
    private int cCanCode = 2;
    private int cCanName = 3;
    private int cCanMiddleName = 4;
    private int cCanLastName = 5;
    private int cCanMobile1 = 6;
    private int cCanPhone = 7;
    private int cCanMobile2 = 8;
    private int cCanEmail = 9;
    private int cgender = 10;
    private int cHasPassport = 11;
    private int cResumeFile = 12;
    private int cCanDob = 13;
    private int cTotalExp = 14;
    private int cCanCity44 = 15;
    /// <summary>
    /// Cell that supplies the id passed to the client-side ShowCanDetails call built into the name
    /// cell.
    /// </summary>
    private int cCandidateID = 16;
    private int cIsFinalized = 17;
    private int cIsMailed = 18;
    private int cIsCalled = 19;
    private int cVacancyId = 20;
    private int cCanCreateDate = 21;
    private int cSortListedDate = 22;
    private int ccandidatetype = 23;
    private int cage = 24;
    private int cCanAdd1 = 25;
    private int cCanAdd2 = 26;
    private int cCanAdd3 = 27;
    private int cCanPinCode = 28;
    private int cRefBy = 29;
    private int cRefId = 30;
    private int cRefName = 31;
    private int cPassportExpDt = 32;
    private int cPrefLocation = 33;
    private int cStatus = 34;
    private int cUniqueInfo1 = 39;
    private int cUniqueInfo2 = 40;
    private int cUniqueInfo3 = 41;
    private int cJobHead = 42;
    private int cCanNationality = 43;
    private int cCanPhoto = 44;
    private int cCanVisaStatus = 45;
    private int cCanDept = 46;
    private int cCanIDPosition = 47;
    private int cPositionApplied = 48;
    private int cPrevOrgName = 49;
    private int cCanNotice = 50;
    /// <summary>
    /// Relative folder joined with a resume file name, both to check that the file exists and to
    /// build the download link through fdm.aspx.
    /// </summary>
    string Recr_DocPath = "/Resume/";
    #endregion
    /// <summary>
    /// Folder for candidate photos. It is used only when the item has a photo name and that file
    /// exists; otherwise the default image under Path is shown.
    /// </summary>
    string Recr_PhotoUploadPath = "/Recruitment/CandidatePhoto/";
    #region ***Page Events ****
    /// <summary>
    /// Folder holding the default "EmpPhoto.jpg" image, used when a candidate has no photo or the
    /// photo file is missing.
    /// </summary>
    string Path = "/EmpPhotoes/";
    /// <summary>
    /// Runs on every request, but only the first GET sets up the caller mode, the filter list and
    /// the header. Postbacks only clear the messages and re-show the panel.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Messages are cleared at the start of every request so text from an earlier postback
        // never lingers.
        this.lblMsg.Text = "";
        lblErrMsg.Text = "";
        string strReportType = "";
        // Made visible here; CandidateSearchReport hides it again and only re-shows it when rows
        // are found.
        PnlRepeater.Visible = true;
        if (!IsPostBack)
        {

            General.GetCurrentEmp();
            // Only "HR" and "HOD" are accepted. Any other or missing value transfers to the error
            // page before anything is bound.
            hdnCallFrom.Value = General.DecodeData(Request.QueryString["callby"]);
            if (hdnCallFrom.Value == "HR")
            {
                // Role 3 stores "0" and role 15 stores the current employee code. If neither role
                // check passes, hdnHRCode keeps whatever value it already had.
                if (General.ValidateRoleEmp(3))
                {
                    hdnHRCode.Value = "0";
                }
                else if (General.ValidateRoleEmp(15))
                {
                    hdnHRCode.Value = Convert.ToString(General.GetCurrentEmp());
                }
                this.lblHeader.Text = "Shortlist Candidate - HR";

                this.cboFilter.Items.Clear();
                this.cboFilter.Items.Add(new ListItem("Available for Shortlist", "avl_for_shrtlst"));
                this.cboFilter.Items.Add(new ListItem("Shortlisted by HR", "shrtlst_by_hr"));
                this.cboFilter.Items.Add(new ListItem("Shortlisted by Requester", "shrtlst_by_reqstr"));
                // The list was just refilled with nothing selected, so a DropDownList reports its
                // first item, "avl_for_shrtlst". On first load this hides Remove and shows Save.
                if (this.cboFilter.SelectedValue == "shrtlst_by_hr")
                {
                    this.btnRemove.Visible = true;
                }
                else
                {
                    this.btnRemove.Visible = false;
                }
                if (this.cboFilter.SelectedValue == "shrtlst_by_reqstr")
                {
                    this.btnSave.Visible = false;
                }
                else
                {
                    this.btnSave.Visible = true;
                }
                // Only the "CandidateSearchReport" report type loads results right away for HR.
                // Otherwise the list stays empty until a vacancy is chosen.
                strReportType = General.DecodeData(Request.QueryString["ReportType"]);
                if (strReportType == "CandidateSearchReport") CandidateSearchReport();

                this.hdnFilter.Value = "";
                // HR callers do not get the filter menu, and hdnFilter stays empty for them.
                this.Menu1.Visible = false;
            }
            else if (hdnCallFrom.Value == "HOD")
            {

                General.ValidateRoleEmp("16");
                this.lblHeader.Text = "Shortlist Candidate - HOD";
                // HOD callers keep their own session employee code in hdnFilter.
                this.hdnFilter.Value = Convert.ToString(Session["Empcode"]);
                this.btnRemove.Visible = false;
                this.cboFilter.Items.Clear();
                this.cboFilter.Items.Add(new ListItem("Available for Shortlist", "avl_for_shrtlst"));
                this.cboFilter.Items.Add(new ListItem("Shortlisted by Requester", "shrtlst_by_reqstr"));
                // HOD callers always load results at once. Because hdnCallFrom is not "HR", this
                // goes through SortListedByHR instead of the parameter search.
                CandidateSearchReport();
            }
            else
            {
                // preserveForm is false, so the error page does not receive this request's form
                // and query values. The return stops the remaining setup.
                Server.Transfer("~/ErrorPage.aspx", false);
                return;
            }
            // Replaces the "Shortlist Candidate - HR/HOD" headers set above with the menu title
            // for the "mnusr" value, or an empty key when it is absent.
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // The vacancy summary stays hidden until FillVacancySummary finds data for a chosen
            // vacancy.
            tdSummary.Visible = false;
        }
    }
    #endregion

    #region ***Function BindSkill***
    /// <summary>
    /// Fetches candidates and binds them to Repeater1 and GridView1. HR callers get a parameterised
    /// search built from the Paralist query value. Other callers get SortListedByHR for the
    /// selected vacancy, the search text and the current employee. The result panel and buttons are
    /// hidden when nothing is found. Any exception is stored in GlobalFunctions.gException and
    /// redirects to the error page.
    /// </summary>
    private void CandidateSearchReport()
    {
        DataSet ds = null;
        string UniqueInfo1 = "", UniqueInfo2 = "", UniqueInfo3 = "", PrefLocation = "";
        string CreateFromDate = "", CreateToDate = "";

        string CanSkills = "";
        string CanCompetency = "";
        string CanExpMinYr = "";
        string CanExpMaxYr = "";
        string CanExpMinMnth = "";
        string CanExpMaxMnth = "";
        string CanLang = "";
        string CanReadComptncy = "";
        string CanWriteComptncy = "";
        string CanSpeakComptncy = "";

        try
        {
            // Hidden first so a failed or empty search never leaves the panel showing.
            PnlRepeater.Visible = false;
            if (hdnCallFrom.Value == "HR")
            {
                objVac = new VacancyMaster(Convert.ToString(Session["Provider"]));
                string[] Sim1 = null;
                int RecEmp_Code = 0;
                // Paralist is a flat list split on "$".
                Sim1 = new string[] { "$" };

                string[] VaSub;
                string[] VaSub1;
                int counter;

                // Keys and values alternate. For example, "DesigList$12,14$fromExp$2" splits into
                // ["DesigList","12,14","fromExp","2"]. At index 0 the value "12,14" is taken from
                // index 1, and at index 2 the value "2" is taken from index 3. Value tokens are
                // also tested as keys but match nothing unless they equal a key name.
                this.mParalist.Value = General.DecodeData(Request.QueryString["Paralist"]);
                VaSub = this.mParalist.Value.Split(Sim1, StringSplitOptions.None);
                for (counter = 0; counter < VaSub.Length; counter++)
                {
                    if (VaSub[counter] == "DesigList")
                    {
                        DesigList.Value = Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "VacancyCodeList")
                    {
                        VacancyCodeList.Value = Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "Locationlist")
                    {
                        Locationlist.Value = Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "RefMastlist")
                    {
                        RefMastlist.Value = Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "Degreelist")
                    {
                        Degreelist.Value = Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "MajorInlist")
                    {
                        MajorInlist.Value = Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "UniList")
                    {
                        UniList.Value = Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "PassGradelist")
                    {
                        PassGradelist.Value = Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "genderList")
                    {
                        genderList.Value = Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "hasPassport")
                    {
                        hasPassport.Value = Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "fromExp")
                    {
                        fromExp.Value = Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "toExp")
                    {
                        toExp.Value = Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "CanSelStatus")
                    {
                        // CanSelStatus and RefPref both append to the same hidden field, in the
                        // order they appear in Paralist, rather than replacing its value.
                        hdnCanSearchFilter.Value += Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "RefPref")
                    {
                        hdnCanSearchFilter.Value += Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "UniqueInfo1")
                    {
                        UniqueInfo1 = Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "UniqueInfo2")
                    {
                        UniqueInfo2 = Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "UniqueInfo3")
                    {
                        UniqueInfo3 = Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "PrefLocation")
                    {
                        PrefLocation = Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "CreateFromDt")
                    {
                        CreateFromDate = Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "CreateToDt")
                    {
                        CreateToDate = Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "CanSkills")
                    {
                        CanSkills = Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "CanCompetency")
                    {
                        CanCompetency = Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "CanExpMinYr")
                    {
                        CanExpMinYr = Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "CanExpMaxYr")
                    {
                        CanExpMaxYr = Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "CanExpMinMnth")
                    {
                        CanExpMinMnth = Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "CanExpMaxMnth")
                    {
                        CanExpMaxMnth = Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "CanLang")
                    {
                        CanLang = Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "CanReadComptncy")
                    {
                        CanReadComptncy = Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "CanWriteComptncy")
                    {
                        CanWriteComptncy = Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "CanSpeakComptncy")
                    {
                        CanSpeakComptncy = Convert.ToString(VaSub[counter + 1]);
                    }
                    else if (VaSub[counter] == "RecEmpCode")
                    {
                        // The RecEmpCode value is split on "-" and the part after the first dash
                        // is parsed. For example, "Name-105" gives 105. A value without a dash
                        // leaves RecEmp_Code at 0, and a non-numeric second part throws and ends
                        // on the error page.
                        Sim1 = new string[] { "-" };
                        VaSub1 = VaSub[counter + 1].Split(Sim1, StringSplitOptions.None);
                        if (VaSub1.Length > 1)
                        {
                            RecEmp_Code = Convert.ToInt32(VaSub1[1]);
                        }
                    }
                }



                // Arguments are positional, so their order must match the VacancyMaster method.
                // The experience bounds go through Convert.ToSingle, and the current filter and
                // vacancy are passed along with the parsed values. The trailing "", 0 and true are
                // fixed for this page.
                ds = objVac.CandidateSearchReport(DesigList.Value, Locationlist.Value, RefMastlist.Value, Degreelist.Value,
              MajorInlist.Value, UniList.Value,
              PassGradelist.Value, Convert.ToSingle(fromExp.Value), Convert.ToSingle(toExp.Value), genderList.Value, hasPassport.Value,
              mVacancy.Value, cboFilter.SelectedValue, VacancyCodeList.Value
                , UniqueInfo1, UniqueInfo2, UniqueInfo3, PrefLocation, CreateFromDate, CreateToDate, hdnCanSearchFilter.Value, "", 0, RecEmp_Code,
                CanSkills, CanCompetency, CanExpMinYr, CanExpMaxYr, CanExpMinMnth, CanExpMaxMnth, CanLang, CanReadComptncy, CanWriteComptncy, CanSpeakComptncy
                , true, "");
            }
            else
            {
                // The HOD path ignores Paralist and filters only by vacancy, search text, current
                // employee and the selected filter.
                objSort = new SortlistCandidate();
                ds = objSort.SortListedByHR(mVacancy.Value, txtSearch.Text, General.GetCurrentEmp(), cboFilter.SelectedValue, true);
            }
            // The repeater is cleared before rebinding, so an empty or null result removes cards
            // left from the previous search.
            Repeater1.DataSource = null;
            Repeater1.DataBind();

            if (ds != null)
            {
                // Only the first table of the DataSet is read.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Both controls get the same DataSet. GridView1 feeds the grid events, and
                    // Repeater1 supplies the checkboxes that FillData reads.
                    GridView1.DataSource = ds;
                    // For example, 12 rows show "12 Records found.".
                    lblMsg.Text = ds.Tables[0].Rows.Count.ToString() + " Records found.";
                    PnlRepeater.Visible = true;
                    Repeater1.DataSource = ds;
                    Repeater1.DataBind();
                }
                else
                {
                    Message.ShowInfo(this, "No details available", "Info");
                    // With nothing to act on, both Save and Remove are hidden along with the
                    // panel.
                    this.btnSave.Visible = false;
                    this.btnRemove.Visible = false;
                    PnlRepeater.Visible = false;
                }
                // Runs whether or not rows came back, which raises GridView1_DataBound. That
                // handler may set button visibility again.
                GridView1.DataBind();
            }
            else
            {
                Message.ShowInfo(this, "No details available", "Info");
                this.btnSave.Visible = false;
                this.btnRemove.Visible = false;
                PnlRepeater.Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion

    #region ***Function FillData***
    /// <summary>
    /// Saves the checked candidates for the chosen vacancy. HR callers insert them as shortlisted
    /// through SaveSortlistedCandiate with IsFinalized 0. HOD callers update them through
    /// UpdateSortlistedByHOD with IsFinalized 1. After a successful save it mails, refreshes the
    /// list and shows success. FillVacancySummary runs in either case once a vacancy is chosen.
    /// </summary>
    protected void btnSave_Click(object sender, System.EventArgs e)
    {
        try
        {
            lblMsg.Text = "";
            // txtJobHead is filled only by hdnVacancyId_ValueChanged. Checking it ensures mVacancy
            // is set before FillData converts it.
            if (txtJobHead.Text != "")
            {
                // Reset before each save so SendEmailtoHR reports only this save's count, which is
                // set just below from the built table.
                hdnRecordCount.Value = "0";
                objSort = new SortlistCandidate();
                // hdnJobCode is filled by FillVacancySummary when a vacancy is chosen, so it
                // carries the job code of the current vacancy.
                objSort.Jobcode = hdnJobCode.Value;
                
                DataTable dt = null;
                if (hdnCallFrom.Value == "HR")
                {
                    dt = FillData(false);
                    if (dt != null && dt.Rows.Count>0)
                    {
                        hdnRecordCount.Value = Convert.ToString(dt.Rows.Count);
                        if (objSort.SaveSortlistedCandiate(dt))
                        {
                            // Mail goes out before the list is reloaded. SendEmailtoHR swallows
                            // its own errors, so a mail failure does not stop the refresh or the
                            // success message.
                            SendEmailtoHR();
                            CandidateSearchReport();
                            Message.ShowSuccess((Page)this, "Record saved successfully", "Success");
                        }
                    }
                }
                else
                {
                    dt = FillData(true);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        hdnRecordCount.Value = Convert.ToString(dt.Rows.Count);
                        if (objSort.UpdateSortlistedByHOD(dt))
                        {
                            SendEmailtoHR();
                            CandidateSearchReport();
                            Message.ShowSuccess((Page)this, "Record saved successfully", "Success");
                        }
                    }
                }
                // Runs even when nothing was saved, so the summary counts are recomputed after
                // every save attempt that has a vacancy.
                FillVacancySummary();
            }
            else
            {
                Message.ShowInfo(this, "Select the vacancy for which you want to shortlist candidates.", "Info");
                return;
            }
        }
        catch(Exception)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }

    }

    /// <summary>
    /// Builds one row per checked Repeater1 item. Each row holds CandidateID from the item's hidden
    /// field, VacancyId from mVacancy, IsFinalized 1 for an HOD and 0 otherwise, and IsMailed and
    /// IsCalled set to 0. For example, with items 1 and 3 checked, mVacancy "57" and byHOD true, it
    /// returns two rows (id, 57, 1, 0, 0). When nothing is checked it shows a prompt and returns an
    /// empty table, not null.
    /// </summary>
    private DataTable FillData(bool byHOD)
    {
        // Column names and types must match what the SortlistCandidate save, update and remove
        // calls read.
        DataTable dt = new DataTable();
        dt.Columns.Add(new DataColumn("IsFinalized", typeof(Byte)));
        dt.Columns.Add(new DataColumn("IsMailed", typeof(Byte)));
        dt.Columns.Add(new DataColumn("IsCalled", typeof(Byte)));
        dt.Columns.Add(new DataColumn("VacancyId", typeof(Int32)));
        dt.Columns.Add(new DataColumn("CandidateID", typeof(Int32)));


        CheckBox chkbox;
        DataRow dr;
        HiddenField hdnCandidateId;

        bool flag = false;
        for (int i = 0; i < Repeater1.Items.Count; i++)
        {
            chkbox = ((CheckBox)Repeater1.Items[i].FindControl("chkItem"));
            hdnCandidateId = ((HiddenField)Repeater1.Items[i].FindControl("hdnCandidateId"));

            // The same flag value is used for every row, because it depends only on byHOD.
            byte isFinalized = 0;
            if (byHOD)
                isFinalized = Convert.ToByte(1);
            else
                isFinalized = Convert.ToByte(0);
            if (chkbox.Checked == true)
            {
                flag = true;
                dr = dt.NewRow();
                dr["CandidateID"] = Convert.ToInt32(hdnCandidateId.Value);
                // Convert.ToInt32 throws on an empty mVacancy. Callers check txtJobHead first
                // because the two are set together.
                dr["VacancyId"] = Convert.ToInt32(this.mVacancy.Value);
                dr["IsFinalized"] = isFinalized;
                dr["IsMailed"] = Convert.ToByte(0);
                dr["IsCalled"] = Convert.ToByte(0);
                dt.Rows.Add(dr);
            }
        }
        // flag stays false only when no item was checked, which is also when dt has no rows.
        if (!flag)
        {
            Message.ShowInfo_UP(this, "Please select a record.", "Info");
        }
        return dt;
    }


    #endregion

    #region ***Function Row Data Bound Event****
    /// <summary>
    /// Header "select all" for GridView1. Checking it ticks only rows whose first cell is enabled,
    /// while unchecking clears every row. It works on GridView1 rows, whereas FillData reads the
    /// checkboxes in Repeater1.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, System.EventArgs e)
    {
        int tmpCntr = 0;
        CheckBox chkbox = ((CheckBox)GridView1.HeaderRow.FindControl("chkAll"));
        if (chkbox.Checked == true)
        {
            for (tmpCntr = 0; tmpCntr < GridView1.Rows.Count; tmpCntr++)
            {
                chkbox = ((CheckBox)GridView1.Rows[tmpCntr].FindControl("chkItem"));
                
                if (GridView1.Rows[tmpCntr].Cells[0].Enabled == true)
                {
                    chkbox.Checked = true;
                }
            }
        }
        else if (chkbox.Checked == false)
        {
            for (tmpCntr = 0; tmpCntr < GridView1.Rows.Count; tmpCntr++)
            {
                chkbox = ((CheckBox)GridView1.Rows[tmpCntr].FindControl("chkItem"));
                chkbox.Checked = false;
            }
        }
    }

    /// <summary>
    /// Reshapes GridView1 output. The header row, which has RowIndex -1, is handled by column name:
    /// cells are relabelled, resized or hidden. Data rows are handled by the fixed cell positions
    /// in the c* fields. Header and data cells are hidden separately, so adding or reordering a
    /// result column means updating both parts.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
    {
        int tmpCntr = 0;
        CheckBox chkbox = null;

        HyperLink bj = null;


        string FieldName;
        if (e.Row.RowIndex == -1)
        {
            #region *****Header		***

            // The sort list is filled only while it is empty. Its items persist across postbacks,
            // so this runs once, and only "sortlisteddate" is added as a sort choice.
            if (cboFields.Items.Count == 0 )
            {
                for (tmpCntr = 0; tmpCntr < e.Row.Cells.Count; tmpCntr++)
                {
                    
                        // Cells showing "&nbsp;" have no header text, so they cannot name a field.
                        if (e.Row.Cells[tmpCntr].Text != "&nbsp;")
                        {
                            FieldName = e.Row.Cells[tmpCntr].Text.ToLower();
                            switch (FieldName)
                            {
                                case "sortlisteddate":
                                    this.cboFields.Items.Insert(0, "Shortlisted Date");
                                    this.cboFields.Items[0].Value = "sortlisteddate";
                                    break;
                            }
                        }
                    
                }
            }
            // Matching is on the lower-cased column name, so the case in the query result does not
            // matter.
            for (tmpCntr = 0; tmpCntr < e.Row.Cells.Count; tmpCntr++)
            {

                FieldName = e.Row.Cells[tmpCntr].Text.ToLower();

                switch (FieldName)
                {

                    case "cancode":
                        e.Row.Cells[tmpCntr].Visible = false;
                        break;
                    case "canmiddlename":
                        e.Row.Cells[tmpCntr].Visible = false;
                        break;
                    case "canname":

                        e.Row.Cells[tmpCntr].Text = "Candidate Name";
                        e.Row.Cells[tmpCntr].Width = Unit.Pixel(200);
                        break;
                    case "canlastname":
                        e.Row.Cells[tmpCntr].Visible = false;
                        break;
                    case "canphone":
                        e.Row.Cells[tmpCntr].Visible = false;
                        break;
                    case "totalexp":
                        e.Row.Cells[tmpCntr].Text = "Total Exp.";
                        e.Row.Cells[tmpCntr].Width = Unit.Pixel(35);
                        break;
                    case "gender":
                        e.Row.Cells[tmpCntr].Text = "Gender";
                        e.Row.Cells[tmpCntr].Width = Unit.Pixel(25);
                        break;
                    case "age":
                        e.Row.Cells[tmpCntr].Text = "Age";
                        e.Row.Cells[tmpCntr].Width = Unit.Pixel(25);
                        break;

                    case "cancity":
                        e.Row.Cells[tmpCntr].Text = "City";
                        e.Row.Cells[tmpCntr].Width = Unit.Pixel(100);
                        break;
                    case "haspassport":
                        e.Row.Cells[tmpCntr].Text = "Passport?";
                        e.Row.Cells[tmpCntr].Width = Unit.Pixel(15);
                        break;
                    // Labelled "Contact Info" because data rows merge mobile, second mobile, phone
                    // and email into this cell.
                    case "canmobile1":
                        e.Row.Cells[tmpCntr].Text = "Contact Info";
                        e.Row.Cells[tmpCntr].Width = Unit.Pixel(185);
                        break;
                    case "canmobile2":
                    case "canemail":
                    case "candidateid":
                    case "resumefile":
                    case "candob":
                    case "isfinalized":
                    case "ismailed":
                    case "iscalled":
                    case "vacancyid":
                    case "candidatetype":
                    case "canadd1":
                    case "canadd2":
                    case "canadd3":
                    case "canpincode":
                    case "refby":
                    case "refid":
                    case "refname":
                    case "passportexpdt":
                    case "preflocation":
                    case "status":
                    case "uniqueinfo1":
                    case "uniqueinfo2":
                    case "uniqueinfo3":
                    case "cannationality":
                    case "canphoto":
                    case "canvisastatus":
                    case "candept":
                    case "canidposition":
                    case "positionapplied":
                    case "prevorgname":
                    case "cannotice":
                        e.Row.Cells[tmpCntr].Visible = false;
                        break;
                    case "cancreatedate":
                        e.Row.Cells[tmpCntr].Visible = false;
                        break;
                    case "jobhead":
                        e.Row.Cells[tmpCntr].Text = "Vacancy Name";
                        e.Row.Cells[tmpCntr].Width = Unit.Pixel(15);
                        break;
                    case "sortlisteddate":
                        e.Row.Cells[tmpCntr].Text = "Shortlisted Date/Time";
                        e.Row.Cells[tmpCntr].Width = Unit.Pixel(15);
                        break;
                    case "emp_name":
                        e.Row.Cells[tmpCntr].Text = "Recuriter Name";
                        break;
                    case "lastposition":
                        e.Row.Cells[tmpCntr].Text = "Last Position";
                        break;
                    case "lastsal":
                        e.Row.Cells[tmpCntr].Text = "Last Salary";
                        break;
                    case "expectedsal":
                        e.Row.Cells[tmpCntr].Text = "Expected Salary";
                        break;
                    case "highestquali":
                        e.Row.Cells[tmpCntr].Text = "Highest Qualification";
                        break;
                    case "candidatestatus":
                        e.Row.Cells[tmpCntr].Text = "Candidate Status";
                        break;
                }
            }
            #endregion
        }
        else if (e.Row.RowIndex > -1)
        {
            // Data rows rely on fixed positions. Cell 2 is the candidate code, and cells 3 to 5
            // are the first, middle and last names.
            e.Row.Cells[2].Visible = false;

           
            // The names are joined into cell 3 with spaces. An empty name cell adds its "&nbsp;",
            // so "John", "&nbsp;", "Doe" becomes "John &nbsp; Doe", which displays as spaced text.
            e.Row.Cells[3].Text = e.Row.Cells[3].Text + " " + e.Row.Cells[4].Text;
            e.Row.Cells[3].Text = e.Row.Cells[3].Text + " " + e.Row.Cells[5].Text;
            // Adds a client-side link that calls ShowCanDetails with the value of the candidate-id
            // cell.
            e.Row.Cells[3].Text += "<br/><a href='#' class='canA' onclick='ShowCanDetails(" + e.Row.Cells[cCandidateID].Text + ")'>View Details</a>";

            e.Row.Cells[4].Visible = false;
            e.Row.Cells[5].Visible = false;

            // "&nbsp;" is what an empty bound cell holds, so it is treated as no value.
            if( e.Row.Cells[6].Text != "&nbsp;")
                e.Row.Cells[6].Text = "(m) : " + e.Row.Cells[6].Text;
            // The order in cell 6 is first mobile, second mobile, residence phone, then email.
            // Each part after the first starts on a new line.
            if( e.Row.Cells[8].Text != "&nbsp;")
                e.Row.Cells[6].Text = e.Row.Cells[6].Text + "<br/>(m) : " + e.Row.Cells[8].Text;
            if( e.Row.Cells[7].Text != "&nbsp;")
                e.Row.Cells[6].Text = e.Row.Cells[6].Text + "<br/>(R) : " + e.Row.Cells[7].Text;
            if( e.Row.Cells[9].Text != "&nbsp;")
                e.Row.Cells[6].Text = e.Row.Cells[6].Text + "<br/>(Email) : " + e.Row.Cells[9].Text;
            e.Row.Cells[7].Visible = false;
            e.Row.Cells[8].Visible = false;
            e.Row.Cells[9].Visible = false;

            // Only "0" shows "No". Any other value, including an empty "&nbsp;" cell, shows "Yes".
            if (e.Row.Cells[cHasPassport].Text == "0") e.Row.Cells[cHasPassport].Text = "No";
            else e.Row.Cells[cHasPassport].Text = "Yes";
            // A resume link is set only when a file name is present and the file exists under
            // Recr_DocPath. Otherwise the link text becomes "N.A".
            HyperLink bj1 = (HyperLink)(e.Row.FindControl("HyperLink1"));
            if (e.Row.Cells[cResumeFile].Text!="&nbsp;")
            {
                if (General.CheckFileExists(General.GetUserDataPath(Recr_DocPath, e.Row.Cells[cResumeFile].Text)))
                {
                    StringBuilder ResumeSB = new StringBuilder();
                    ResumeSB.Append("../fdm.aspx?fpath=");
                    // The path and the file name are each passed through General.EncodeData before
                    // going into the fdm.aspx query string.
                    ResumeSB.Append(General.EncodeData(Recr_DocPath + e.Row.Cells[cResumeFile].Text));
                    ResumeSB.Append("&fname=");
                    ResumeSB.Append(General.EncodeData(e.Row.Cells[cResumeFile].Text));
                    bj1.NavigateUrl = ResumeSB.ToString();
                    bj1.Visible = true;
                }
                else
                {
                    bj1.Text = "N.A";
                }
            }
            else
            {
                bj1.Text = "N.A";
            }
            e.Row.Cells[12].Visible = false;
            e.Row.Cells[13].Visible = false;
            int Year = 0;
            int Month = 0;
            // Cell 14 holds experience in months. Conversion.Val reads leading digits and gives 0
            // for text such as "&nbsp;". Convert.ToInt32 then rounds a fraction to the nearest
            // even number, so "14.5" becomes 14.
            General.MonthsToYears(Convert.ToInt32(Conversion.Val(e.Row.Cells[14].Text)), ref Year, ref Month);
            e.Row.Cells[cTotalExp].Text = Year + " Year(s) " + Month + " Month(s)";

            e.Row.Cells[cCandidateID].Visible = false;
            e.Row.Cells[cIsFinalized].Visible = false;
            e.Row.Cells[cIsMailed].Visible = false;
            e.Row.Cells[cIsCalled].Visible = false;
            e.Row.Cells[cVacancyId].Visible =false;

            e.Row.Cells[cCanCreateDate].Visible = false;
            e.Row.Cells[cCanCreateDate].Text = e.Row.Cells[cCanCreateDate].Text;
            // Date and time are both taken from the same sortlisted-date cell and joined with a
            // space.
            e.Row.Cells[cSortListedDate].Text = GlobalFunctions.FormatDate(e.Row.Cells[cSortListedDate].Text, 6) + ' ' + GlobalFunctions.FormatTime(e.Row.Cells[cSortListedDate].Text, 106);

            // Anything other than "M" or "F", including an empty cell, shows "Other".
            e.Row.Cells[cgender].Text = e.Row.Cells[cgender].Text == "M" ? "Male" : e.Row.Cells[cgender].Text == "F" ? "Female" : "Other";
            // These extra detail cells are hidden by index only for HR callers. The header loop
            // hides the matching header cells by name for every caller.
            if(hdnCallFrom.Value == "HR")
            {
                e.Row.Cells[ccandidatetype].Visible = false;
                e.Row.Cells[cCanAdd1].Visible = false;
                e.Row.Cells[cCanAdd2].Visible = false;
                e.Row.Cells[cCanAdd3].Visible = false;
                e.Row.Cells[cCanPinCode].Visible = false;
                e.Row.Cells[cRefBy].Visible = false;
                e.Row.Cells[cRefId].Visible = false;
                e.Row.Cells[cRefName].Visible = false;
                e.Row.Cells[cPassportExpDt].Visible = false;
                e.Row.Cells[cPrefLocation].Visible = false;
                e.Row.Cells[cStatus].Visible = false;
                e.Row.Cells[cUniqueInfo1].Visible = false;
                e.Row.Cells[cUniqueInfo2].Visible = false;
                e.Row.Cells[cUniqueInfo3].Visible = false;
                e.Row.Cells[cCanCreateDate].Visible = false;
                e.Row.Cells[cCanNationality].Visible = false;
                e.Row.Cells[cCanPhoto].Visible = false;
                e.Row.Cells[cCanVisaStatus].Visible = false;
                e.Row.Cells[cCanDept].Visible = false;

                e.Row.Cells[cCanIDPosition].Visible = false;
                e.Row.Cells[cPositionApplied].Visible = false;
                e.Row.Cells[cPrevOrgName].Visible = false;
                e.Row.Cells[cCanNotice].Visible = false;
            }
        }
    }
    #endregion
    /// <summary>
    /// Raised by GridView1.DataBind inside CandidateSearchReport, so it runs after the button
    /// settings in Page_Load and cboFilter_SelectedIndexChanged. When rows exist, its choices are
    /// the final ones. In the "shrtlst_by_hr" case btnSave is left as it was, and in the
    /// "shrtlst_by_reqstr" case Remove is shown.
    /// </summary>
    protected void GridView1_DataBound(object sender, System.EventArgs e)
    {
        if (this.GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
            this.btnSave.Visible = false;
        }
        else
        {
            if (this.cboFilter.SelectedValue == "shrtlst_by_hr")
                this.btnRemove.Visible = true;
            else if (this.cboFilter.SelectedValue == "shrtlst_by_reqstr")
            {
                this.btnRemove.Visible = true;
                this.btnSave.Visible = false;
            }
            else
                this.btnSave.Visible = true;
        }
    }

    #region ***Page Methods****
    protected void GridView1_PageIndexChanged(object sender, System.EventArgs e)
    {
    }
    /// <summary>
    /// Joins the cell 3 text of each checked GridView1 row, with a comma after each one. Two
    /// checked rows give "a,b,", and no checked rows give an empty string.
    /// </summary>
    private string ReturnSelecteID()
    {
        CheckBox chkbox;
        String Check;
        Check = "";
        for (int tmpCntr = 0; tmpCntr < GridView1.Rows.Count; tmpCntr++)
        {
            chkbox = ((CheckBox)GridView1.Rows[tmpCntr].FindControl("chkItem"));
            if (chkbox.Checked)
            {
                Check = Check + GridView1.Rows[tmpCntr].Cells[3].Text + ",";
            }
        }
        return Check;
    }

    #endregion
    #region ***Web Form Designer generated code ***
    /// <summary>
    /// The theme is set in PreInit because ASP.NET accepts Page.Theme changes only up to that
    /// stage.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    #endregion
    /// <summary>
    /// Fired when the client changes hdnVacancyId. Its value is expected as "name-id", for example
    /// "Java Developer-57", which gives mVacancy "57". The same value is split again in
    /// SendEmailtoHR for the vacancy name and id.
    /// </summary>
    protected void hdnVacancyId_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            this.txtJobHead.Text = hdnVacancyId.Value;
            // The summary is hidden first and only comes back when FillVacancySummary finds a row.
            tdSummary.Visible = false;

            if (this.txtJobHead.Text != "")
            {
                string strVOID = this.txtJobHead.Text;
                string[] Val;
                Val = strVOID.Split('-');
                this.mVacancy.Value = Convert.ToString(Val[1]);
                // The search runs before the summary so the list reflects the new vacancy even if
                // the summary lookup throws into the catch.
                CandidateSearchReport();
                FillVacancySummary();
            }
            else
            {
                // Clearing the vacancy also clears mVacancy, so the next search runs with no
                // vacancy and the summary stays hidden.
                mVacancy.Value = "";
                CandidateSearchReport();
            }

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Loads the chosen vacancy, stores its job code in hdnJobCode for the next save, and fills the
    /// count labels from the first summary row. It then queues the client FillGoodsProfile script.
    /// It has no try/catch of its own and relies on its callers' handlers.
    /// </summary>
    private void FillVacancySummary()
    {
        objVac = new VacancyMaster(Convert.ToString(Session["Provider"]));
        objVac.CallFillVacancyMaster(Convert.ToInt32(this.mVacancy.Value));
        hdnJobCode.Value = Convert.ToString(objVac.JobCode??"");
        
        StringBuilder sb = new StringBuilder();
        // mVacancy is converted to an int before it is appended, so the clause gets only a number,
        // for example " AND VacancyMaster.VacancyId in (57)". A non-numeric value throws before
        // the clause is built.
        sb.Append(" AND VacancyMaster.VacancyId in (").Append(Convert.ToInt32(this.mVacancy.Value)).Append(")"); ;
        DataTable dt = null;
        // Non-HR callers pass "appr" as the first argument, and HR callers pass an empty string.
        if (hdnCallFrom.Value != "HR")
        {
            dt = objVac.GetVacancySummary("appr", 0, "", sb.ToString());
        }
        else
        {
            dt = objVac.GetVacancySummary("", 0, "", sb.ToString());
        }
        if (dt != null)
        {
            // Only the first returned row is shown; any extra rows are ignored.
            if (dt.Rows.Count > 0)
            {
                tdSummary.Visible = true;
                this.lblNoPost.Text = Convert.ToString(dt.Rows[0]["NoPost"]);
                this.lblGoodProf.Text = Convert.ToString(dt.Rows[0]["GoodProfile"]);
                this.lblAppliedCnt.Text = Convert.ToString(dt.Rows[0]["AppliedCandidateCount"]);
                this.lblHrShort.Text = Convert.ToString(dt.Rows[0]["SortListedCandidateByHR"]);
                this.lblReqshort.Text = Convert.ToString(dt.Rows[0]["SortListedCandidateByReq"]);
                this.lblOffer.Text = Convert.ToString(dt.Rows[0]["selectedCandiadte"]);
                this.lblJoin.Text = Convert.ToString(dt.Rows[0]["JoinedCandidate"]);
                this.lblVacantPost.Text = Convert.ToString(dt.Rows[0]["VacantPost"]);
                ScriptManager.RegisterStartupScript(this, this.GetType(), "CallMyFunction", "FillGoodsProfile()", true);
            }
        }
    }

    /// <summary>
    /// The grid keeps no data source between requests, so after the page index changes the search
    /// runs again to rebind.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        CandidateSearchReport();
    }
    /// <summary>
    /// Sets Save and Remove for the chosen filter, then searches again. If rows come back,
    /// GridView1_DataBound may change these settings.
    /// </summary>
    protected void cboFilter_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cboFilter.SelectedValue == "shrtlst_by_hr")
        {
            btnRemove.Visible = true;
            btnSave.Visible = false;
        }
        else 
        {
            btnRemove.Visible = false;
            btnSave.Visible = true;
        }
        CandidateSearchReport();
    }
    /// <summary>
    /// Removes the checked candidates from the shortlist for the chosen vacancy, then reloads the
    /// list and summary. FillData(false) builds the rows, so IsFinalized is 0. With no vacancy
    /// chosen it does nothing and shows no message.
    /// </summary>
    protected void btnRemove_Click(object sender, EventArgs e)
    {
        try
        {
            lblMsg.Text = "";
            if (txtJobHead.Text != "")
            {
                objSort = new SortlistCandidate();
                DataTable dt = FillData(false);
                if (dt != null && dt.Rows.Count>0)
                {
                    if (objSort.RemoveSortlistedCandiate(dt))
                    {
                        CandidateSearchReport();
                        FillVacancySummary();
                        Message.ShowSuccess((Page)this, "ShortListed Employee removed successfully", "Success");
                    }
                }
                
            }
        }
        catch (Exception)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Sends the shortlist notice. For an HR save, one mail goes to the employee who requested the
    /// vacancy. For an HOD save, a mail goes to each role-3 employee for the vacancy whose SendMail
    /// flag is "Y". The sender is the setup's admin address, or empty when none is set. Every
    /// exception is swallowed, so mail problems never reach the caller.
    /// </summary>
    private void SendEmailtoHR()
    {
        try
        {
            objSort = new SortlistCandidate();
            BridaFen.EmpInfo objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
            HRUserSetup.PayslipUserSetUp objPayslipUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // Both setup loads run before AdminEmailAdd is read below.
            objPayslipUserSetUp.GetOtherWebUserSetup();
            objPayslipUserSetUp.GetMISHRSett();
            string empname="";
            string Subject = "";
            string MailBodyTitle = "", MailBody = "", MailBodySection2 = "", MailBodySection3 = "";
            string adminEmail = "", empEmail="";
           
            // Uses the "name-id" value from hdnVacancyId. Index 0 gives the vacancy name for the
            // mail text, and index 1 gives the id for the lookups.
            string[] arrVacID = hdnVacancyId.Value.Split('-');
            int reqEmpCode = 0;
            objSort.GetReqEmp_code(ref reqEmpCode, Convert.ToInt32(Conversion.Val(arrVacID[1])));
            objEmpInfo.CallFill_EmpInfo(reqEmpCode);
            empEmail = objEmpInfo.EmailAdd;
            Subject = "Shortlisted Candidate";
            if (objPayslipUserSetUp.AdminEmailAdd != "")
                adminEmail = objPayslipUserSetUp.AdminEmailAdd;
            // Conversion.Val turns an empty count into 0. The count comes from the rows saved in
            // btnSave_Click.
            int cnt = Convert.ToInt32(Conversion.Val(Convert.ToString(hdnRecordCount.Value)));
            if (hdnCallFrom.Value == "HR")
            {
                // For example, a count of 3 and vacancy "Java Developer" give "3 candidates has
                // been shortlisted for your Java Developer".
                MailBodyTitle = cnt + " candidates has been shortlisted for your " + arrVacID[0];
                MailBody = GlobalFunctions.GetEmailTemplate(Subject, empname, MailBodyTitle, MailBodySection2, "", "", MailBodySection3, "");
                GlobalFunctions.SendEMail(adminEmail, empEmail, "Shortlisted Candidate : ", MailBody, true);
            }
            else
            {
                BridaFen.EmpInfo objHR = new EmpInfo(Convert.ToString(Session["Provider"]));
                DataSet ds = objHR.RoleBasedEmpListForPMS("3", Convert.ToInt32(Conversion.Val(arrVacID[1])), false);
                if (ds != null)
                {
                    MailBodyTitle = cnt + " candidates has been shortlisted for " + arrVacID[0] + ".";
                    MailBodyTitle += "<br/>You are requested shortlist from your side.";
                    MailBody = GlobalFunctions.GetEmailTemplate(Subject, empname, MailBodyTitle, MailBodySection2, "", "", MailBodySection3, "");
                    if (ds.Tables[0] != null)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                // Only rows whose SendMail column equals "Y" get a mail. All of
                                // them get the same body.
                                if (Convert.ToString(ds.Tables[0].Rows[i]["SendMail"]) == "Y")
                                {
                                    GlobalFunctions.SendEMail(adminEmail, Convert.ToString(ds.Tables[0].Rows[i]["Email"]), "Shortlisted Candidate : ", MailBody, true);
                                }
                            }
                        }
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }
    /// <summary>
    /// Toggles the filter view. The item's value stays "Filter Data" while its text switches
    /// between "Filter Data" and "Hide Filter". Hiding sets ActiveViewIndex to -1, which shows no
    /// view, and clears the search text.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Value.Trim() == "Filter Data")
        {
            if (this.Menu1.Items[0].Text.Trim() == "Filter Data")
            {
                this.MultiView2.ActiveViewIndex = 0;
                this.Menu1.Items[0].Text = "Hide Filter";
            }
            else if (this.Menu1.Items[0].Text.Trim() == "Hide Filter")
            {
                this.MultiView2.ActiveViewIndex = -1;
                this.Menu1.Items[0].Text = "Filter Data";
                this.txtSearch.Text = string.Empty;
            }
        }

    }
    /// <summary>
    /// Clears the search text, rebinds, then sorts GridView1 ascending on the chosen field's value,
    /// such as "sortlisteddate".
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        this.txtSearch.Text = "";
        CandidateSearchReport();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    /// <summary>
    /// The search text is passed only on the non-HR path of CandidateSearchReport, so it affects
    /// HOD results only.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, System.EventArgs e)
    {
        CandidateSearchReport();
    }

    /// <summary>
    /// Formats one candidate card. Each label arrives holding its raw bound value, which is read
    /// and then replaced with display markup. Bound text is HTML-encoded before it goes next to the
    /// icon markup. Optional sections start hidden and are shown only when they have content. Any
    /// exception is stored and redirects to the error page.
    /// </summary>
    protected void Repeater1_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        try
        {
            string path = string.Empty;
            #region **controls Declaration***

            HtmlGenericControl dvLastPos = (HtmlGenericControl)e.Item.FindControl("dvLastPos");
            HtmlGenericControl dvVac = (HtmlGenericControl)e.Item.FindControl("dvVac");
            HtmlGenericControl dvCanStatus = (HtmlGenericControl)e.Item.FindControl("dvCanStatus");
            HtmlGenericControl pnlIjp = (HtmlGenericControl)e.Item.FindControl("pnlIjp");
            dvLastPos.Visible = false;
            dvVac.Visible = false;
            dvCanStatus.Visible = false;
            // The candidate status block is shown only to HR callers.
            if (hdnCallFrom.Value == "HR")
            {
                dvCanStatus.Visible = true; ;
            }

            HyperLink aResumeDoc = (HyperLink)e.Item.FindControl("HyperLink1");
            HyperLink liNavigate = (HyperLink)e.Item.FindControl("LiNav");

            HiddenField hdnCanCode = (HiddenField)e.Item.FindControl("hdnCanCode");
            HiddenField hdnResumeDoc = (HiddenField)e.Item.FindControl("hdnResumeDoc");
            HiddenField hdnRefBy = (HiddenField)e.Item.FindControl("hdnRefBy");
            HiddenField hdnRefid = (HiddenField)e.Item.FindControl("hdnRefid");
            HiddenField hdnExpYear = (HiddenField)e.Item.FindControl("hdnExpYear");
            HiddenField hdnCanPhoto = (HiddenField)e.Item.FindControl("hdnCanPhoto");
            HiddenField hdnCanlilink = (HiddenField)e.Item.FindControl("hdnCanlilink");
            HiddenField hdnIsIJP = (HiddenField)e.Item.FindControl("hdnIsIJP");

            Label lblCanName = (Label)e.Item.FindControl("lblCanName");
            Label lblCanMidName = (Label)e.Item.FindControl("lblCanMidName");
            Label lblCanLastName = (Label)e.Item.FindControl("lblCanLastName");
            Label lblCno1 = (Label)e.Item.FindControl("lblCno1");
            Label lblCno2 = (Label)e.Item.FindControl("lblCno2");
            Label lblRes = (Label)e.Item.FindControl("lblRes");
            Label lblEmail = (Label)e.Item.FindControl("lblEmail");
            Label lblGender = (Label)e.Item.FindControl("lblGender");
            Label lblRefBy = (Label)e.Item.FindControl("lblRefBy");
            Label lblRefName = (Label)e.Item.FindControl("lblRefName");
            Label lblCity = (Label)e.Item.FindControl("lblCity");
            Label lblPassport = (Label)e.Item.FindControl("lblPassport");
            Label lblExp = (Label)e.Item.FindControl("lblExp");
            Label lblLastPosition = (Label)e.Item.FindControl("lblLastPosition");
            Label lblLastSal = (Label)e.Item.FindControl("lblLastSal");
            Label lblExpectedSal = (Label)e.Item.FindControl("lblExpectedSal");
            Label lblHighestQuali = (Label)e.Item.FindControl("lblHighestQuali");
            Label lblShortListDt = (Label)e.Item.FindControl("lblShortListDt");
            Label lblVacName = (Label)e.Item.FindControl("lblVacName");
            Label lblCanStatus = (Label)e.Item.FindControl("lblCanStatus");
            HtmlImage candImg = (HtmlImage)e.Item.FindControl("imgCan");

            #endregion
            // Falls back to the default image when the photo name is blank or the named file is
            // missing.
            if (hdnCanPhoto.Value.Trim() == string.Empty)
            {
                path = General.GetImagePath(Path, "EmpPhoto.jpg", "../");
            }
            else
            {
                if (General.CheckFileExists(General.GetUserDataPath(Recr_PhotoUploadPath, hdnCanPhoto.Value.Trim())))
                {
                    path = General.GetImagePath(Recr_PhotoUploadPath, hdnCanPhoto.Value.Trim(), "../");
                }
                else
                { path = General.GetImagePath(Path, "EmpPhoto.jpg", "../"); }
            }
            candImg.Src = path;


            pnlIjp.Visible = false;
            // The IJP panel is shown only when the hidden flag is exactly "1".
            if (hdnIsIJP.Value == "1")
                pnlIjp.Visible = true;

            // Hidden by default and shown further down only when the resume file exists.
            aResumeDoc.Visible = false;

            // Empty name parts still add their separating spaces, so a missing middle name leaves
            // two spaces in the raw text.
            lblCanName.Text = HttpUtility.HtmlEncode(lblCanName.Text + " " + lblCanMidName.Text + " " + lblCanLastName.Text);

            // A " | " separator is added only when an earlier part is non-empty. For example,
            // mobile "98" with no second mobile, residence "22" and no email gives "(M) 98", then
            // " | (R) 22", and an empty email label.
            lblCno1.Text = (lblCno1.Text != string.Empty) ? "<span class='m-r-xs m-b-xs'> <i class='fa fa-mobile font16' aria-hidden='true'></i></span> (M) " + HttpUtility.HtmlEncode(lblCno1.Text) : "";
            lblCno1.Text += (lblCno2.Text != string.Empty) ? ", " + HttpUtility.HtmlEncode(lblCno2.Text) : "";

            if (lblCno1.Text != string.Empty)
                lblRes.Text = (lblRes.Text != string.Empty) ? " | <span class='m-r-xs m-b-xs'><i class='fas fa-home font16' aria-hidden='true'></i></span> (R) " + HttpUtility.HtmlEncode(lblRes.Text) : "";
            else
                lblRes.Text = (lblRes.Text != string.Empty) ? "<span class='m-r-xs m-b-xs'><i class='fas fa-home font16' aria-hidden='true'></i></span> (R) " + HttpUtility.HtmlEncode(lblRes.Text) : "";

            if (lblRes.Text!=string.Empty || lblCno1.Text != string.Empty)
                lblEmail.Text = (lblEmail.Text != string.Empty) ? " | <span class='m-r-xs m-b-xs'><i class='far fa-envelope-open font16' aria-hidden='true'></i></span>" + HttpUtility.HtmlEncode(lblEmail.Text) : "";
            else
                lblEmail.Text = (lblEmail.Text != string.Empty) ? "<span class='m-r-xs m-b-xs'><i class='far fa-envelope-open font16' aria-hidden='true'></i></span>" + HttpUtility.HtmlEncode(lblEmail.Text) : "";

            if (lblRes.Text != string.Empty || lblCno1.Text != string.Empty  || lblEmail.Text!=string.Empty)
            {
                // The LinkedIn link is set only when IsWebLink accepts the value. The two branches
                // differ only in the leading separator and the icon classes.
                if (hdnCanlilink.Value != string.Empty && IsWebLink(hdnCanlilink.Value))
                {
                    liNavigate.NavigateUrl = Convert.ToString(hdnCanlilink.Value);
                    liNavigate.Target = "_blank";
                    liNavigate.Text = " | <span class='m-r-xs m-b-xs'><i class='fab fa-linkedin font16 linkedinColor' aria-hidden='true'></i></span>";
                }
                    
            }
            else{
                if (hdnCanlilink.Value != string.Empty && IsWebLink(hdnCanlilink.Value))
                {
                    liNavigate.NavigateUrl = Convert.ToString(hdnCanlilink.Value);
                    liNavigate.Target = "_blank";
                    liNavigate.Text = "<span class='m-r-xs m-b-xs'><i class='fa fa-linkedin font16' aria-hidden='true'></i></span>";
                }
            }
                    

            lblCity.Text = (lblCity.Text != string.Empty) ? "<span class='m-r-xs m-b-xs'><i class='fa fa-map-marker font16' aria-hidden='true'></i></span>" + HttpUtility.HtmlEncode(lblCity.Text) : "";

            lblLastPosition.Text = (lblLastPosition.Text != string.Empty) ? "<span class='m-r-xs m-b-xs'><i class='fas fa-universal-access font16' aria-hidden='true'></i></span>" + HttpUtility.HtmlEncode(lblLastPosition.Text) : "";
            
            lblLastSal.Text = (lblLastSal.Text != string.Empty) ? "<span class='m-r-xs m-b-xs'><i class='fas fa-money-check font16' aria-hidden='true'></i></span> CTC: <strong>" + string.Format("{0:0.00}", Convert.ToDouble(lblLastSal.Text)) + " </strong>" : "";
                        
            lblExpectedSal.Text = (lblExpectedSal.Text != string.Empty) ? "<span class='m-r-xs m-b-xs'><i class='fas fa-money font16' aria-hidden='true'></i></span> Expected CTC: <strong>" + string.Format("{0:0.00}", Convert.ToDouble(lblExpectedSal.Text)) + " </strong>" : "";
           
            lblHighestQuali.Text = (lblHighestQuali.Text != string.Empty) ? "<span class='m-r-xxs m-b-xs'><i class='fas fa-graduation-cap font16' aria-hidden='true'></i></span>" + HttpUtility.HtmlEncode(lblHighestQuali.Text) : "";
            
            // Uses the same date and time formatting as the grid's shortlisted-date cell.
            lblShortListDt.Text = (lblShortListDt.Text != string.Empty) ? "<span class='m-r-xs m-b-xs'><i class='font16 fa fa-calendar-check' aria-hidden='true'></i></span>" + GlobalFunctions.FormatDate(lblShortListDt.Text, 6) + ' ' + GlobalFunctions.FormatTime(lblShortListDt.Text, 106) : "";
            
            lblVacName.Text = (lblVacName.Text != string.Empty) ? "<span class='m-r-xs m-b-sm'><i class='font16 fa fa-business-time' aria-hidden='true'></i></span> Applied For: " + HttpUtility.HtmlEncode(lblVacName.Text) : "";
            
            lblCanStatus.Text = (lblCanStatus.Text != string.Empty) ? "<span> <i class='font16 fas fa-exclamation-circle' aria-hidden='true'></i> </span>" + HttpUtility.HtmlEncode(lblCanStatus.Text) : "";
            
            lblGender.Text = lblGender.Text == "M" ? "Male" : lblGender.Text == "F" ? "Female" : "Other";
            // Reference codes map "C" to "Staffing Partner", "A" to "Social Media" and "I" to
            // "Internal". Any other code leaves the label blank.
            lblRefBy.Text = hdnRefBy.Value == "C" ? "Staffing Partner" : hdnRefBy.Value == "A" ? "Social Media" : hdnRefBy.Value == "I" ? "Internal" : "";

            int Year = 0;
            int Month = 0;
            // Experience in months is converted with the same Val-then-round steps as the grid.
            General.MonthsToYears(Convert.ToInt32(Conversion.Val(hdnExpYear.Value)), ref Year, ref Month);
            lblExp.Text = Year + " Year(s) " + Month + " Month(s)";

            // As in the grid, only "0" means "No".
            if (lblPassport.Text == "0") lblPassport.Text = "No";
            else lblPassport.Text = "Yes";

            // These checks run after the labels were rewritten, so a blank raw value keeps its
            // section hidden.
            if (lblLastSal.Text != string.Empty || lblExpectedSal.Text != string.Empty)
                dvLastPos.Visible = true;
            if (lblVacName.Text != string.Empty || lblShortListDt.Text != string.Empty)
                dvVac.Visible = true;

            // The referrer name comes from a different lookup for each code. Conversion.Val turns
            // a non-numeric id into 0 before the lookup.
            if (hdnRefBy.Value == "C")
            {
                expMaster = new ExtReferenceMaster(Convert.ToString(Session["Provider"]));
                expMaster.CallFillExtReferenceMaster(Convert.ToInt32(Conversion.Val(hdnRefid.Value)));
                lblRefName.Text = HttpUtility.HtmlEncode(Convert.ToString(expMaster.OrgName));
            }
            else if (hdnRefBy.Value == "A")
            {
                advMaster = new AdvMaster(Convert.ToString(Session["Provider"]));
                advMaster.CallFillAdvMaster(Convert.ToInt32(Conversion.Val(hdnRefid.Value)));
                lblRefName.Text = HttpUtility.HtmlEncode(Convert.ToString(advMaster.NewsPaperName));
            }
            else if (hdnRefBy.Value == "I")
            {
                empInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
                empInfo.CallFill_EmpInfo(Convert.ToInt32(Conversion.Val(hdnRefid.Value)));
                lblRefName.Text = HttpUtility.HtmlEncode(Convert.ToString(empInfo.EmpName) + " - " + Convert.ToString(empInfo.EmpTCode));
            }

            // The download icon appears only when a file name is present and that file exists
            // under Recr_DocPath.
            if (hdnResumeDoc.Value != "")
            {
                if (General.CheckFileExists(General.GetUserDataPath(Recr_DocPath, hdnResumeDoc.Value)))
                {
                    StringBuilder ResumeSB = new StringBuilder();
                    ResumeSB.Append("../fdm.aspx?fpath=");
                    ResumeSB.Append(General.EncodeData(Recr_DocPath + hdnResumeDoc.Value));
                    ResumeSB.Append("&fname=");
                    ResumeSB.Append(General.EncodeData(hdnResumeDoc.Value));
                    aResumeDoc.NavigateUrl = ResumeSB.ToString();

                    aResumeDoc.Visible = true;
                    aResumeDoc.Text = "<i class='fa fa-download font16'></i>";
                }
            }
            
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // endResponse is true, so the rest of the page does not run after the redirect.
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    private static bool IsWebLink(string url)
    {
        Uri uri;
        if (Uri.TryCreate(url.Trim(), UriKind.Absolute, out uri))
            return uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps;
        return url.IndexOf(':') < 0;
    }
}
