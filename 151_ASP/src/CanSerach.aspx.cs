/*
 * Drives a candidate search page with two modes, chosen on first load from the decoded "viewOpt"
 * query value. In "report" mode the results are shown as a local RDLC report on this page; in
 * "sortlist" mode they are handed to SortlistedCan.aspx. The first request fills every filter
 * list, either from distinct database values through VacancyMaster or from fixed option lists.
 * Hidden fields carry the mode, the unique-key setting and the unique-info labels across
 * postbacks. On search, filterCriteria flattens the selections into a '$'-delimited key/value
 * string, and CandidateSearchReport splits it back into arguments for
 * VacancyMaster.CandidateSearchReport.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;

using Microsoft.Reporting.WebForms;
using Microsoft.VisualBasic;

using System.Data.SqlTypes;
public partial class CanSerach : System.Web.UI.Page
{
    /// <summary>
    /// Created only during the first-request setup in Page_Load and never kept across postbacks, so
    /// FillCandidateUniqueInfo, which relies on it, may only run after that assignment.
    /// </summary>
    private CyleZa.VacancyMaster objVacancy = null;
    /// <summary>
    /// Reads the recruitment settings that decide whether the three unique-info filters are enabled
    /// and how they are labelled.
    /// </summary>
    private HRUserSetup.PayslipUserSetUp objUserSetUp=null;

    /// <summary>
    /// Shared builder for filterCriteria, which replaces it with a new instance on every call, so
    /// nothing from an earlier search carries over.
    /// </summary>
    StringBuilder sb = null;
    /// <summary>
    /// Holds the candidate status master table that is bound to drpCustomStatus on first load.
    /// </summary>
    DataTable dt = null;

    /// <summary>
    /// All list filling happens only when IsPostBack is false; on later postbacks the controls keep
    /// their items and selections through view state, and only the error label is reset.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        
        try
        {
            lblErrMsg.Text = "";
            int i;

            if (IsPostBack == false)
            {
                this.trIjp.Visible = false;
                General.GetCurrentEmp();
                General.ValidateRoleEmp("3,15");
                // The recruitment role gets HR code "0" and the other role gets the current
                // employee's code; if the user has neither role, the field keeps its markup value.
                if(General.ValidateRoleEmp((int)General.Role.e_Recruitment))
                {
                    this.hdnHRCode.Value = "0";
                }
                else if (General.ValidateRoleEmp((int)General.Role.e_EmpRec) == true)
                {
                    this.hdnHRCode.Value = Convert.ToString(General.GetCurrentEmp());
                }


                // The decoded value picks the mode: "report" and "sortlist" are the two values
                // that btnSearch_Click acts on, and the custom-status filter is hidden for
                // "sortlist".
                this.hdnCallFrom.Value = General.DecodeData(Request.QueryString["viewOpt"]);

                if (this.hdnCallFrom.Value == "sortlist")
                {
                    this.spnaCanCustStatus.Visible = false;
                    this.drpCustomStatus.Visible = false;
                }

                // Kept as a ready-made "mnusr=..." query fragment so the sortlist redirect in
                // btnSearch_Click can append it unchanged.
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                    this.hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");

                if (this.hdnCallFrom.Value == "report")
                {
                    lblHeading.Text = "Candidate Data List";
                    pnlSearchData.Visible = true;
                    this.trIjp.Visible = true;
                }
                else
                {
                    lblHeading.Text = "Shortlist Candidate";
                    pnlSearchData.Visible = false;
                }


                // Each GetDistinctList call configures the SqlDataSource passed by ref, and the
                // DataBind that follows loads the bound check list; the last argument is an extra
                // condition starting with AND, for example limiting skills to those that appear in
                // CandidateSkills.
                objVacancy = new CyleZa.VacancyMaster(Convert.ToString(Session["Provider"]));
                objVacancy.GetDistinctList(ref SqlDataSource1, "CandidateExpMaster", "DesigName", "");
                chklistDesig.DataBind();

                objVacancy.GetDistinctList(ref SqlDataSource2, "CandidateMaster", "CanCity", "");
                chklistLocation.DataBind();

                objVacancy.ExtReferenceMasterList(ref SqlDataSource3);                                                
                chklistRef.DataBind();

                objVacancy.GetDistinctList(ref SqlDataSource4, "CandidateQualiMaster", "Degree", "");
                chklistDegree.DataBind();

                objVacancy.GetDistinctList(ref SqlDataSource5, "CandidateQualiMaster", "MajorIn", "");
                chklistMajorIn.DataBind();

                objVacancy.GetDistinctList(ref SqlDataSource6, "CandidateQualiMaster", "University", "");
                chklistUni.DataBind();

                objVacancy.GetDistinctList(ref SqlDataSource7, "CandidateQualiMaster", "PassGrade", "");
                chklistGrade.DataBind();

                objVacancy.GetDistinctList(ref SqlDataSource15, "SkillMast", "SkillName", "AND SkillId IN ( SELECT SkillId FROM CandidateSkills)");
                chklistSkills.DataBind();
                
                objVacancy.GetDistinctCompetencyList(ref SqlDataSource16, "CandidateSkills", "Competency", "");
                chklistSkillCompeteny.DataBind();


                objVacancy.GetDistinctList(ref SqlDataSource19, "Lang_Mast", "Lang_Name", " AND Lang_ID IN ( SELECT Lang_ID FROM CandidateLang) ");
                chklstCandidatelang.DataBind();

                objVacancy.GetDistinctCompetencyList(ref SqlDataSource20, "CandidateLang", "ReadCompetency", "");
                chklstCandReadCompetency.DataBind();

                objVacancy.GetDistinctCompetencyList(ref SqlDataSource21, "CandidateLang", "WriteCompetency", "");
                chklstCandWriteCompetency.DataBind();

                objVacancy.GetDistinctCompetencyList(ref SqlDataSource22, "CandidateLang", "SpeakCompetency", "");
                chklstCandSpeakCompetency.DataBind();


                dt = new DataTable();
                // The table, when it has rows, is bound with status text shown and ID as value; a
                // blank item is then inserted at index 0, so no status is selected by default and
                // Conversion.Val later turns the blank into 0.
                dt = objVacancy.GetCandidateStatusMast();
                if (dt != null)
                {
                    if(dt.Rows.Count > 0)
                    {
                        drpCustomStatus.DataTextField = "CandidateStatus";
                        drpCustomStatus.DataValueField = "CandidateStatusID";
                        drpCustomStatus.DataSource = dt;
                        drpCustomStatus.DataBind();

                        drpCustomStatus.Items.Insert(0,new ListItem("",""));
                    }
                }
                                


                // Only these seven lists are hidden when they load no rows; the skill and language
                // lists stay visible even when empty.
                if (chklistDesig.Items.Count == 0)
                    chklistDesig.Visible = false;
                if (chklistLocation.Items.Count == 0)
                    chklistLocation.Visible = false;
                if (chklistRef.Items.Count == 0)
                    chklistRef.Visible = false;
                if (chklistDegree.Items.Count == 0)
                    chklistDegree.Visible = false;
                if (chklistMajorIn.Items.Count == 0)
                    chklistMajorIn.Visible = false;
                if (chklistUni.Items.Count == 0)
                    chklistUni.Visible = false;
                if (chklistGrade.Items.Count == 0)
                    chklistGrade.Visible = false;

                // Both lists get a placeholder followed by 301 values, 0 through 300.
                drpExpFrom.Items.Clear();
                drpExpFrom.Items.Add("--Select--");

                drpExpTo.Items.Clear();
                drpExpTo.Items.Add("--Select--");

                for (i = 0; i < 301; i++)
                {
                    drpExpFrom.Items.Add(i.ToString());
                    drpExpTo.Items.Add(i.ToString());
                }
                drpExpFrom.Text = "--Select--";
                drpExpTo.Text = "--Select--";



                // Set here for consistency, then overwritten at the end of setup with the menu
                // title.
                lblReportVwHeader.Text = lblHeading.Text;

                drpMinYears.Items.Clear();
                drpMinMonths.Items.Clear();
                drpMaxYears.Items.Clear();
                drpMaxMonths.Items.Clear();

                drpExpInYrMin.Items.Clear();
                drpExpInMnthMin.Items.Clear();
                drpExpInYrMax.Items.Clear();
                drpExpInMnthMax.Items.Clear();

                // The placeholder texts must match exactly, because filterCriteria compares the
                // selected values against these strings to detect "not chosen".
                drpMinYears.Items.Add("--Select Years--");
                drpMinMonths.Items.Add("--Select Month--");
                drpMaxYears.Items.Add("--Select Years--");
                drpMaxMonths.Items.Add("--Select Month--");

                drpExpInYrMin.Items.Add("--Select Years--");
                drpExpInMnthMin.Items.Add("--Select Month--");
                drpExpInYrMax.Items.Add("--Select Years--");
                drpExpInMnthMax.Items.Add("--Select Month--");

                // Years run 0 to 99 and months 0 to 11 for both the total-experience pairs and the
                // experience-in pairs.
                for (i = 0; i < 100; i++)
                {
                    drpMinYears.Items.Add(i.ToString());
                    drpMaxYears.Items.Add(i.ToString());
                }

                for (i = 0; i < 12; i++)
                {
                    drpMinMonths.Items.Add(i.ToString());
                    drpMaxMonths.Items.Add(i.ToString());
                }

                for (i = 0; i < 100; i++)
                {
                    drpExpInYrMin.Items.Add(i.ToString());
                    drpExpInYrMax.Items.Add(i.ToString());
                }

                for (i = 0; i < 12; i++)
                {
                    drpExpInMnthMin.Items.Add(i.ToString());
                    drpExpInMnthMax.Items.Add(i.ToString());
                }

                // The single-letter values become a CandidateMaster.Status condition in
                // filterCriteria; the blank first item means no status filter.
                drpCanSelStatus.Items.Add(new ListItem("", ""));
                drpCanSelStatus.Items.Add(new ListItem("Selected", "S"));
                drpCanSelStatus.Items.Add(new ListItem("Rejected", "R"));
                drpCanSelStatus.Items.Add(new ListItem("Re-Open", "O"));
                drpCanSelStatus.Items.Add(new ListItem("Black Listed", "B"));
                drpCanSelStatus.Items.Add(new ListItem("Other Job", "J"));


                // Value and text are the same, and filterCriteria matches on the selected item's
                // text to choose the SQL condition.
                drpRefPref.Items.Add(new ListItem("", ""));
                drpRefPref.Items.Add(new ListItem("Ex-Employee", "Ex-Employee"));
                drpRefPref.Items.Add(new ListItem("Is Reference Checked", "Is Reference Checked"));
                drpRefPref.Items.Add(new ListItem("Is Medical Checked", "Is Medical Checked"));


                objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objUserSetUp.GetRecrSett();
                // A value of "N" turns off the unique-info filters, both here and in
                // btnClear_Click and CandidateSearchReport.
                hdnCanUniqueKeyValidate.Value = objUserSetUp.CanUniqueKeyValidate;
                
                // Each label falls back to a generic name when the setting is null or blank, for
                // example "Unique Info 1".
                if (Convert.ToString(objUserSetUp.UniqueInfoCanLabel1 ?? "").Trim() == string.Empty)
                {
                    hdnUniqueInfo1.Value = "Unique Info 1";
                }
                else
                {
                    hdnUniqueInfo1.Value = Convert.ToString(objUserSetUp.UniqueInfoCanLabel1 ?? "").Trim();
                }
                if (Convert.ToString(objUserSetUp.UniqueInfoCanLabel2 ?? "").Trim() == string.Empty)
                {
                    hdnUniqueInfo2.Value = "Unique Info 2";
                }
                else
                {
                    hdnUniqueInfo2.Value = Convert.ToString(objUserSetUp.UniqueInfoCanLabel2 ?? "").Trim();
                }
                if (Convert.ToString(objUserSetUp.UniqueInfoCanLabel3 ?? "").Trim() == string.Empty)
                {
                    hdnUniqueInfo3.Value = "Unique Info 3";
                }
                else
                {
                    hdnUniqueInfo3.Value = Convert.ToString(objUserSetUp.UniqueInfoCanLabel3 ?? "").Trim();
                }
                
                lblUniqueInfo1.Text = hdnUniqueInfo1.Value;
                lblUniqueInfo2.Text = hdnUniqueInfo2.Value;
                lblUniqueInfo3.Text = hdnUniqueInfo3.Value;

                // When disabled, the three lists are never filled and keep zero items, which is
                // why filterCriteria and btnClear_Click check Items.Count before reading them.
                if (hdnCanUniqueKeyValidate.Value == "N")
                {
                    lblUniqueInfo1.Enabled = false;
                    lblUniqueInfo2.Enabled = false;
                    lblUniqueInfo3.Enabled = false;
                    ddlUniqueInfo1.Enabled = false;
                    ddlUniqueInfo2.Enabled = false;
                    ddlUniqueInfo3.Enabled = false;
                }
                else
                {
                    FillCandidateUniqueInfo(ddlUniqueInfo1);
                    FillCandidateUniqueInfo(ddlUniqueInfo2);
                    FillCandidateUniqueInfo(ddlUniqueInfo3);
                }

                // The preferred-location list is filled whether or not the unique-key setting is
                // on.
                FillCandidateUniqueInfo(ddlPreJobLoc);

                // Replaces the mode-based heading with the menu title looked up from "mnusr", and
                // mirrors it into the report header.
                lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                lblReportVwHeader.Text = lblHeading.Text;
      
            }
        }
        catch (System.Exception ex)
        {
            // Any setup failure is recorded in the shared exception holder before redirecting with
            // endResponse true, so the rest of the request does not run.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }

    }

    
    /// <summary>
    /// Picks the data source by the control's ID, excluding null values, then binds the list and
    /// inserts "-Select-" at index 0 so it becomes the default; an ID outside the four handled ones
    /// is only cleared, bound and given the placeholder.
    /// </summary>
    private void FillCandidateUniqueInfo(DropDownList ddl)
    {
        try
        {
            ddl.Items.Clear();

            if (ddl.ID == "ddlUniqueInfo1")
            {
                objVacancy.GetDistinctList(ref SqlDataSource9, "CandidateMaster", "UniqueInfo1", " And UniqueInfo1 is not Null ");
            }
            else if (ddl.ID == "ddlUniqueInfo2")
            {
                objVacancy.GetDistinctList(ref SqlDataSource10, "CandidateMaster", "UniqueInfo2", " And UniqueInfo2 is not Null ");
            }
            else if (ddl.ID == "ddlUniqueInfo3")
            {
                objVacancy.GetDistinctList(ref SqlDataSource11, "CandidateMaster", "UniqueInfo3", " And UniqueInfo3 is not Null ");
            }
            else if (ddl.ID == "ddlPreJobLoc")
            {
                objVacancy.GetDistinctList(ref SqlDataSource12, "CandidateMaster", "PrefLocation", " And PrefLocation is not Null ");
            }


            ddl.DataBind();
            ddl.Items.Insert(0, new ListItem("-Select-", "-Select-"));
        }
        catch (System.Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    private void Emptyfill()
    {
    }    

    /// <summary>
    /// Page.Theme can only be assigned during PreInit, so the theme is loaded here rather than in
    /// Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    } 

    protected void btnSearch0_Click(object sender, EventArgs e)
    {
    }
             
    /// <summary>
    /// Turns a comma-separated string into a quoted SQL list, for example "V1,O'B" becomes
    /// "'V1','O''B'". Empty entries are dropped by the split, and embedded quotes are doubled.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder sb = new StringBuilder();

        foreach (string s in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            sb.Append("'" + s.Replace("'", "''") + "',");
        }
        if (sb.ToString() != "")
        {
            if (sb.ToString().Substring(sb.ToString().Length - 1, 1) == "")
                sb.Remove(sb.Length - 1, 1);
        }
        // Drops the trailing comma left by the loop; if the input has no non-empty entries, the
        // builder is empty and Substring with length -1 throws ArgumentOutOfRangeException.
        return sb.ToString().Substring(0, sb.ToString().Length - 1);
    }
    /// <summary>
    /// Copies the client-chosen vacancy codes to the label and strips at most one trailing and one
    /// leading comma, for example ",V1,V2," becomes "V1,V2".
    /// </summary>
    protected void hdnVacancyCode_ValueChanged(object sender, EventArgs e)
    {
        lVacancyCode.Text = hdnVacancyCode.Value;

        if (lVacancyCode.Text != "")
        {
            //To remove last(,)
            if (lVacancyCode.Text.Substring(lVacancyCode.Text.Length - 1, 1) == ",")
            {
                lVacancyCode.Text = lVacancyCode.Text.Substring(0, lVacancyCode.Text.Length - 1);
            }

            //To remove first(,)
            if (lVacancyCode.Text.Substring(0, 1) == ",")
            {
                lVacancyCode.Text = lVacancyCode.Text.Substring(1, lVacancyCode.Text.Length - 1);
            }
        }
    }    
    /// <summary>
    /// Only clears the selection; the items themselves stay in the list.
    /// </summary>
    private void ClearItems(ListBox objList)
    {
        for (int i = 0; i < objList.Items.Count; i++)
        {
            objList.Items[i].Selected = false;
        }
    }    
    /// <summary>
    /// Joins the selected items in one of four formats. Values are separated by an apostrophe, so 3
    /// and 7 give "3'7". In "C" mode competency texts become quoted letter codes, so Excellent and
    /// Good give "'E','G'" and any other text gives "''". In "num" mode texts are joined bare with
    /// commas. Otherwise texts are quoted with quotes doubled.
    /// </summary>
    private string SelectedItemList(ListBox objList, bool isValue, string IsCallfrm = "")
    {

        StringBuilder stbList = new StringBuilder();
        for (int i = 0; i < objList.Items.Count; i++)
        {
            if (objList.Items[i].Selected == true)
            {
                if (isValue == true)
                {
                    stbList.Append(objList.Items[i].Value);
                    stbList.Append("'");
                }
                else
                {
                    if (IsCallfrm == "C")
                    {
                        stbList.Append("'");
                        if (objList.Items[i].Text == "Excellent")
                            stbList.Append("E");
                        else if (objList.Items[i].Text == "Very Good")
                            stbList.Append("V");
                        else if (objList.Items[i].Text == "Good")
                            stbList.Append("G");
                        else if (objList.Items[i].Text == "Basic")
                            stbList.Append("B");
                        else if (objList.Items[i].Text == "Poor")
                            stbList.Append("P");
                        stbList.Append("',");
                    }
                    else if (IsCallfrm == "num")
                    {
                        stbList.Append(objList.Items[i].Text);
                        stbList.Append(",");
                    }
                    else
                    {
                        stbList.Append("'");
                        stbList.Append(objList.Items[i].Text.Replace("'", "''"));
                        stbList.Append("',");
                    }
                }
            }
        }
        // Every format ends each item with one separator character, so removing the last character
        // leaves a clean list; no selection returns "".
        if (stbList.Length > 0)
            return stbList.ToString().Substring(0, stbList.Length - 1);
        else
            return "";
    }    
    
    /// <summary>
    /// Resets the search form to its defaults; the experience-in year and month lists, the custom
    /// status, the free-text box and the recruiter label are left as they are.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        drpExpFrom.SelectedIndex = 0;
        drpExpTo.SelectedIndex = 0;
        drpCanSelStatus.SelectedIndex = 0;
        drpRefPref.SelectedIndex = 0;
        lVacancyCode.Text = "";
        ClearItems(this.chklistDesig);
        ClearItems(this.chklistLocation);
        ClearItems(this.chklistRef);
        ClearItems(this.chklistDegree);
        ClearItems(this.chklistMajorIn);
        ClearItems(this.chklistUni);
        ClearItems(this.chklistGrade);
        ClearItems(this.chklistSkills);
        ClearItems(this.chklistSkillCompeteny);
        ClearItems(this.chklstCandidatelang);
        ClearItems(this.chklstCandReadCompetency);
        ClearItems(this.chklstCandWriteCompetency);
        ClearItems(this.chklstCandSpeakCompetency);
        chkMale.Checked = false;
        chkFemale.Checked = false;
        chkOther.Checked = false;
        chkPassYes.Checked = false;
        chkPassNo.Checked = false;

        // The unique-info lists have no items when the setting is "N", and the count checks also
        // keep SelectedIndex from being set on an empty list.
        if (hdnCanUniqueKeyValidate.Value != "N")
        {
            if (ddlUniqueInfo1.Items.Count > 0)
            {
                ddlUniqueInfo1.SelectedIndex = 0;
            }
            if (ddlUniqueInfo2.Items.Count > 0)
            {
                ddlUniqueInfo2.SelectedIndex = 0;
            }
            if (ddlUniqueInfo3.Items.Count > 0)
            {
                ddlUniqueInfo3.SelectedIndex = 0;
            }
        }
        if (ddlPreJobLoc.Items.Count > 0)
        {
            ddlPreJobLoc.SelectedIndex = 0;
        }


        txtCreateFromDt.Text = "";
        txtCreateToDt.Text = "";
        chkIJP.Checked = false;
    }
    /// <summary>
    /// In report mode the report is built in place and the panels are swapped; in sortlist mode the
    /// encoded criteria go to SortlistedCan.aspx. Any other mode does nothing.
    /// </summary>
    protected void btnSearch_Click(object sender, EventArgs e)
    {
        StringBuilder StrParalist = new StringBuilder();

        if (hdnCallFrom.Value == "report")
        {

            StrParalist.Remove(0, StrParalist.Length);
            StrParalist.Append(filterCriteria());

            CandidateSearchReport(StrParalist.ToString());
            pnlReportForm.Visible = false;
            pnlReportViewer.Visible = true;
        }
        else if (hdnCallFrom.Value == "sortlist")
        {

            StrParalist.Remove(0, StrParalist.Length);
            StrParalist.Append("SortlistedCan.aspx?ReportType=");
            StrParalist.Append(General.EncodeData("CandidateSearchReport"));
            StrParalist.Append("&callby=");
            StrParalist.Append(General.EncodeData("HR"));
            StrParalist.Append("&Paralist=");
            StrParalist.Append(General.EncodeData(filterCriteria()));
            StrParalist.Append("&");
            StrParalist.Append(hdnBackPageMnu.Value);
            // Passing false for endResponse lets the current request finish normally instead of
            // ending it with a thread abort.
            Response.Redirect(StrParalist.ToString(), false);

        }

    }
    /// <summary>
    /// Builds the criteria string as "$Key$value" pairs, which CandidateSearchReport reads back by
    /// pairing each key with the element after it. Because the first key has no leading '$', an
    /// empty designation selection makes the string start with '$', and the resulting empty element
    /// matches no key. A value containing '$' would shift every later pair.
    /// </summary>
    private string filterCriteria()
    {
        string _Designation = "";
        string _Location = "";
        string _Reference = "";
        string _Degree = "";
        string _MajorIn = "";
        string _University = "";
        string _PassGrade = "";
        string _strgender = "";
        string _passport = "";

        string _CanSkills = "";
        string _CanCompetecy = "";

        string _iCanExpInYrMin = "";
        string _iCanExpInYrMax = "";
        string _iCanExpInMntMin = "";
        string _iCanExpInMntMax = "";

        string _CanLang = "";
        string _iCanReadCompetecy = "";
        string _iCanWriteCompetecy = "";
        string _iCanSpeakCompetecy = "";

        sb = new StringBuilder();


        _Designation = this.SelectedItemList(chklistDesig, false, "");
        if (_Designation != "")
        {
            sb.Append("DesigList$" + _Designation);
        }
        // The label already holds the trimmed comma list from hdnVacancyCode_ValueChanged, and
        // BuiltSqlString quotes each code.
        if (lVacancyCode.Text.Trim() != string.Empty)
        {
            sb.Append("$VacancyCodeList$" + this.BuiltSqlString(lVacancyCode.Text));
        }

        // The value carried here is a ready SQL fragment, for example " AND
        // CandidateMaster.Status='S'", and CandidateSearchReport joins it with the RefPref
        // fragment.
        if (drpCanSelStatus.SelectedValue != string.Empty)
        {
            sb.Append("$CanSelStatus$ AND CandidateMaster.Status='");
            sb.Append(drpCanSelStatus.SelectedValue + "'");
        }
        // Exactly one flag condition is added, matched on the item text; the blank item adds no
        // key at all.
        if (drpRefPref.SelectedValue != string.Empty)
        {
            sb.Append("$RefPref$");
            if (drpRefPref.SelectedItem.Text == "Is Reference Checked")
            {
                sb.Append(" AND CandidateMaster.IsRefChecked=1");

            }
            if (drpRefPref.SelectedItem.Text == "Ex-Employee")
            {
                sb.Append(" AND CandidateMaster.IsExEmp=1");

            }
            if (drpRefPref.SelectedItem.Text == "Is Medical Checked")
            {
                sb.Append(" AND CandidateMaster.IsMedicalChecked=1");

            }
        }


        _Location = SelectedItemList(chklistLocation, false, "");
        if (_Location != "")
        {
            sb.Append("$Locationlist$" + _Location);
        }
        // References are passed by value, not text, so they use the apostrophe-separated form, for
        // example "3'7".
        _Reference = SelectedItemList(chklistRef, true, "");
        if (_Reference != "")
        {
            sb.Append("$RefMastlist$" + _Reference);
        }
        _Degree = SelectedItemList(chklistDegree, false, "");
        if (_Degree != "")
        {
            sb.Append("$Degreelist$" + _Degree);
        }
        _MajorIn = SelectedItemList(chklistMajorIn, false, "");
        if (_MajorIn != "")
        {
            sb.Append("$MajorInlist$" + _MajorIn);
        }
        _University = SelectedItemList(chklistUni, false, "");
        if (_University != "")
        {
            sb.Append("$UniList$" + _University);
        }
        _PassGrade = SelectedItemList(chklistGrade, false, "");
        if (_PassGrade != "")
        {
            sb.Append("$PassGradelist$" + _PassGrade);
        }


        _CanSkills = SelectedItemList(chklistSkills, false, "");
        if (_CanSkills != "")
        {
            sb.Append("$CanSkills$" + _CanSkills);
        }

        // Competency lists use the letter-code form, for example "'E','V'".
        _CanCompetecy = SelectedItemList(chklistSkillCompeteny, false, "C");
        if (_CanCompetecy != "")
        {
            sb.Append("$CanCompetency$" + _CanCompetecy);
        }


        // The placeholder entries become "", so only real picks add a key; choosing year 0 still
        // sends "0".
        _iCanExpInYrMin = (drpExpInYrMin.SelectedValue ?? "") == "--Select Years--" ? "" : drpExpInYrMin.SelectedValue;
        _iCanExpInYrMax = (drpExpInYrMax.SelectedValue ?? "") == "--Select Years--" ? "" : drpExpInYrMax.SelectedValue;
        _iCanExpInMntMin = (drpExpInMnthMin.SelectedValue ?? "") == "--Select Month--" ? "" : drpExpInMnthMin.SelectedValue;
        _iCanExpInMntMax = (drpExpInMnthMax.SelectedValue ?? "") == "--Select Month--" ? "" : drpExpInMnthMax.SelectedValue;
        if (_iCanExpInYrMin != "")
        {
            sb.Append("$CanExpMinYr$" + _iCanExpInYrMin);
        }
        if (_iCanExpInYrMax != "")
        {
            sb.Append("$CanExpMaxYr$" + _iCanExpInYrMax);
        }
        if (_iCanExpInMntMin != "")
        {
            sb.Append("$CanExpMinMnth$" + _iCanExpInMntMin);
        }
        if (_iCanExpInMntMax != "")
        {
            sb.Append("$CanExpMaxMnth$" + _iCanExpInMntMax);
        }


        _CanLang = SelectedItemList(chklstCandidatelang, false, "");
        if (_CanLang != "")
        {
            sb.Append("$CanLang$" + _CanLang);
        }
        _iCanReadCompetecy = SelectedItemList(chklstCandReadCompetency, false, "C");
        if (_iCanReadCompetecy != "")
        {
            sb.Append("$CanReadComptncy$" + _iCanReadCompetecy);
        }
        _iCanWriteCompetecy = SelectedItemList(chklstCandWriteCompetency, false, "C");
        if (_iCanWriteCompetecy != "")
        {
            sb.Append("$CanWriteComptncy$" + _iCanWriteCompetecy);
        }
        _iCanSpeakCompetecy = SelectedItemList(chklstCandSpeakCompetency, false, "C");
        if (_iCanSpeakCompetecy != "")
        {
            sb.Append("$CanSpeakComptncy$" + _iCanSpeakCompetecy);
        }




        // The total-experience range is sent only when both the minimum and the maximum have a
        // year or month chosen. Conversion.Val turns a placeholder into 0, so picking 2 years with
        // no month sends TotalMonths(2, 0). Otherwise both bounds are sent as -1.
        if ((drpMinYears.Text != "--Select Years--" || drpMinMonths.Text != "--Select Month--") && (drpMaxYears.Text != "--Select Years--" || drpMaxMonths.Text != "--Select Month--"))
        {
            sb.Append("$fromExp$"
                + General.TotalMonths(Convert.ToInt32(Conversion.Val(drpMinYears.SelectedValue ?? "")), Convert.ToInt32(Conversion.Val(drpMinMonths.SelectedValue ?? ""))));

            sb.Append("$toExp$"
                + General.TotalMonths(Convert.ToInt32(Conversion.Val(drpMaxYears.SelectedValue ?? "")), Convert.ToInt32(Conversion.Val(drpMaxMonths.SelectedValue ?? ""))));
        }
        else
        {
            sb.Append("$fromExp$-1");
            sb.Append("$toExp$-1");
        }

        // Builds a quoted letter list in the fixed order M, F, O, for example Male and Other give
        // "'M','O'".
        if (chkMale.Checked == true)
            _strgender = "'M'";

        if (chkFemale.Checked == true)
        {
            if (_strgender != "")
                _strgender = _strgender + ",'F'";
            else
                _strgender = "'F'";
        }

        if (chkOther.Checked == true)
        {
            if (_strgender != "")
                _strgender = _strgender + ",'O'";
            else
                _strgender = "'O'";
        }

        if (_strgender != "")
            sb.Append("$genderList$" + _strgender);

        // Yes and No give "1", "0" or "1,0"; with neither checked, no key is added.
        if (chkPassYes.Checked == true)
            _passport = "1";

        if (chkPassNo.Checked == true)
        {
            if (_passport != "")
                _passport = _passport + ",0";
            else
                _passport = "0";
        }

        if (_passport != "")
            sb.Append("$hasPassport$" + _passport);
        
        // A unique-info value is added only when its list was filled and something other than the
        // "-Select-" placeholder is chosen.
        if (ddlUniqueInfo1.Items.Count > 0)
        {
            if (ddlUniqueInfo1.SelectedValue.Trim() != "-Select-")
            {
                sb.Append("$UniqueInfo1$" + ddlUniqueInfo1.SelectedValue);
            }
        }
        if (ddlUniqueInfo2.Items.Count > 0)
        {
            if (ddlUniqueInfo2.SelectedValue.Trim() != "-Select-")
            {
                sb.Append("$UniqueInfo2$" + ddlUniqueInfo2.SelectedValue);
            }
        }
        if (ddlUniqueInfo3.Items.Count > 0)
        {
            if (ddlUniqueInfo3.SelectedValue.Trim() != "-Select-")
            {
                sb.Append("$UniqueInfo3$" + ddlUniqueInfo3.SelectedValue);
            }
        }

        // Unlike the unique-info lists, this value is sent whenever the list has items, so a
        // "-Select-" selection is passed on as is.
        if (ddlPreJobLoc.Items.Count > 0)
        {
            sb.Append("$PrefLocation$" + ddlPreJobLoc.SelectedValue);
        }

        // Both dates are sent as typed, and only when both boxes are filled; a single date adds
        // nothing.
        if (txtCreateFromDt.Text !="" && txtCreateToDt.Text!="")
        {
            sb.Append("$CreateFromDt$" + txtCreateFromDt.Text);
            sb.Append("$CreateToDt$" + txtCreateToDt.Text);
        }

        // The raw label text is sent; CandidateSearchReport keeps only the part after the first
        // hyphen as the employee ID.
        if (lRecuriterName.Text.Trim() !="")
        {
            sb.Append("$RecEmpCode$" + lRecuriterName.Text);
        }

        // This key is always added, as "1" or "0".
        if(chkIJP.Checked==true)
        {
            sb.Append("$ShowOnlyIJPCan$"+"1");
        }
        else
        {
            sb.Append("$ShowOnlyIJPCan$" + "0");
        }


        return sb.ToString();

    } 

    protected void btnGridDisp_Click(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Swaps back to the criteria panel; the selections survive through view state.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {        
        pnlReportForm.Visible = true;
        pnlReportViewer.Visible = false;
    }
    /// <summary>
    /// Turns the criteria string into the argument list for VacancyMaster.CandidateSearchReport and
    /// shows the resulting rows in ReportViewer1.
    /// </summary>
    private void CandidateSearchReport(string Paralist)
    {
        try
        {
            CyleZa.CandidateMaster objEmp = null;
            CyleZa.VacancyMaster objVac = null;

            string _Designation = "";
            string _VacCode = "";
            string _Location = "";
            string _Reference = "";
            string _strDegree = "";
            string _strMajorIn = "";
            string _strUniversity = "";
            string _strPassGrade = "";
            string _strgender = "";
            string _Passport = "";

            string _CustStatus = "";
            string _RefPref = "";

            string _CreateFromDt = "";
            string _CreateToDt = "";

            string _PrefLocation = "";

            string _CanSkills = "";
            string _CanCompetency = "";

            string _iCanExpInYrMin = "";
            string _iCanExpInYrMax = "";
            string _iCanExpInMntMin = "";
            string _iCanExpInMntMax = "";

            string _CanLang = "";
            string _iCanReadComptency = "";
            string _iCanWriteComptency = "";
            string _iCanSpeakComptency = "";
            int _EmpId = 0;

            string _UniqueInfo1 = "";
            string _UniqueInfo2 = "";
            string _UniqueInfo3 = "";

            string _iCanIJPFlag = "";

            objEmp = new CyleZa.CandidateMaster(Convert.ToString(Session["Provider"]));
            objVac = new CyleZa.VacancyMaster(Convert.ToString((Session["Provider"])));

            // StringSplitOptions.None keeps the empty leading element, so each key's value stays
            // at the very next index; values are also tested as keys but fall through when they
            // match none.
            string[] SplitArray = Paralist.Split(new string[] { "$" }, StringSplitOptions.None);
            float _minExp = 0, _maxExp = 0;

            for (int i = 0; i < SplitArray.Length; i++)
            {
                if (SplitArray[i] == "DesigList")
                    _Designation = Convert.ToString(SplitArray[i + 1]);
                else if (SplitArray[i] == "VacancyCodeList")
                    _VacCode = Convert.ToString(SplitArray[i + 1]);
                else if (SplitArray[i] == "Locationlist")
                    _Location = Convert.ToString(SplitArray[i + 1]);
                else if (SplitArray[i] == "RefMastlist")
                    _Reference = Convert.ToString(SplitArray[i + 1]);
                else if (SplitArray[i] == "Degreelist")
                    _strDegree = Convert.ToString(SplitArray[i + 1]);
                else if (SplitArray[i] == "MajorInlist")
                    _strMajorIn = Convert.ToString(SplitArray[i + 1]);
                else if (SplitArray[i] == "UniList")
                    _strUniversity = Convert.ToString(SplitArray[i + 1]);
                else if (SplitArray[i] == "PassGradelist")
                    _strPassGrade = Convert.ToString(SplitArray[i + 1]);
                else if (SplitArray[i] == "genderList")
                    _strgender = Convert.ToString(SplitArray[i + 1]);
                else if (SplitArray[i] == "hasPassport")
                    _Passport = Convert.ToString(SplitArray[i + 1]);
                else if (SplitArray[i] == "fromExp")
                    _minExp = Convert.ToSingle(SplitArray[i + 1]);
                else if (SplitArray[i] == "toExp")
                    _maxExp = Convert.ToSingle(SplitArray[i + 1]);
                else if (SplitArray[i] == "CanSelStatus")
                    _CustStatus = Convert.ToString(SplitArray[i + 1]);
                else if (SplitArray[i] == "RefPref")
                    _RefPref = Convert.ToString(SplitArray[i + 1]);
                else if (SplitArray[i] == "UniqueInfo1")
                    _UniqueInfo1 = Convert.ToString(SplitArray[i + 1] ?? "");
                else if (SplitArray[i] == "UniqueInfo2")
                    _UniqueInfo2 = Convert.ToString(SplitArray[i + 1] ?? "");
                else if (SplitArray[i] == "UniqueInfo3")
                    _UniqueInfo3 = Convert.ToString(SplitArray[i + 1] ?? "");
                else if (SplitArray[i] == "PrefLocation")
                    _PrefLocation = Convert.ToString(SplitArray[i + 1]);
                else if (SplitArray[i] == "CreateFromDt")
                    _CreateFromDt = Convert.ToString(SplitArray[i + 1]);
                else if (SplitArray[i] == "CreateToDt")
                    _CreateToDt = Convert.ToString(SplitArray[i + 1]);
                else if (SplitArray[i] == "CanSkills")
                    _CanSkills = Convert.ToString(SplitArray[i + 1]);
                else if (SplitArray[i] == "CanCompetency")
                    _CanCompetency = Convert.ToString(SplitArray[i + 1]);
                else if (SplitArray[i] == "CanExpMinYr")
                    _iCanExpInYrMin = Convert.ToString(SplitArray[i + 1]);
                else if (SplitArray[i] == "CanExpMaxYr")
                    _iCanExpInYrMax = Convert.ToString(SplitArray[i + 1]);
                else if (SplitArray[i] == "CanExpMinMnth")
                    _iCanExpInMntMin = Convert.ToString(SplitArray[i + 1]);
                else if (SplitArray[i] == "CanExpMaxMnth")
                    _iCanExpInMntMax = Convert.ToString(SplitArray[i + 1]);
                else if (SplitArray[i] == "CanLang")
                    _CanLang = Convert.ToString(SplitArray[i + 1]);
                else if (SplitArray[i] == "CanReadComptncy")
                    _iCanReadComptency = Convert.ToString(SplitArray[i + 1]);
                else if (SplitArray[i] == "CanWriteComptncy")
                    _iCanWriteComptency = Convert.ToString(SplitArray[i + 1]);
                else if (SplitArray[i] == "CanSpeakComptncy")
                    _iCanSpeakComptency = Convert.ToString(SplitArray[i + 1]);
                else if (SplitArray[i] == "RecEmpCode")
                {
                    // For a label such as "Name-123", splitting on "-" gives ["Name", "123"] and
                    // the ID becomes 123. Text without a hyphen leaves the ID at 0, and a
                    // non-numeric second part makes Convert.ToInt32 throw, which the catch sends
                    // to the error page.
                    string[] arr = { "-" };

                    string[] _str = SplitArray[i + 1].Split(arr, StringSplitOptions.None);
                    if (_str.Length > 1)
                    {
                        _EmpId = Convert.ToInt32(_str[1]);
                    }
                }
                else if (SplitArray[i] == "ShowOnlyIJPCan")
                {
                    _iCanIJPFlag = Convert.ToString(SplitArray[i + 1]);
                }
            
            }

            // Both SQL fragments travel in one argument, for example " AND
            // CandidateMaster.Status='S'  AND CandidateMaster.IsExEmp=1"; with neither chosen it
            // is a single space.
            _RefPref = _CustStatus + " " + _RefPref;
            // The free-text box and the custom status are read straight from the controls, not
            // from the criteria string, and a blank status becomes 0 through Conversion.Val.
            DataSet ds = objVac.CandidateSearchReport(_Designation,
                                        _Location,
                                        _Reference,
                                        _strDegree,
                                        _strMajorIn,
                                        _strUniversity,
                                        _strPassGrade,
                                        _minExp,
                                        _maxExp,
                                        _strgender,
                                        _Passport,
                                        "",
                                        "",
                                        _VacCode,
                                        _UniqueInfo1,
                                        _UniqueInfo2,
                                        _UniqueInfo3,
                                        _PrefLocation,
                                        _CreateFromDt,
                                        _CreateToDt,
                                        _RefPref,
                                        txtSerachData.Text.Trim(),
                                        Convert.ToInt32(Conversion.Val(drpCustomStatus.SelectedValue ?? "")), _EmpId
                                        , _CanSkills, _CanCompetency
                                        , _iCanExpInYrMin, _iCanExpInYrMax, _iCanExpInMntMin, _iCanExpInMntMax,
                                        _CanLang, _iCanReadComptency, _iCanWriteComptency, _iCanSpeakComptency
                                        ,true,_iCanIJPFlag);
            // Only the first table of the returned set is used, both for the record count and as
            // the report data.
            if (ds.Tables[0].Rows.Count > 0)
            {
                lblMsg.Text = "Total Records : " + Convert.ToString(ds.Tables[0].Rows.Count);
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // Each row's reference name is replaced with the text before the first hyphen
                    // of fillRefDetails' result, for example "Agency-Delhi" becomes "Agency"; rows
                    // whose result has no hyphen keep their value.
                    string collectRefDetails = objEmp.fillRefDetails(row["RefBy"].ToString(), Convert.ToInt32(row["RefId"].ToString()));
                    if (collectRefDetails.Contains("-"))
                        row["RefName"] = collectRefDetails.Remove(collectRefDetails.IndexOf("-"));
                }

                ReportViewer1.Visible = true;
                this.ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/Recr/CandidateSearchReport.rdlc");

                // The name must match the dataset name declared in the RDLC file, or the local
                // report cannot bind the table.
                ReportDataSource rdc = new ReportDataSource("VacancyList_CandidateSearch", ds.Tables[0]);

                // All four parameters are always supplied; when the unique-key setting is "N", the
                // three labels are sent empty.
                ReportParameter[] reportParameters = new ReportParameter[4];
                reportParameters[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));
                if (hdnCanUniqueKeyValidate.Value != "N")
                {
                    reportParameters[1] = new ReportParameter("UniqueInfo1", Convert.ToString(hdnUniqueInfo1.Value)??"");
                    reportParameters[2] = new ReportParameter("UniqueInfo2", Convert.ToString(hdnUniqueInfo2.Value) ?? "");
                    reportParameters[3] = new ReportParameter("UniqueInfo3", Convert.ToString(hdnUniqueInfo3.Value) ?? "");
                }
                else
                {
                    reportParameters[1] = new ReportParameter("UniqueInfo1", "");
                    reportParameters[2] = new ReportParameter("UniqueInfo2", "");
                    reportParameters[3] = new ReportParameter("UniqueInfo3", "");
                }
                                
                ReportViewer1.LocalReport.SetParameters(reportParameters);

                // Clearing first stops a repeat search from leaving the previous table attached to
                // the viewer.
                ReportViewer1.LocalReport.DataSources.Clear();
                ReportViewer1.LocalReport.DataSources.Add(rdc);
                ReportViewer1.LocalReport.Refresh();

            }
            else
            {
                // With no rows the viewer is hidden and an info message is shown, but
                // btnSearch_Click still switches to the viewer panel afterwards.
                ReportViewer1.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
                
    /// <summary>
    /// Same trimming as hdnVacancyCode_ValueChanged: at most one trailing and one leading comma are
    /// removed from the chosen recruiter text.
    /// </summary>
    protected void hdnRecriterName_ValueChanged(object sender, EventArgs e)
    {
        lRecuriterName.Text = hdnRecriterName.Value;

        if (lRecuriterName.Text != "")
        {
            //To remove last(,)
            if (lRecuriterName.Text.Substring(lRecuriterName.Text.Length - 1, 1) == ",")
            {
                lRecuriterName.Text = lRecuriterName.Text.Substring(0, lRecuriterName.Text.Length - 1);
            }

            //To remove first(,)
            if (lRecuriterName.Text.Substring(0, 1) == ",")
            {
                lRecuriterName.Text = lRecuriterName.Text.Substring(1, lRecuriterName.Text.Length - 1);
            }
        }
    }

}
