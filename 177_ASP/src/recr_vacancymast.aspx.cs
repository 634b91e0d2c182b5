/*
 * Serves a recruitment page that lists vacancies for a status filter in a repeater and lets the
 * user act on the checked vacancies. The user can view and edit their additional-info rows in one
 * of two popup grids, copy a vacancy, reject it through the workflow, or email a summary table.
 * Page_Load applies user security and, on first load, binds the list through FillComboBox; later
 * postbacks read the checkbox states of the bound repeater rows. Additional-info saves branch on
 * the bytModeadd field (1 calls SaveVacancyAddInfo, 2 calls UpdateVacancyAddInfo), and most of
 * them first pass CheckVacDates. The vacancy code picked from the repeater is carried between
 * postbacks in the hidden field hfVacCode1.
 */
using System;
using System.Collections;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GARRITROFrameWork;
using ESP.COMMON;
using ESP.SpineCommonTableAdapters;
using SpineRecruitmentBLL;
using CyleZa;
using System.Net.Mail;
using Spine;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Globalization;
using System.Web.Services;
using System.Text;
using AjaxControlToolkit;
using SpineWorkFlow;

public partial class vacancyMast : SmartPage
{
   
    #region Page Methods

    /// <summary>
    /// Runs on every request. The table and key-field names are assigned only on first load, and on
    /// postbacks they come back from the hidden fields. Security is applied before any binding. Any
    /// exception inside the try block is swallowed, so for example a non-numeric hfPGID value makes
    /// the remaining steps skip without an error being shown.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Page.IsPostBack == false)
        {


           // These two values are passed to NoRecordRestriction below on first load. Keeping them
           // in hidden fields lets later postbacks see the same names.
           tablename.Value="Recruitment_VacancyAddInfo";

           fieldcode.Value="VacancyCode";
        }

        try
        {
           
            // The session user and location ids are narrowed with Convert.ToInt16. The page id
            // comes from the hfPGID hidden field and must parse as an int, otherwise the rest of
            // the block is skipped by the empty catch.
            refBL.SetSecuritytoUser(Convert.ToInt16(Session["sp_userid"]), Convert.ToInt16(Session["sp_FromLocID"]), int.Parse(hfPGID.Value));
            // User_Type is read later by FillComboBox, where the value "U" shows the vacancy
            // button bar, so this assignment must come before that call.
            User_Type.Value = refBL.GetUserType(Convert.ToInt16(Session["sp_userid"]));

            if (!Page.IsPostBack)
            {
                NoRecordRestriction(tablename.Value , fieldcode.Value);
                FillComboBox();
                // A QVCode query value makes the tab container persist its active tab and disables
                // TabPanel5.
                if (Request.QueryString["QVCode"] != null)
                {
                    TabContainer1.PersistTabKey = true;
                    TabPanel5.Enabled = false;
                }
                UnhidePanels();
                tblCopyVacancy.Visible = false;

                // hDate holds the server's local current date as a two-digit day, abbreviated
                // month name and four-digit year.
                hDate.Value = DateTime.Now.ToString("dd MMM yyyy");
            } 
        }
        catch { }
    }

    private void UnhidePanels()
    {         
    }

    /// <summary>
    /// Binds the vacancy summary repeater rather than a combo box. It forces the status filter to
    /// Open, stores it in Session["CurSearchCriteria1"] and queries Lookup.GetVacancyData with a
    /// five-item list in fixed order: the literal "1", the status, the org structure, the user id
    /// as int and the location. The session keys sp_orgstructure and sp_userid must be present, or
    /// ToString or int.Parse throws inside Page_Load's try block.
    /// </summary>
    private void FillComboBox()
    {
        cboVacancyStatus1.SelectedValue = "Open";
        Session["CurSearchCriteria1"] = cboVacancyStatus1.SelectedValue;
        ArrayList paramList = new ArrayList();        
        paramList.Add("1");
        paramList.Add(Session["CurSearchCriteria1"].ToString());
        paramList.Add(Session["sp_orgstructure"].ToString());
        paramList.Add(int.Parse(Session["sp_userid"].ToString()));
        paramList.Add(Session["sp_FromLocID"].ToString());
        DataSet ds = Lookup.GetVacancyData(paramList);
        rptVacancySummary.DataSource = ds;
        rptVacancySummary.DataBind();
        // The label always reports a single page because the pager is unbound just below; for
        // example 12 rows give "12 record(s) found on 1 page(s).".
        lblReportStatus.Text = ds.Tables[0].Rows.Count + " record(s) found on 1 page(s).";
        rptPager.DataSource = null;
        rptPager.DataBind();
        // The button bar starts hidden and is shown only for user type "U".
        tblBtnVacancy.Visible = false;
        if (User_Type.Value == "U")
        {
            tblBtnVacancy.Visible = true;
        }
    }
    #endregion

    #region Security Code
    #endregion

    #region Dropdown Events
    protected void cboOnlineSite_SelectedIndexChanged(object sender, EventArgs e)
    {
        
    }
    
    /// <summary>
    /// Rebinds the repeater with the newly selected status, using the same parameter order as
    /// FillComboBox. Unlike FillComboBox, it does not touch the visibility of tblBtnVacancy.
    /// </summary>
    protected void cboVacancyStatus1_SelectedIndexChanged(object sender, EventArgs e)
    {        
        Session["CurSearchCriteria1"] = cboVacancyStatus1.SelectedValue;
        ArrayList paramList = new ArrayList();
        paramList.Add("1");        
        paramList.Add(Session["CurSearchCriteria1"].ToString());       
        paramList.Add(Session["sp_orgstructure"].ToString());
        paramList.Add(int.Parse(Session["sp_userid"].ToString()));
        paramList.Add(Session["sp_FromLocID"].ToString());
        DataSet ds = Lookup.GetVacancyData(paramList);
        rptVacancySummary.DataSource = ds;
        rptVacancySummary.DataBind();
        lblReportStatus.Text = ds.Tables[0].Rows.Count + " record(s) found on 1 page(s).";
        rptPager.DataSource = null;
        rptPager.DataBind();
    }

    protected void cboReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
        
    }

    protected void cboVacancyType1_SelectedIndexChanged(object sender, EventArgs e)
    {
         
    }

    protected void cboMerchStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
         
    }
    #endregion

    #region Validate Data Types
    protected bool validateData()
    {
        return true;
    }

    #endregion

    #region Page Methods

    protected void LoadReport()
    {
        
    }
    #endregion

    #region Filter Data Methods

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
    }

    #endregion
    #region Menu Button Events

    protected void LblMenuBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Recruitment/recr_vacancyoptionsnavigation.aspx");
    }
    /// <summary>
    /// The summary email goes out only when CheckData finds a checked row; otherwise CheckData has
    /// already put its prompt in lblReportStatus. btnRejectPopup_Click and btnOkCopyVacancy_Click
    /// also call this handler directly after their own actions.
    /// </summary>
    protected void btnEmail_Click(object sender, EventArgs e)
    {      
        if (CheckData() == 1)
        {
            PopulateEmail();
        }
    }

    /// <summary>
    /// Finds the first checked repeater row and stores its code in hfVacCode1. populateAddInfo and
    /// the view and save handlers of the first popup read that field. Each unchecked row before the
    /// checked one writes the selection prompt. If no row is checked, vacCode stays empty and the
    /// popup is not opened.
    /// </summary>
    protected void btnAdditionalInfo_Click(object sender, EventArgs e)
    {
        lblReportStatus.Text = "";
        var vacCode = "";
        if (rptVacancySummary.Items.Count > 0)
        {
            foreach (RepeaterItem ri in rptVacancySummary.Items)
            {
                HiddenField hfVacCode = (HiddenField)ri.FindControl("hfVacCode");
                CheckBox chkDelete = (CheckBox)ri.FindControl("chkDelete");
                                if (chkDelete.Checked == true)
                {
                    vacCode = hfVacCode.Value;
                    hfVacCode1.Value = hfVacCode.Value;
                    break;
                }
                else
                {
                    lblReportStatus.Text = "Please select Vacancy";
                }
            }
            // The popup opens only when a checked row supplied a code.
            if(vacCode!="")
            {
                populateAddInfo();
                mdlAddInfo.Show();
            }
            
        }

    }
    /// <summary>
    /// Binds the first popup grid to the additional info of the vacancy in hfVacCode1, not of the
    /// one selected in cboVacCode. Delete, page change and vacancy-combo change all rebind through
    /// here.
    /// </summary>
    private void populateAddInfo()
    {
        grdadd.DataSource = Recr_VacancyAddInfoBAL.Addinfodeatails(hfVacCode1.Value);
        grdadd.DataBind();
    }
    #endregion

    #region Validate Data Methods
    protected void Page_Changed(object sender, EventArgs e)
    {
        LoadReport();
    }
    #endregion
    #region Button HTML
    /// <summary>
    /// For item and alternating-item rows only, it builds a table row of two image buttons. The
    /// remarks button calls fncVacApprovalHistory and the view button calls fncVacViewInfo, each
    /// with the row's vacancy code and the literal "4". Each OnClientClick returns the client
    /// function's result, which decides whether the image button posts back.
    /// </summary>
    protected void rptVacancySummary_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        Label lblVacancyStatus, lblStatus;
        HiddenField hfVacStatus, hfVacCode;
        Table tbl, tblLine;
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            HiddenField hfVacTypeID = (HiddenField)e.Item.FindControl("hfVacTypeID");
            hfVacStatus = (HiddenField)e.Item.FindControl("hfVacStatus");
            hfVacCode = (HiddenField)e.Item.FindControl("hfVacCode");
            lblVacancyStatus = (Label)e.Item.FindControl("lblVacancyStatus");
            lblStatus = (Label)e.Item.FindControl("lblStatus");
            tbl = (Table)e.Item.FindControl("tbl");
            tblLine = (Table)e.Item.FindControl("tblLine");
            TableRow row = new TableRow();
            TableCell cell;
            int NoButtons = 1;

                    cell = new TableCell();
                    cell.CssClass = "bor-all width40 Recruittd";
                    ImageButton imgRemarks1 = new ImageButton();
                    imgRemarks1.ID = "imgRemarks";
                    imgRemarks1.ImageUrl = "~/Images/Notes.png";
                        imgRemarks1.AlternateText = "Vacancy Remarks is available.";
                        imgRemarks1.ToolTip = "Vacancy Remarks is available.";
                    imgRemarks1.OnClientClick = "return fncVacApprovalHistory('" + hfVacCode.Value + "','" + "4" + "')";

                    cell.Controls.Add(imgRemarks1);
                    row.Cells.Add(cell);

                cell = new TableCell();
                cell.CssClass = "bor-all width40 padTop3px";
                ImageButton imgView = new ImageButton();
                imgView.ID = "imgView";
                imgView.ImageUrl = "~/Images/View.png";
                imgView.AlternateText = "View Approval";
                imgView.ToolTip = "View Approval";
                imgView.OnClientClick = "return fncVacViewInfo('" + hfVacCode.Value + "','" + "4" + "')";

                cell.Controls.Add(imgView);
                row.Cells.Add(cell);
                tbl.Rows.Add(row);
            tbl.Rows.Add(row);
        }
    }
    #endregion
    #region CheckSelection
    /// <summary>
    /// Returns 1 as soon as any row's chkDelete is checked and 0 otherwise. Example: with row 1
    /// unchecked and row 2 checked, row 1 sets the prompt and the method returns 1 at row 2;
    /// PopulateEmail then overwrites the label with its own status. With an empty repeater it
    /// returns 0 and the label stays blank.
    /// </summary>
    protected int CheckData()
    {
        lblReportStatus.Text = "";
        if (rptVacancySummary.Items.Count > 0)
        {
            foreach (RepeaterItem ri in rptVacancySummary.Items)
            {
                CheckBox chkDelete = (CheckBox)ri.FindControl("chkDelete");
                if (chkDelete.Checked == true)
                {
                    return 1;
                }
                else
                {
                    lblReportStatus.Text = "Please select Vacancy";
                }
            }
        }
        return 0;
    }
    #endregion

    #region Send Email for PendingvacancyRequests
    /// <summary>
    /// Loops over every repeater row, not only the checked ones. For each row it fetches that
    /// vacancy's user requests and builds an HTML table with a header row and at most one data row,
    /// because blnFlgGridWithData lets only the first request through. It then sends the table to
    /// the CAgencyEmail addresses from GetRequestedEmailsList. One email can therefore go out per
    /// repeater row.
    /// </summary>
    protected void PopulateEmail()
    {
        Boolean blnFlgWithData = false;
        if (rptVacancySummary.Items.Count > 0)
        {
            foreach (RepeaterItem ri in rptVacancySummary.Items)
            {
                HiddenField hfVacTypeID = (HiddenField)ri.FindControl("hfVacTypeID");
                Boolean blnFlgGridWithData = false;
                HiddenField hfVacCode = (HiddenField)ri.FindControl("hfVacCode");
                DataTable objDataTable = new DataTable();
                      // When the call returns null or a set with no tables, objDataTable stays
                      // empty and the message carries only the header row.
                      DataSet ds = Recr_WorkloadBal.GetVacancyUserRequests(hfVacCode.Value);

                        if (ds != null)
                        {
                            if (ds.Tables.Count > 0)
                            {
                                objDataTable = ds.Tables[0];
                            }
                        }

                        // The header cells hold fixed text in white Calibri, and the column order
                        // here must match the data cells appended below.
                        StringBuilder strEmailBody = new StringBuilder("<table width=60% align=left cellpadding=0 border=1 cellspacing=0 style='border-collapse:collapse'>");
                        strEmailBody.Append("<tbody><tr><td style=width:50px><p style=padding-bottom:0cm;margin-bottom:0.0001pt>"
                                                              + "<span title='Client Statut'><b><font face='Calibri' size='2px' color='#FFF'>Client Statut</font></b></span></p></td>"
                        + "<td style=width:50px><p style=padding-bottom:0cm;margin-bottom:0.0001pt><span title='Country'>"
                        + "<b><font face='Calibri' size='2px' color='#FFF'>Country</font></b></span></p>"
                        + "</td><td style='width:110px'><p style='margin-bottom:0cm;margin-bottom:.0001pt'>"
                        + "<span title='Client Name'><b><font  face='Calibri' size='2px' color='#FFF'>Client Name</font></b></span></p>"
                        + "</td><td style=width:110px><p style=padding-bottom:0cm;margin-bottom:.0001pt>"
                        + "<span title='Project'><b><font face='Calibri' size='2px' color='#FFF'>Project</font></b></span></p>"
                        + "</td><td style=width:120px><p style=padding-bottom:0cm;margin-bottom:0.0001pt><span title='Posting Title'>"
                        + "<b><font face='Calibri' size='2px' color='#FFF'>Posting Title</font></b></span></p></td><td style=width:120px>"
                        + "<p title='Project' style=padding-bottom:0cm;margin-bottom:0.0001pt><b>"
                        + "<font face='Calibri' size='2px' color='#FFF'>Project</font></b></p></td><td width=120>"
                        + "<p title='Sub Project' style=padding-bottom:0cm;margin-bottom:0.0001pt><b>"
                        + "<font face='Calibri' size='2px' color='#FFF'>Sub Project</font></b></p></td><td style=width:110px>"
                        + "<p style=padding-bottom:0cm;margin-bottom:0.0001pt><span title='Sector/ Function'>"
                        + "<b><font face='Calibri' size='2px' color='#FFF'>Sector/ Function</font></b></span></p></td>"
                        + "<td style='width:70px' title='Status'>"
                        + "<p style=padding-bottom:0cm;margin-bottom:0.0001pt>"
                        + "<span title='Status'><b><font face='Calibri' size='2px' color='#FFF'>Vac Status</font></b></span>"
                        + "</p></td><td style=width:70px title=Total"
                        + "Positions><p style=padding-bottom:0cm;margin-bottom:0.0001pt><span title='Total Positions'><b>"
                        + "<font face='Calibri' size='2px' color='#FFF'>Total Pos</font></b></span></p></td><td title='Remarks'><p title='Remarks'>"
                        + "<b style='font-weight:normal'><font face=Calibri size=2px color='#FFF'>Remarks</font></b></p></td></tr>");

                        DataRow row;
                        for (int i = 0; i < objDataTable.Rows.Count; i++)
                        {
                            row = objDataTable.Rows[i];
                           // bytNo is a page field counting request rows across all repeater rows
                           // in this request; it is reset with each new page instance.
                           bytNo = bytNo + 1;
                            // The flag is reset per repeater row, so only the first request row of
                            // each vacancy becomes a data row.
                            if (blnFlgGridWithData == false)
                            {
                                blnFlgGridWithData = true;
                                // Every database value is passed through HttpUtility.HtmlEncode
                                // before being placed in the table. SubProjCode must parse as an
                                // Int32 so that its description can be looked up through
                                // recr_SubProjectCodeBal.
                                strEmailBody.Append("<tr><td style='text-align:center;vertical-align:middle;width:50px'"
                                                                  + "<p style=padding-bottom:0cm;margin-bottom:0.0001pt>"
                                                              + "<span title='Code'><font face='Calibri' size='2px'>" + HttpUtility.HtmlEncode(row["ClientStatus"].ToString()) + "</font></span></p></td>"
                                + "<td style='text-align:center;vertical-align:middle; width:50px' title='Position'><p style=padding-bottom:0cm;margin-bottom:0.0001pt><span><font face='Calibri' size='2px'>"
                                + HttpUtility.HtmlEncode(row["Country"].ToString()) + "</font></span></p>"
                                + "</td><td style='text-align:left;vertical-align:middle; width:110px'><p style=margin-bottomDegreesarb:0cm;margin-bottom:.0001pt>"
                                + "<span ><font  face='Calibri' size='2px'>" + HttpUtility.HtmlEncode(row["Client"].ToString()) + "</font></span></p>"
                                + "</td><td style='text-align:left;vertical-align:middle;width:110px'><p style=padding-bottom:0cm;margin-bottom:.0001pt>"
                                + "<span><font face='Calibri' size='2px'>" + HttpUtility.HtmlEncode(row["VacProjName"].ToString()) + "</font></span></p>"
                                + "</td><td style='text-align:left;vertical-align:middle; width:120px'><p style=padding-bottom:0cm;margin-bottom:0.0001pt"
                                + "<span ><font face='Calibri' size='2px'>" + HttpUtility.HtmlEncode(row["VacPositionTitle"].ToString()) + "</font></span></p></td>"
                                + "<td  style='text-align:left;vertical-align:middle;width:120px'><p title=Project"
                                + "Code style=padding-bottom:0cm;margin-bottom:0.0001pt><span title='Project Code'><font"
                                + "face=Calibri size=2px>" + HttpUtility.HtmlEncode(row["ProjCode"].ToString()) + "</font></span></p></td><td width=120 style=vertical-align:middle;height:7.55pt>"
                                + " <p title='Sub Project Code' style=padding-bottom:0cm;margin-bottom:0.0001pt;text-align:left><span title='Project Code'><font face=Calibri size=2px>"
                                + HttpUtility.HtmlEncode(Convert.ToString(recr_SubProjectCodeBal.GetSubProjDescforSelectedSubProject(Convert.ToInt32(row["SubProjCode"].ToString()))))
                                + "</font></span></p></td><td style='text-align:left;vertical-align:middle;width:110px'><p style=padding-bottom:0cm;margin-bottom:0.0001pt>"
                                + "<span><font face=Calibri size=2px>" + HttpUtility.HtmlEncode(row["VacSectorName"].ToString()) + "</font></span></p></td>"
                                + "<td style='text-align:center;vertical-align:middle;width:70px'>"
                                + "<p style=padding-bottom:0cm;margin-bottom:0.0001pt><span >"
                                + "<font face=Calibri size=2px>" + HttpUtility.HtmlEncode(row["VacStatus"].ToString()) + "</font></span>"
                                + "</p></td><td style='text-align:center;vertical-align:middle;width:70px'><p "
                                + "style=padding-bottom:0cm;margin-bottom:.0001pt><span title='Total Positions'> <font face=Calibri size=2px>"
                                + HttpUtility.HtmlEncode(row["VacCount"].ToString()) + "</font></span></p></td>"
                                + "<td style='text-align:left;vertical-align:middle;width:120px' title='Remarks'><p"
                                + "title=Project Code style=padding-bottom:0cm;margin-bottom:.0001pt><font d"
                                + "face=Calibri size=2px>" + HttpUtility.HtmlEncode(row["VacRemarks"].ToString()) + "</font></p></td></tr>");

                            }

                            strEmailBody.Append("</tbody></table>");

                        }
                        strEmailBody.Append("</tbody></table>");
                        // The recipient list is fetched inside the loop, once for each repeater
                        // row.
                        DataTable dataTable = Recr_WorkloadBal.GetRequestedEmailsList();
                        if (dataTable != null)
                        {
                            if (dataTable.Rows.Count > 0)
                            {
                                // The number in this sentence is the count of repeater rows, not
                                // the count of request rows in the table.
                                strEmailBody.Append("There are <b>" + rptVacancySummary.Items.Count + "</b> vacancy requests that need your actions.");


                                bool blnStatus;
                                string strStatus;
                                // The recipients are the CAgencyEmail string of every returned
                                // row, and the subject comes from
                                // recr_ReportBAL.Reminder_RAgency_Vacancy_Request_Subject.
                                blnStatus = SpaDatabaseCommon.SendEmailInOutLook("", dataTable.AsEnumerable().Select(r => r.Field<string>("CAgencyEmail")).ToArray().ToList(),
                                    recr_ReportBAL.Reminder_RAgency_Vacancy_Request_Subject, strEmailBody.ToString(), false, out strStatus,"");
                                if (blnStatus == true)
                                {
                                    blnFlgWithData = true;
                                }
                            }
                        }

            }
        }
        // One successful send is enough for the success text. The failure text appears only when
        // no send returned true, which includes an empty repeater or an empty recipient list.
        if (blnFlgWithData == true)
        {
            lblReportStatus.Text = "Email Sent Successfully";
        }
        else
        {
            lblReportStatus.Text = "Email Sent Failed";
        }
    }
    #endregion
    #region Copy Vacancy
    /// <summary>
    /// Like btnAdditionalInfo_Click, it takes the first checked row. It stores the row's code in
    /// hfVacCode1, where btnOkCopyVacancy_Click reads the source vacancy, prefills the copy form
    /// and shows the copy popup. Unchecked rows before the match set the selection prompt.
    /// </summary>
    protected void btnCopyVacancy_Click(object sender, EventArgs e)
    {
        UnhidePanels();
        lblReportStatus.Text = "";
        if (rptVacancySummary.Items.Count > 0)
        {

            foreach (RepeaterItem ri in rptVacancySummary.Items)
            {
                CheckBox chkDelete = (CheckBox)ri.FindControl("chkDelete");
                HiddenField hfVacCode = (HiddenField)ri.FindControl("hfVacCode");

                if (chkDelete.Checked == true)
                {
                    hfVacCode1.Value = hfVacCode.Value;
                    populatecopyVacancy(hfVacCode1.Value);
                    mdlcopyvancpopup.Show();
                    break;
                }
                else
                {
                    lblReportStatus.Text = "Please select Vacancy";
                }
            }

        }
    }
    #endregion

    #region grid    

    /// <summary>
    /// Calls Show first so the modal popup stays open after this postback. Then it dispatches on
    /// the command name. "Add New" resets the grid row and prepares the editors, "Select" loads the
    /// chosen row into the editors, "Delete" removes the row through DeleteRow and reports its
    /// message, and "Filter Data" applies the grid filter.
    /// </summary>
    protected void grdadd_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        mdlAddInfo.Show();
        if (e.CommandName == "Add New")
        {
            grdadd.BackRow();
            EditControls();

        }
        if (e.CommandName == "Select")
        {
            grdadd.SelectRow();
            ViewControls();
        }
        if (e.CommandName == "Delete")
        {
            // DeleteRow receives the literal 2 plus the display field and key field names. Any
            // exception while showing its message is ignored, and the finally block rebinds the
            // grid either way.
            grdadd.DeleteRow(2, "VacAIName", "VacAIID");

            try
            {
                if (grdadd.MessageLabel.Text != "")
                {
                    DisplayMessage(grdadd.MessageLabel.Text);
                    grdadd.MessageLabel.Text = "";
                }
            }
            catch { }
            
            finally
            {
                populateAddInfo();
            }
        }
        if (e.CommandName == "Filter Data")
        {
            grdadd.FilterData();
        }
    }
    /// <summary>
    /// Sets bytModeadd to 0, so a save right after viewing neither inserts nor updates.
    /// btnSaveVacAdd_Click then leaves intRes at 0 and shows the saving-status text. The method
    /// fills a recr_VacancyAddInfoBLL with the popup's vacancy code and the selected key, passes it
    /// to Getrecr_VacancyAdddetails and then reads VacAIValue back from that same object.
    /// </summary>
    private void ViewControls()
    {
        bytModeadd = 0;
        grdadd.BackRow();
        var recr_VacancyAddInfo = new Recr_VacancyAddInfoBAL();
        var recr_VacancyAddInfoMasterBAL = new Recr_VacancyAddInfoMasterBAL();
        recr_VacancyAddInfoBLL objrecr_VacancyAddInfo = new recr_VacancyAddInfoBLL();
        objrecr_VacancyAddInfo.VacCode = hfVacCode1.Value;
        objrecr_VacancyAddInfo.VacAIID = grdadd.SelectedValue.ToString();
        recr_VacancyAddInfo.Getrecr_VacancyAdddetails(objrecr_VacancyAddInfo);
       
        if (hfVacCode1.Value != "")
        {
            cboVacCode.SelectedValue = hfVacCode1.Value;

        }
        if (grdadd.SelectedValue.ToString()!= "")
        {
            cboAddinfo.SelectedValue = objrecr_VacancyAddInfo.VacAIID;
            txtvalue.Text = objrecr_VacancyAddInfo.VacAIValue;
            

        }
    }
    /// <summary>
    /// Clears the popup message and fills cboAddinfo from Recruitment_VacancyAddInfoMaster only
    /// when IsPostBack is false.
    /// </summary>
    private void EditControls()
    {
        lblMessage.Text = "";
        if (!IsPostBack)
        {
            Lookup.FillLookupCombo(cboAddinfo, "Recruitment_VacancyAddInfoMaster", "VacAIName", "VacAIID", "Select a value from the list");
        }
       
    }
   
    /// <summary>
    /// Calls Show before sorting so the popup remains open after the postback.
    /// </summary>
    protected void grdadd_SortCommand(object sender, GridViewSortEventArgs e)
    {
        mdlAddInfo.Show();
        grdadd.SortGrid(e.SortExpression);
    }

    #region GridPage_Changed EVENTS
    /// <summary>
    /// Keeps the popup open and rebinds from hfVacCode1 for the new page.
    /// </summary>
    protected void grdadd_PageChanged(object sender, EventArgs e)
    {
        mdlAddInfo.Show();
        populateAddInfo();
    }
    #endregion
    #endregion
    #region grid    

    /// <summary>
    /// Mirrors grdadd_RowCommand for the second popup, mdlAddInfo1, and its grid, rebinding through
    /// populateAddInfo1 after a delete.
    /// </summary>
    protected void grdVacAdd_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        mdlAddInfo1.Show();
        if (e.CommandName == "Add New")
        {
            grdVacAdd.BackRow();
            EditControls1();
        }
        if (e.CommandName == "Select")
        {
            grdVacAdd.SelectRow();
            ViewControls1();
        }
        if (e.CommandName == "Delete")
        {
            
                grdVacAdd.DeleteRow(2, "VacAIName", "VacAIID");
            try
            {
                if (grdVacAdd.MessageLabel.Text != "")
                {
                    DisplayMessage(grdVacAdd.MessageLabel.Text);
                    grdVacAdd.MessageLabel.Text = "";
                }
            }
            catch { }
            
            finally
            {
                populateAddInfo1();
            }
        }
        if (e.CommandName == "Filter Data")
        {
            grdVacAdd.FilterData();
        }
    }
    /// <summary>
    /// Unlike ViewControls, it takes the vacancy code from the selected row's hfVac_Code label
    /// instead of hfVacCode1, because each row of this grid carries its own code. That code is also
    /// copied into txtvalue3. bytModeadd is set to 0 in the same way as ViewControls.
    /// </summary>
    private void ViewControls1()
    {
        bytModeadd = 0;
        grdVacAdd.BackRow();
        var recr_VacancyAddInfo = new Recr_VacancyAddInfoBAL();
        var recr_VacancyAddInfoMasterBAL = new Recr_VacancyAddInfoMasterBAL();
        recr_VacancyAddInfoBLL objrecr_VacancyAddInfo = new recr_VacancyAddInfoBLL();
        var VacCode= ((Label)grdVacAdd.SelectedRow.FindControl("hfVac_Code")).Text;
        objrecr_VacancyAddInfo.VacCode = VacCode;
        objrecr_VacancyAddInfo.VacAIID = grdVacAdd.SelectedValue.ToString();
        recr_VacancyAddInfo.Getrecr_VacancyAdddetails(objrecr_VacancyAddInfo);     
        if (VacCode != "")
        {
            cboVacCode1.SelectedValue = VacCode;
        }
        if (grdVacAdd.SelectedValue.ToString() != "")
        {
            cboAddinfo1.SelectedValue = objrecr_VacancyAddInfo.VacAIID;
            txtvalue1.Text = objrecr_VacancyAddInfo.VacAIValue;
            txtvalue3.Text = VacCode;


        }
    }
    /// <summary>
    /// Clears the second popup's message and fills cboAddinfo1 from the master table only when
    /// IsPostBack is false.
    /// </summary>
    private void EditControls1()
    {
        lblMessage1.Text = "";
        if (!IsPostBack)
        {
            Lookup.FillLookupCombo(cboAddinfo1, "Recruitment_VacancyAddInfoMaster", "VacAIName", "VacAIID", "Select a value from the list");
        }

    }

    protected void grdVacAdd_SortCommand(object sender, GridViewSortEventArgs e)
    {
        mdlAddInfo1.Show();
        grdVacAdd.SortGrid(e.SortExpression);
    }

    #region GridPage_Changed EVENTS
    protected void grdVacAdd_PageChanged(object sender, EventArgs e)
    {
        mdlAddInfo1.Show();
        populateAddInfo1();
    }
    #endregion
    #endregion

    #region Populate AdditionalInfo after vacancy changed
    /// <summary>
    /// BackRow resets the grid's row state before it is rebound for the newly chosen vacancy, and
    /// the popup is shown again so it stays open.
    /// </summary>
    protected void cboVacCode1_onselectedindexchanged(object sender, EventArgs e)
    {
        grdVacAdd.BackRow();
        populateAddInfo1();
        mdlAddInfo1.Show();
    }
    /// <summary>
    /// populateAddInfo reads hfVacCode1, so the rebind uses the vacancy kept in that hidden field.
    /// </summary>
    protected void cboVacCode_onselectedindexchanged(object sender, EventArgs e)
    {
        populateAddInfo();
        mdlAddInfo.Show();
    }
    #endregion

    #region GridAddInfo HTML
    /// <summary>
    /// For data rows, it wires the radio button to a client function that receives the grid's
    /// client id. Rows whose name label is exactly "Direct Marketting URL:" (spelling included) get
    /// their value replaced by a fixed vacancy-detail address. That address carries the row's
    /// vacancy code after UtilityFunctions.EncryptString.
    /// </summary>
    protected void grdadd_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            RadioButton rdb = (RadioButton)e.Row.FindControl("rdbApp");
            if (rdb != null)
                rdb.Attributes.Add("OnClick", "javascript:selectVacAddInfoRadioButton('" + grdadd.ClientID + "', 'rdbApp');");
            HiddenField hfVacCode = (HiddenField)e.Row.FindControl("hfVacCode");
            Label lblVacAName = (Label)e.Row.FindControl("lblVacAName");
            Label lblVacAValue = (Label)e.Row.FindControl("lblVacAValue");
            if (lblVacAName.Text == "Direct Marketting URL:")
            {
                StringBuilder strCode = new StringBuilder();
                strCode.Append("https://www.careers.example/Recruitment/Vacancydetail.aspx?VacCode=");
                strCode.Append(UtilityFunctions.EncryptString(hfVacCode.Value));
                lblVacAValue.Text = strCode.ToString();
                lblVacAValue.CssClass = "VacAddInfoURLStyle";
            }

        }
    }
    /// <summary>
    /// Does the same work as grdadd_RowDataBound for the second grid, but wires
    /// selectAllVacAddInfoRadioButton.
    /// </summary>
    protected void grdVacAdd_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            RadioButton rdb = (RadioButton)e.Row.FindControl("rdbApp");
            if (rdb != null)
                rdb.Attributes.Add("OnClick", "javascript:selectAllVacAddInfoRadioButton('" + grdVacAdd.ClientID + "', 'rdbApp');");
            HiddenField hfVacCode = (HiddenField)e.Row.FindControl("hfVacCode");
            Label lblVacAName = (Label)e.Row.FindControl("lblVacAName");
            Label lblVacAValue = (Label)e.Row.FindControl("lblVacAValue");
            if (lblVacAName.Text == "Direct Marketting URL:")
            {
                StringBuilder strCode = new StringBuilder();
                strCode.Append("https://www.careers.example/Recruitment/Vacancydetail.aspx?VacCode=");
                strCode.Append(UtilityFunctions.EncryptString(hfVacCode.Value));
                lblVacAValue.Text = strCode.ToString();
                lblVacAValue.CssClass = "VacAddInfoURLStyle";
            }
        }
    }
    #endregion
    #region ButtonEvents

    #region BtnSaveVacAdd
    /// <summary>
    /// Saves only when CheckVacDates returns 0. Mode 1 inserts from cboVacCode, cboAddinfo and
    /// txtvalue, mode 2 updates, and any other mode leaves intRes at 0. Results: 0 shows the
    /// saving-status text, 2 the exists text, 3 the already-deleted text. Any other value counts as
    /// success: for example 1 resets the grid row and clears the key and value editors.
    /// </summary>
    protected void btnSaveVacAdd_Click(object sender, EventArgs e)
    {
        int intRes = 0;
        lblMessage.Text = "";
        if (CheckVacDates() == 0)
        {
            if (bytModeadd == 1)
            {
                recr_VacancyAddInfoBLL objrecr_VacancyAddInfo = new recr_VacancyAddInfoBLL();
                objrecr_VacancyAddInfo.VacCode = cboVacCode.SelectedValue;
                objrecr_VacancyAddInfo.VacAIID = cboAddinfo.SelectedValue;
                objrecr_VacancyAddInfo.VacAIValue = txtvalue.Text;
                objrecr_VacancyAddInfo.UserID = Convert.ToInt16(Session["sp_userid"]);
                objrecr_VacancyAddInfo.FROMLOCID = Convert.ToInt16(Session["sp_FromLocID"]);
                objrecr_VacancyAddInfo.PGID = int.Parse(hfPGID.Value);
                intRes = Recr_VacancyAddInfoBAL.SaveVacancyAddInfo(objrecr_VacancyAddInfo);

            }
            else if (bytModeadd == 2)
            {
                var recr_VacancyAddInfo = new Recr_VacancyAddInfoBAL();
                recr_VacancyAddInfoBLL objrecr_VacancyAddInfo = new recr_VacancyAddInfoBLL();
                objrecr_VacancyAddInfo.VacCode = cboVacCode.SelectedValue;
                // In update mode the key comes from the grid's selected value, not from
                // cboAddinfo, so changing the combo does not change which row is updated.
                objrecr_VacancyAddInfo.VacAIID = Convert.ToString(grdadd.SelectedValue);
                objrecr_VacancyAddInfo.VacAIValue = txtvalue.Text;
                objrecr_VacancyAddInfo.UserID = Convert.ToInt16(Session["sp_userid"]);
                objrecr_VacancyAddInfo.FROMLOCID = Convert.ToInt16(Session["sp_FromLocID"]);
                objrecr_VacancyAddInfo.PGID = int.Parse(hfPGID.Value);
                intRes = recr_VacancyAddInfo.UpdateVacancyAddInfo(objrecr_VacancyAddInfo);

            }

            if (intRes == 0)
            {
                lblMessage.Text = clsMessages.CommonFunctions.GetSavingStatus();
                return;
            }
            else if (intRes == 2)
            {
                lblMessage.Text = clsMessages.CommonFunctions.GetExistsMessage();
                return;
            }
            else if (intRes == 3)
            {
                lblMessage.Text = clsMessages.CommonFunctions.GetAlreadyDeletedMessage();
                return;
            }
            grdadd.BackRow();
            grdadd.MessageLabel.Visible = true;
            cboAddinfo.SelectedValue = "";
            txtvalue.Text = "";
        }
    }
    #endregion
    #region BtnSaveVacAdd1
    /// <summary>
    /// Uses the same mode and result handling as btnSaveVacAdd_Click for the second popup, but runs
    /// no CheckVacDates and writes its messages to lblMessage1. On success it also sets the grid
    /// message to SysMessages.SAVE_SUCCESS_MSG.
    /// </summary>
    protected void btnSaveVacAdd1_Click(object sender, EventArgs e)
    {
        int intRes = 0;
        string VacCode = "";
        if (grdVacAdd.SelectedValue !=null)
         VacCode = grdVacAdd.SelectedValue.ToString();
        lblMessage1.Text = "";
        if (bytModeadd == 1)
            {
                recr_VacancyAddInfoBLL objrecr_VacancyAddInfo = new recr_VacancyAddInfoBLL();
                objrecr_VacancyAddInfo.VacCode = cboVacCode1.SelectedValue;
                objrecr_VacancyAddInfo.VacAIID = cboAddinfo1.SelectedValue;
                objrecr_VacancyAddInfo.VacAIValue = txtvalue1.Text;
                objrecr_VacancyAddInfo.UserID = Convert.ToInt16(Session["sp_userid"]);
                objrecr_VacancyAddInfo.FROMLOCID = Convert.ToInt16(Session["sp_FromLocID"]);
                objrecr_VacancyAddInfo.PGID = int.Parse(hfPGID.Value);
                intRes = Recr_VacancyAddInfoBAL.SaveVacancyAddInfo(objrecr_VacancyAddInfo);

            }
            else if (bytModeadd == 2)
            {
                var recr_VacancyAddInfo = new Recr_VacancyAddInfoBAL();
                recr_VacancyAddInfoBLL objrecr_VacancyAddInfo = new recr_VacancyAddInfoBLL();
                objrecr_VacancyAddInfo.VacCode = cboVacCode1.SelectedValue;
                objrecr_VacancyAddInfo.VacAIID = Convert.ToString(grdVacAdd.SelectedValue);
                objrecr_VacancyAddInfo.VacAIValue = txtvalue1.Text;
                objrecr_VacancyAddInfo.UserID = Convert.ToInt16(Session["sp_userid"]);
                objrecr_VacancyAddInfo.FROMLOCID = Convert.ToInt16(Session["sp_FromLocID"]);
                objrecr_VacancyAddInfo.PGID = int.Parse(hfPGID.Value);
                intRes = recr_VacancyAddInfo.UpdateVacancyAddInfo(objrecr_VacancyAddInfo);

            }

            if (intRes == 0)
            {
                lblMessage1.Text = clsMessages.CommonFunctions.GetSavingStatus();
                return;
            }
            else if (intRes == 2)
            {
                lblMessage1.Text = clsMessages.CommonFunctions.GetExistsMessage();
                return;
            }
            else if (intRes == 3)
            {
                lblMessage1.Text = clsMessages.CommonFunctions.GetAlreadyDeletedMessage();
                return;
            }
            grdVacAdd.BackRow();
            grdVacAdd.MessageLabel.Visible = true;
            grdVacAdd.MessageLabel.Text = SysMessages.SAVE_SUCCESS_MSG;
            cboAddinfo1.SelectedValue = "";
            txtvalue1.Text = "";

        // Reached only on success, because each error branch above returns. It clears the first
        // popup's vacancy combo and switches back to the first tab.
        cboVacCode.SelectedValue = "";
        TabContainer1.ActiveTabIndex = 0;

    }
    #endregion
    #region BtnSaveAllVacAdd
    /// <summary>
    /// Is validated by CheckVacDates and saves from the first popup's controls (cboVacCode,
    /// cboAddinfo, txtvalue), but reports in lblMessage2. On success it rebinds the second grid,
    /// calls CheckEdTByte and restores cboVacCode1 to the code captured from grdVacAdd's selection
    /// at the start, or to empty text when nothing was selected.
    /// </summary>
    protected void btnSaveAllVacAdd_Click(object sender, EventArgs e)
    {
        String VacCode = "";
        int intRes = 0;
        lblMessage2.Text = "";
        if (grdVacAdd.SelectedValue != null)
        VacCode = grdVacAdd.SelectedValue.ToString();
        if (CheckVacDates() == 0)
        {
            if (bytModeadd == 1)
            {
                recr_VacancyAddInfoBLL objrecr_VacancyAddInfo = new recr_VacancyAddInfoBLL();
                objrecr_VacancyAddInfo.VacCode = cboVacCode.SelectedValue;
                objrecr_VacancyAddInfo.VacAIID = cboAddinfo.SelectedValue;
                objrecr_VacancyAddInfo.VacAIValue = txtvalue.Text;
                objrecr_VacancyAddInfo.UserID = Convert.ToInt16(Session["sp_userid"]);
                objrecr_VacancyAddInfo.FROMLOCID = Convert.ToInt16(Session["sp_FromLocID"]);
                objrecr_VacancyAddInfo.PGID = int.Parse(hfPGID.Value);
                intRes = Recr_VacancyAddInfoBAL.SaveVacancyAddInfo(objrecr_VacancyAddInfo);

            }
            else if (bytModeadd == 2)
            {
                var recr_VacancyAddInfo = new Recr_VacancyAddInfoBAL();
                recr_VacancyAddInfoBLL objrecr_VacancyAddInfo = new recr_VacancyAddInfoBLL();
                objrecr_VacancyAddInfo.VacCode = cboVacCode.SelectedValue;
                objrecr_VacancyAddInfo.VacAIID = Convert.ToString(grdadd.SelectedValue);
                objrecr_VacancyAddInfo.VacAIValue = txtvalue.Text;
                objrecr_VacancyAddInfo.UserID = Convert.ToInt16(Session["sp_userid"]);
                objrecr_VacancyAddInfo.FROMLOCID = Convert.ToInt16(Session["sp_FromLocID"]);
                objrecr_VacancyAddInfo.PGID = int.Parse(hfPGID.Value);
                intRes = recr_VacancyAddInfo.UpdateVacancyAddInfo(objrecr_VacancyAddInfo);

            }

            if (intRes == 0)
            {
                lblMessage2.Text = clsMessages.CommonFunctions.GetSavingStatus();
                return;
            }
            else if (intRes == 2)
            {
                lblMessage2.Text = clsMessages.CommonFunctions.GetExistsMessage();
                return;
            }
            else if (intRes == 3)
            {
                lblMessage2.Text = clsMessages.CommonFunctions.GetAlreadyDeletedMessage();
                return;
            }
            
            // Runs only when intRes is not 0, 2 or 3. The combo restore comes after the rebind and
            // CheckEdTByte.
            populateAddInfo1();
            CheckEdTByte();
            cboVacCode1.SelectedValue = VacCode;
        grdadd.MessageLabel.Visible = true;
            cboAddinfo.SelectedValue = "";
            txtvalue.Text = "";
            cboVacCode.SelectedValue = "";
        }
    }
    #endregion

    /// <summary>
    /// Returns 0 when the job-ad dates pass and 1 after writing a message to lblMessage.
    /// Lookup.ErrorShow is set true on entry and false on every failing path. The empty-text checks
    /// read txtJobAdExpiryDate and txtJobAdOpenDate, while all later comparisons read the
    /// dtpJobAdOpenDate and dtpJobAdExpiryDate pickers. Several failures also preselect
    /// VACCLOSEDATE or VACOPENDATE in cboAddinfo and fill txtvalue with a fixed value.
    /// </summary>
    private int CheckVacDates()
    {
        Lookup.ErrorShow = true;
        if (txtJobAdExpiryDate.Text == "")
        {
            cboAddinfo.SelectedValue = "VACCLOSEDATE";
            txtvalue.Text = "2018-07-25";
            lblMessage.Text = clsMessages.RecruitmentMessages.GetAdvertisementExpiryDateNull();      
            Lookup.ErrorShow = false;
            return 1;
        }
        else if (txtJobAdOpenDate.Text == "")
        {
            cboAddinfo.SelectedValue = "VACOPENDATE";
            txtvalue.Text = "2018-07-11";
            lblMessage.Text = clsMessages.RecruitmentMessages.GetAdvertisementOpenDateNull();
            Lookup.ErrorShow = false;
            return 1;
        }
        else
        {
            //weekend
            string curntdtZone = DateTime.Parse(DateTime.UtcNow.ToString("f", CultureInfo.InstalledUICulture)).ToString("dd MMM yyyy");
            // curntdtZone is today's UTC date, formatted with the installed UI culture, parsed
            // back and cut to day, month and year. Tim is the current UTC time of day at minute
            // precision.
            string strTime = DateTime.UtcNow.ToString("HH:mm");
            TimeSpan Tim = TimeSpan.Parse(strTime);
            // The two branches together fail when the open date is today or later, today is Friday
            // or Saturday in UTC, and the time is 09:00 UTC or later. Example: on a Friday at
            // 10:00 UTC an open date next week fails, while at 08:30 it passes this test.
            if ((dtpJobAdOpenDate.GetDate > DateTime.Parse(curntdtZone) && (DateTime.Parse(curntdtZone).DayOfWeek.ToString() == "Friday" || DateTime.Parse(curntdtZone).DayOfWeek.ToString() == "Saturday") && Tim >= new TimeSpan(09, 00, 00))
                || (dtpJobAdOpenDate.GetDate == DateTime.Parse(curntdtZone) && (DateTime.Parse(curntdtZone).DayOfWeek.ToString() == "Friday" || DateTime.Parse(curntdtZone).DayOfWeek.ToString() == "Saturday") && Tim >= new TimeSpan(09, 00, 00)))
            {
                lblMessage.Text = clsMessages.RecruitmentMessages.GetAdOpendate();
                Lookup.ErrorShow = false;
                return 1;
            }
            else if (Recr_VacationRosterBal.CheckWeekend(dtpJobAdOpenDate.GetDate) == true)
            {
                lblMessage.Text = clsMessages.RecruitmentMessages.GetAdOpendateEnd();
                Lookup.ErrorShow = false;
                return 1;
            }
            // Entered when either picker has text; when both are empty the method returns 0.
            if ((dtpJobAdExpiryDate.txtDate.Text != "") || (dtpJobAdOpenDate.txtDate.Text != ""))
            {
                // Both GetWeekendDate results are parsed as doubles, and the expiry value must be
                // strictly greater than the open value. An equal or lower value takes the else
                // branch with the GetAdOpendatences message.
                if (double.Parse(Recr_VacationRosterBal.GetWeekendDate(dtpJobAdExpiryDate.GetDate)) > double.Parse(Recr_VacationRosterBal.GetWeekendDate(dtpJobAdOpenDate.GetDate)))
                {

                    // Fails when expiry is before open or when both picker texts are identical, so
                    // a same-day open and expiry is rejected.
                    if (dtpJobAdExpiryDate.GetDate < dtpJobAdOpenDate.GetDate || dtpJobAdExpiryDate.txtDate.Text == dtpJobAdOpenDate.txtDate.Text)
                    {
                        cboAddinfo.SelectedValue = "VACCLOSEDATE";
                        txtvalue.Text = "2018-07-25";
                        lblMessage.Text = clsMessages.RecruitmentMessages.GetAdExpiryopendate();
                        Lookup.ErrorShow = false;
                        return 1;
                    }
                    // Today is the server's local date with the time removed by formatting and
                    // parsing back, so only whole dates are compared. For example, an expiry of
                    // yesterday fails here.
                    if (dtpJobAdExpiryDate.GetDate < DateTime.Parse(System.DateTime.Now.ToString("dd-MMM-yyyy")))
                    {
                        cboAddinfo.SelectedValue = "VACCLOSEDATE";
                        txtvalue.Text = "2018-07-25";
                        lblMessage.Text = clsMessages.RecruitmentMessages.GetJobExpiryDateErrors();
                        Lookup.ErrorShow = false;
                        return 1;
                    }
                    else if (dtpJobAdExpiryDate.GetDate == DateTime.Parse(System.DateTime.Now.ToString("dd-MMM-yyyy"))
                        )
                    {
                        string strTime1 = DateTime.UtcNow.ToString("HH:mm");
                        TimeSpan Tim1 = TimeSpan.Parse(strTime1);
                        if (Tim1 >= new TimeSpan(08, 00, 00))
                        {
                            Lookup.ErrorShow = false;
                            lblMessage.Text = clsMessages.RecruitmentMessages.GetJobExpiryDateErrors();
                            return 1;
                        }
                        else
                        {
                            return 0;
                        }

                    }
                    else
                    {
                        return 0;
                    }

                }
                else
                {
                    cboAddinfo.SelectedValue = "VACCLOSEDATE";
                    txtvalue.Text = "2018-07-25";
                    lblMessage.Text = clsMessages.RecruitmentMessages.GetAdOpendatences();
                    Lookup.ErrorShow = false;
                    return 1;
                }
            }
            else
            {

                return 0;
            }
        }

    }
    #endregion

    /// <summary>
    /// For the first checked vacancy, it adds a "Reject" workflow-history entry with the literal 7,
    /// the user id, the reject remarks and Vacancy_WFID. The returned status 4, 2 or 3 picks the
    /// message, and any other value leaves it empty. The email handler runs whenever the repeater
    /// has rows, and sends only if CheckData finds a checked row.
    /// </summary>
    protected void btnRejectPopup_Click(object sender, EventArgs e)
    {
        string strMsg = "";
        if (rptVacancySummary.Items.Count > 0)
        {
            foreach (RepeaterItem ri in rptVacancySummary.Items)
            {
                CheckBox chkDelete = (CheckBox)ri.FindControl("chkDelete");
                HiddenField hfVacCode = (HiddenField)ri.FindControl("hfVacCode");
                if (chkDelete.Checked == true)
                {
                    int intStatus = WorkFlowDB.AddtoWorkflowHistory(hfVacCode.Value, 7, "Reject", Convert.ToInt32(Session["sp_userid"]), 
                        txtRemarksReject.Text , WorkFlowDB.Vacancy_WFID);
                    if (intStatus == 4)
                        strMsg = "Rejected Successfully with counter reason";
                    if (intStatus == 2)
                        strMsg = "ReMarks is Required";
                    if (intStatus == 3)
                        strMsg = "Vacancy is Rejected / Added Counter Reason";
                    break;
                }
            }
            btnEmail_Click(sender, e);
        }

        // DisplayMessage is called even when strMsg is still empty, for example when no row was
        // checked.
        LoadReport();
        DisplayMessage(strMsg);
        
    }

    #region CheckSelection
    /// <summary>
    /// Clears all three popup message labels, returns 1 at the first checked row, and otherwise
    /// shows a prompt and returns 0.
    /// </summary>
    protected int CheckVacSelection()
    {
        lblMessage.Text = lblMessage1.Text = lblMessage2.Text = "";
        if (rptVacancySummary.Items.Count > 0)
        {
            foreach (RepeaterItem ri in rptVacancySummary.Items)
            {
                CheckBox chkDelete = (CheckBox)ri.FindControl("chkDelete");
                if (chkDelete.Checked == true)
                {
                    return 1;
                }
            }
        }
        DisplayMessage("Please select the Vacancy");
        return 0;
    }
    #endregion
    /// <summary>
    /// Closing the reject popup reopens the workflow-history popup.
    /// </summary>
    protected void btnRejectPopupCancel_Click(object sender, EventArgs e)
    {
        mpeVacRemarksReject.Hide();
        mdlWorkFlowHistory.Show();
    }
    /// <summary>
    /// Stores the new page index before rebinding, so the grid shows the requested page.
    /// </summary>
    protected void gvWorkflowHistory_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        gvWorkflowHistory.PageIndex = e.NewPageIndex;
        populateEmployeeHistoryDetails();
    }

    #region GLOBAL VARIABLES
    /// <summary>
    /// Incremented in PopulateEmail for every request row; as an instance field it starts at 0 for
    /// each request.
    /// </summary>
    public int bytNo = 0;
    #endregion

    /// <summary>
    /// Refills five employee combos from HR_Employee for the selected team. Each is limited to
    /// current employees with a login and a code starting with CE who belong to the team under one
    /// IndustryTeamType value: 4, 6, 1, 5 and 2 in order. Single quotes in the team id are doubled
    /// before the id goes into the filter text.
    /// </summary>
    protected void cboRecruitmentTeam_SelectedIndexChanged(object sender, EventArgs e)
    {
        string strTeamID = cboRecruitmentTeam.SelectedValue.Replace("'", "''");
        Lookup.FillLookupCombo(cboGM, "HR_Employee", "EmpName", "EmpCode", "Select a value from the list", 1, "EmpLoginID", "EmpLoginID is not null and EmpCode like 'CE%' and EmpStatus='Current' and EmpID in (Select EmpID from Recr_IndustryTeam where IndustryTeamID='" + strTeamID + "' and IndustryTeamType='4')");
        Lookup.FillLookupCombo(cboOC, "HR_Employee", "EmpName", "EmpCode", "Select a value from the list", 1, "EmpLoginID", "EmpLoginID is not null and EmpCode like 'CE%' and EmpStatus='Current' and EmpID in (Select EmpID from Recr_IndustryTeam where IndustryTeamID='" + strTeamID + "' and IndustryTeamType='6')");
        Lookup.FillLookupCombo(cboRecruiter, "HR_Employee", "EmpName", "EmpCode", "Select a value from the list", 1, "EmpLoginID", "EmpLoginID is not null and EmpCode like 'CE%' and EmpStatus='Current' and EmpID in (Select EmpID from Recr_IndustryTeam where IndustryTeamID='" + strTeamID + "' and IndustryTeamType='1')");
        Lookup.FillLookupCombo(cboTeamLeader, "HR_Employee", "EmpName", "EmpCode", "Select a value from the list", 1, "EmpLoginID", "EmpLoginID is not null and EmpCode like 'CE%' and EmpStatus='Current' and EmpID in (Select EmpID from Recr_IndustryTeam where IndustryTeamID='" + strTeamID + "' and IndustryTeamType='5')");
        Lookup.FillLookupCombo(cboSourcer, "HR_Employee", "EmpName", "EmpCode", "Select a value from the list", 1, "EmpLoginID", "EmpLoginID is not null and EmpCode like 'CE%' and EmpStatus='Current' and EmpID in (Select EmpID from Recr_IndustryTeam where IndustryTeamID='" + strTeamID + "' and IndustryTeamType='2')");
    }


    #region cboCopyVacancyCountry_SelectedIndexChanged - Copy Vacancy
    /// <summary>
    /// Refills the client combo with the industries of the chosen country, doubling single quotes
    /// in the country id. populatecopyVacancy also calls it directly with null arguments after it
    /// sets the country.
    /// </summary>
    protected void cboCopyVacancyCountry_SelectedIndexChanged(object sender, EventArgs e)
    {
        Lookup.FillLookupCombo(cboCopyVacanyClient, "Recruitment_Industry", "IndustryName", "IndustryCode", "Select a value from the list", 1, "IndusTypeID", " CountryID='" + cboCopyVacancyCountry.SelectedValue.Replace("'", "''") + "' ");
    }
    #endregion
    #region btnOkCopyVacancy_Click - Copy Vacancy
    /// <summary>
    /// Runs the vgVac validators and proceeds only if the page is valid. It copies the vacancy in
    /// hfVacCode1 with the popup's name, title, country and client. A nonzero result counts as
    /// success: the new code is read from objrecr_Vacancy.VacCode, shown, and the email handler
    /// runs before the popup closes. A zero result leaves the popup as it is with no message.
    /// </summary>
    protected void btnOkCopyVacancy_Click(object sender, EventArgs e)
    {
        int intRes;
        this.Validate("vgVac");
        if (Page.IsValid == true)
        {
            recr_Vacancy objrecr_Vacancy = new recr_Vacancy();
            intRes = objrecr_Vacancy.fnCopyVacancy(hfVacCode1.Value, txtCloseBy1.Text, txtCopyJobPositionTitle.Text, cboCopyVacancyCountry.SelectedValue, cboCopyVacanyClient.SelectedValue, Convert.ToInt32(Session["sp_userid"]), Convert.ToInt32( hfPGID.Value));
            if (intRes != 0)
            {
                hfCopyVacCode.Value = objrecr_Vacancy.VacCode;
                lblCopyVacanyCode.Text = "Copied Vacancy Code: " + objrecr_Vacancy.VacCode;
                btnEmail_Click(sender, e);
                DisplayMessage("Vacancy Copied Success fully. New Copied Vacany Code:" + objrecr_Vacancy.VacCode);
                mdlcopyvancpopup.Hide();
                
            }
        }
    }
    #endregion
    #region btnCloseCopyVacancy_Click - Copy Vacancy
    protected void btnCloseCopyVacancy_Click(object sender, EventArgs e)
    {
        mdlcopyvancpopup.Hide();
    }
    #endregion
    #region populateCopyVacanyDetails - Copy Vacancy
    /// <summary>
    /// Loads the source vacancy through the table adapter and prefills the copy popup from the
    /// first row; a null or empty table leaves the form unchanged. The country list is filled
    /// before its value is set. The client list is refilled for that country before VacIndustry is
    /// selected, because the client options depend on the country.
    /// </summary>
    protected void populatecopyVacancy(string VacCode)
    {
        Recruitment_Req_Exch_DSTableAdapters.Get_Vacancy_DetailsTableAdapter objreqvacancy = new Recruitment_Req_Exch_DSTableAdapters.Get_Vacancy_DetailsTableAdapter();
        DataTable dt = new DataTable();
        dt = objreqvacancy.GetDataBy(VacCode);
        if(dt!=null)
        if(dt.Rows.Count>0)
        {
            DataRow dr = dt.Rows[0];
            if (dr["VacCountryID"] != null)
            {
                Lookup.FillLookupCombo(cboCopyVacancyCountry, "Common_Country", "Name", "CountryID", "Select a value from the list");
                cboCopyVacancyCountry.SelectedValue = dr["VacCountryID"].ToString();
                cboCopyVacancyCountry_SelectedIndexChanged(null, null);
            }
            if (dr["VacIndustry"]!= null)
            {
                cboCopyVacanyClient.SelectedValue = dr["VacIndustry"].ToString();
            }
            txtCopyJobPositionTitle.Text = dr["VacPositionTitle"].ToString();
            // The name field is Title followed directly by VacName with no separator. The same
            // text is kept in the hidden txtCloseBy1Hide.
            txtCloseBy1.Text = dr["Title"] + dr["VacName"].ToString();
            txtCloseBy1Hide.Value = dr["Title"] + dr["VacName"].ToString();
        }
    }
    #endregion
    #region View History
    /// <summary>
    /// Finds the clicked button's grid row and reads its hfRemarks and hfEmpSeqHNos fields.
    /// </summary>
    protected void imgbtnShowRemarks_Click(object sender, EventArgs e)
    {
        ImageButton imgBtn = (ImageButton)sender;
        GridViewRow gvr = (GridViewRow)imgBtn.NamingContainer;
        int index = gvr.RowIndex;
        HiddenField hfRemarks = (HiddenField)gvr.FindControl("hfRemarks");
        HiddenField EmpSeqHNos = (HiddenField)gvr.FindControl("hfEmpSeqHNos");
    }
    #endregion

    /// <summary>
    /// When the dates pass CheckVacDates and bytModeadd is 1, it saves two additional-info rows for
    /// cboVacCode, VACOPENDATE and VACCLOSEDATE. Each value is rewritten by foramtDate. On a date
    /// failure, a general message is displayed in addition to the one that CheckVacDates put in
    /// lblMessage.
    /// </summary>
    protected void txtJobAdExpiryDate_TextChanged(object sender, EventArgs e)
    {
        if (CheckVacDates() == 0)
        {
            if (bytModeadd == 1)
            {
                recr_VacancyAddInfoBLL objrecr_VacancyAddInfo = new recr_VacancyAddInfoBLL();
                objrecr_VacancyAddInfo.VacCode = cboVacCode.SelectedValue;
                objrecr_VacancyAddInfo.VacAIID = "VACOPENDATE";
                objrecr_VacancyAddInfo.VacAIValue = foramtDate(txtJobAdOpenDate.Text.ToString());
                objrecr_VacancyAddInfo.UserID = Convert.ToInt16(Session["sp_userid"]);
                objrecr_VacancyAddInfo.FROMLOCID = Convert.ToInt16(Session["sp_FromLocID"]);
                objrecr_VacancyAddInfo.PGID = int.Parse(hfPGID.Value);
                int intRes = Recr_VacancyAddInfoBAL.SaveVacancyAddInfo(objrecr_VacancyAddInfo);

                // The same object is reused for the second save, and only the key and value change
                // between the two calls.
                objrecr_VacancyAddInfo.VacAIID = "VACCLOSEDATE";
                objrecr_VacancyAddInfo.VacAIValue = foramtDate(txtJobAdExpiryDate.Text.ToString());
                intRes = Recr_VacancyAddInfoBAL.SaveVacancyAddInfo(objrecr_VacancyAddInfo);
            }
        }
        else
        {
            DisplayMessage("Job ad start date should be less than end date and date should be not expired");
        }
    }

    /// <summary>
    /// Parses the text with the current culture and returns it as four-digit year, two-digit month
    /// and two-digit day joined by hyphens. DateTime.Parse throws a FormatException on empty or
    /// unparsable text.
    /// </summary>
    public string foramtDate(string strDate)
    {
        var strDate1 = DateTime.Parse(strDate);
        var strDate2 = strDate1.ToString("yyyy-MM-dd");
        return strDate2;
    }
}
