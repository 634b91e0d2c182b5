/*
 * Code-behind for an employee-details edit page: it lists requests in GridView1, opens an entry
 * form per detail type, and lays out the grid. GridView1_RowDataBound renames and hides header
 * cells by column name, then lays out data rows by fixed cell positions, formatting dates and
 * times and turning status codes into words. Which layout applies depends on cboModule ("777" or
 * not) and on the hidden field hdnCallfrm. btnAdd_Click uses hdnMenuId to pick a MultiView view.
 * It clears every input through EmptyFill and, for three of the forms, shows or hides extra rows
 * through SetGCCFamDetailsSetup.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineCommon;
using BridaFen;

public partial class UpdateEmpDetails : System.Web.UI.Page
{
    #region GridView Events

    /// <summary>
    /// Runs for every row GridView1 binds. Header rows are handled by matching the cell text, which
    /// is the bound column name, in lower case. Data rows are handled by fixed cell indexes, so the
    /// layout depends on the column order of the bound query and differs between the "777" module
    /// and all other modules.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // The search-field list is only built when it is empty. Once it holds items, later
            // header binds leave it alone.
            if (cboFields.Items.Count == 0)
            {
                // Each recognised column is inserted at index 0, so the list ends up in reverse
                // column order. Columns Emp_t_Code then Emp_Name give "Employee Name" first, then
                // "Employee Code".
                for (int i = 0; i <= e.Row.Cells.Count - 1; i++)
                {
                    switch (e.Row.Cells[i].Text.ToLower())
                    {
                        case "emp_t_code":
                            // Insert(int, string) creates an item whose value equals its caption,
                            // so the value is overwritten straight after with the column name the
                            // search needs.
                            cboFields.Items.Insert(0, "Employee Code");
                            cboFields.Items[0].Value = "Emp_t_Code";
                            break;
                        case "emp_name":
                            cboFields.Items.Insert(0, "Employee Name");
                            cboFields.Items[0].Value = "Emp_Name";
                            break;
                        case "reqdate":
                            cboFields.Items.Insert(0, "Req. Date");
                            cboFields.Items[0].Value = "ReqDate";
                            break;
                        case "approvedt":
                            cboFields.Items.Insert(0, "Approve Date");
                            cboFields.Items[0].Value = "ApproveDt";
                            break;
                        case "approverremark":
                            cboFields.Items.Insert(0, General.HODCaption + " Remark");
                            cboFields.Items[0].Value = "ApproverRemark";
                            break;
                        case "appstatus":
                            cboFields.Items.Insert(0, "Status");
                            cboFields.Items[0].Value = "AppStatus";
                            break;
                        case "aprdate":
                            cboFields.Items.Insert(0, "Approve Date");
                            cboFields.Items[0].Value = "AprDate";
                            break;
                        case "menu_title":
                            cboFields.Items.Insert(0, "Module");
                            cboFields.Items[0].Value = "menu_title";
                            break;
                        default:
                            break;
                    }
                }
            }
            // For module "777" the first two columns are narrowed and header cells 2 and 3 are
            // hidden. Other modules keep all four narrow columns unless the page was opened in
            // approval mode ("appr").
            if (cboModule.SelectedValue == "777")
            {
                e.Row.Cells[0].Width = 5;
                e.Row.Cells[1].Width = 5;
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[3].Visible = false;
            }
            else
            {
                e.Row.Cells[0].Width = 5;
                e.Row.Cells[1].Width = 5;
                e.Row.Cells[2].Width = 5;
                e.Row.Cells[3].Width = 5;
                if (hdnCallfrm.Value == "appr")
                {
                    e.Row.Cells[2].Visible = false;
                    e.Row.Cells[3].Visible = false;
                }
            }
            // A second pass over every header cell hides key and helper columns and gives the
            // shown ones captions and widths. Several column names share a caption; for example
            // approvedt, approvedate and aprdate all read "Approve Date".
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "requestid":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "reqid":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "emp_code":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "emp_name":
                        e.Row.Cells[i].Text = "Employee Name";
                        e.Row.Cells[i].Width = 175;
                        break;
                    case "emp_t_code":
                        e.Row.Cells[i].Text = "Employee Code";
                        e.Row.Cells[i].Width = 100;
                        break;
                    case "menuid":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "reqdate":
                        // In approval mode an empty span with a data attribute is appended to the
                        // caption. It adds no visible text.
                        e.Row.Cells[i].Text = "Req. Date" + (hdnCallfrm.Value == "appr" ? "<span data-newfeature='407_334_175'></span>" : "");
                        e.Row.Cells[i].Width = 80;
                        break;
                    case "reqtime":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "approvedt":
                        e.Row.Cells[i].Text = "Approve Date";
                        e.Row.Cells[i].Width = 80;
                        break;
                    case "approvedate":
                        e.Row.Cells[i].Text = "Approve Date";
                        e.Row.Cells[i].Width = 80;
                        break;
                    case "appstatus":
                        e.Row.Cells[i].Text = "Status";
                        e.Row.Cells[i].Width = 90;
                        break;
                    case "approveflag":
                        e.Row.Cells[i].Text = "Status";
                        e.Row.Cells[i].Width = 60;
                        break;
                    case "remark":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "approverremark":
                        // This cell is made visible again explicitly and gets the configurable
                        // approver caption, General.HODCaption, in front of "Remark".
                        e.Row.Cells[i].Visible = true;
                        e.Row.Cells[i].Text = General.HODCaption + " Remark";
                        e.Row.Cells[i].Width = 100;
                        break;
                    case "menu_title":
                        e.Row.Cells[i].Text = "Module";
                        e.Row.Cells[i].Visible = true;
                        break;
                    case "fromfy":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "aprdate":
                        e.Row.Cells[i].Text = "Approve Date";
                        e.Row.Cells[i].Width = 80;
                        break;
                    case "recordstatus":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "br_code":
                        e.Row.Cells[i].Text = "Branch";
                        break;
                    case "dept":
                        e.Row.Cells[i].Text = "Department";
                        break;
                    default:
                        break;
                }
            }
        }
        // Data-row layout has to match the header layout above cell by cell, or captions and
        // values drift apart.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (cboModule.SelectedValue == "777")
            {
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[3].Visible = false;
                // Cells 4 and 8 are only date-formatted when they hold a value. An empty bound
                // field renders as "&nbsp;", and that text must not reach FormatDate.
                if (e.Row.Cells[4].Text != "&nbsp;") { e.Row.Cells[4].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[4].Text, 6); }
                if (e.Row.Cells[8].Text != "&nbsp;") { e.Row.Cells[8].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[8].Text, 6); }
                // In the "777" layout only a rejected row ("R") has its first cell disabled. An
                // approved row stays enabled.
                if (e.Row.Cells[7].Text == "A") { e.Row.Cells[7].Text = "Approved"; }
                else if (e.Row.Cells[7].Text == "R") { e.Row.Cells[7].Text = "Rejected"; e.Row.Cells[0].Enabled = false; }
            }
            else
            {
                // Cells 2, 3, 6, 9 and 12 are hidden for every non-"777" row, whatever the value
                // of hdnCallfrm.
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[3].Visible = false;
                e.Row.Cells[6].Visible = false;
                e.Row.Cells[12].Visible = false;
                e.Row.Cells[9].Visible = false;
                if (hdnCallfrm.Value == "appr")
                {
                    e.Row.Cells[2].Visible = false;
                    e.Row.Cells[3].Visible = false;
                }
                // The time has to be read from cell 8 into cell 9 before cell 8 is overwritten
                // with the formatted date, because the date-only text no longer carries the time.
                if (e.Row.Cells[8].Text != "&nbsp;")
                {
                    e.Row.Cells[9].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[8].Text, 106);
                    e.Row.Cells[8].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[8].Text, 6);
                    // "12:00 AM" is treated as no time given, so a midnight value shows the date
                    // alone. For example, a stored 14:30 value gives the date followed by the time
                    // returned by FormatTime.
                    if (e.Row.Cells[9].Text != "12:00 AM")
                    {
                        e.Row.Cells[8].Text = Convert.ToString(e.Row.Cells[8].Text + " " + e.Row.Cells[9].Text);
                    }
                }
                // Cell 10 follows the same date-plus-time rule, but it reformats the original text
                // for each part instead of using a spare cell.
                if (e.Row.Cells[10].Text != "&nbsp;")
                {
                    if (SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[10].Text, 106) != "12:00 AM")
                    {
                        e.Row.Cells[10].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[10].Text, 6) + " " + SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[10].Text, 106);
                    }
                    else
                    {
                        e.Row.Cells[10].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[10].Text, 6);
                    }
                }
                // The row is disabled before the code is replaced by a word. After the replacement
                // the cell reads "Approved" or "Rejected", and this test would no longer match.
                if (e.Row.Cells[11].Text == "A" || e.Row.Cells[11].Text == "R") { e.Row.Cells[0].Enabled = false; }
                if (e.Row.Cells[11].Text == "P") { e.Row.Cells[11].Text = "Pending"; }
                else if (e.Row.Cells[11].Text == "A") { e.Row.Cells[11].Text = "Approved"; }
                else if (e.Row.Cells[11].Text == "R") { e.Row.Cells[11].Text = "Rejected"; }
                // Module names from the data are expanded into full captions. Any other value is
                // shown as it is.
                if (e.Row.Cells[7].Text == "Family") { e.Row.Cells[7].Text = "Family Details"; }
                else if (e.Row.Cells[7].Text == "Nominee") { e.Row.Cells[7].Text = "Nominee Details"; }
                else if (e.Row.Cells[7].Text == "Qualification") { e.Row.Cells[7].Text = "Qualification Details"; }
                else if (e.Row.Cells[7].Text == "Prev.Experience") { e.Row.Cells[7].Text = "Previous Experience Details"; }
                
                // Cell 14 exists only when the bound data has more than fourteen columns, so it is
                // hidden only in that case.
                if (e.Row.Cells.Count > 14){
                    e.Row.Cells[14].Visible=false;
                }
            }
        }
    }
    #endregion

    /// <summary>
    /// Opens a blank entry form for the detail type in hdnMenuId. Each branch switches the
    /// MultiView, clears all inputs, shows the edit and save panels, and hides the list panel.
    /// </summary>
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        // Set to "0" before any branch runs, so even a menu id with no matching branch resets it.
        hdnSrNo.Value = "0";
        if (hdnMenuId.Value == "123")//Family Details New
        {
            MultiView1.ActiveViewIndex = 1;
            EmptyFill();
            fsFamilyDetails.Visible = true;
            pnlDetails.Visible = true;
            pnlSave.Visible = true;
            pnlView.Visible = false;
            // Family, nominee and qualification forms also apply the optional-row setup. The
            // skill, language and previous-experience branches do not call it.
            SetGCCFamDetailsSetup();
        }
        else if (hdnMenuId.Value == "246")//Nominee New
        {
            MultiView1.ActiveViewIndex = 2;
            EmptyFill();
            fsNominee.Visible = true;
            pnlNomineeList.Visible = false;
            pnlNomineeSave.Visible = true;
            pnlNomineeEdit.Visible = true;
            SetGCCFamDetailsSetup();
        }
        else if (hdnMenuId.Value == "247")//Skill New
        {
            MultiView1.ActiveViewIndex = 3;
            EmptyFill();
            fsSkill.Visible = true;
            pnlSkillEdit.Visible = true;
            pnlSkillSave.Visible = true;
            pnlSkillList.Visible = false;
        }
        else if (hdnMenuId.Value == "185")//Language New
        {
            MultiView1.ActiveViewIndex = 4;
            EmptyFill();
            fsEmpLangReq.Visible = true;
            pnlLangEdit.Visible = true;
            pnlLangSave.Visible = true;
            pnlLangList.Visible = false;
        }
        else if (hdnMenuId.Value == "549")//Qualification Details New
        {
            MultiView1.ActiveViewIndex = 8;
            EmptyFill();
            fsQualiDetails.Visible = true;
            PnlQualiDetails.Visible = true;
            PnlQualiSave.Visible = true;
            PnlQualiList.Visible = false;
            SetGCCFamDetailsSetup();
        }
        else if (hdnMenuId.Value == "550")//Prev.Experience Details New
        {
            MultiView1.ActiveViewIndex = 9;
            EmptyFill();
            fsPrevExpDetails.Visible = true;
            PnlPrevExpDetails.Visible = true;
            PnlPrevExpSave.Visible = true;
            PnlPrevExplList.Visible = false;
        }
    }

    /// <summary>
    /// Sets up optional rows for the current form. Each row is first made visible again, so a row
    /// hidden on an earlier request comes back. It is then hidden when hdnIsGCCKeyActivated is "Y".
    /// A menu id other than 123, 246 or 549 changes nothing.
    /// </summary>
    private void SetGCCFamDetailsSetup()
    {
        if (hdnMenuId.Value == "123") //Family Details Setup
        {
            trAadhar.Visible = true;
            if (hdnIsGCCKeyActivated.Value == "Y")
            {
                trAadhar.Visible = false;
            }
            // When family details are not mandatory, every asterisk is removed from the emergency
            // and contact labels. Running this again has no further effect because the asterisks
            // are already gone.
            if (hdnNonMandFamDetails.Value == "Y")
            {
                lblEmergency.Text = lblEmergency.Text.Replace("*", "");
                lblContact.Text = lblContact.Text.Replace("*", "");
            }
        }
        else if (hdnMenuId.Value == "246") //Nominee Setup
        {
            trPfnAadharNo.Visible = true;
            trPFNPer.Visible = true;
            if (hdnIsGCCKeyActivated.Value == "Y")
            {
                trPfnAadharNo.Visible = false;
                trPFNPer.Visible = false;
            }
        }
        else if (hdnMenuId.Value == "549") //Qualification Setup
        {
            trGrade.Visible = true;
            trType.Visible = true;
            if (hdnIsGCCKeyActivated.Value == "Y")
            {
                trGrade.Visible = false;
                trType.Visible = false;
            }
        }
    }

    /// <summary>
    /// Returns to the family-details list: it switches to view 1, hides the detail and save panels,
    /// and reloads SqlDataSource2 with the family-member requests for hdnRequestId.
    /// </summary>
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 1;
        pnlDetails.Visible = false;
        pnlSave.Visible = false;
        pnlView.Visible = true;
        // EmpInfoEdit is built from the "Provider" session value, which Convert.ToString turns
        // into an empty string when it is missing.
        objEditReq = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
        objEditReq.getFamilyMemReq(ref SqlDataSource2, hdnRequestId.Value, false);
    }

    /// <summary>
    /// In approval mode the menu is hidden, so only the grid and forms are reachable.
    /// </summary>
    private void getLabel()
    {
        if (hdnCallfrm.Value == "appr")
        {
            Menu1.Visible = false;
        }
    }

    #region Employee Family Details - Edit Related

    /// <summary>
    /// Clears the inputs of every form on the page, not only the one being opened: family, nominee,
    /// skill, language, passport, driving licence, qualification, previous experience and Aadhaar.
    /// The emergency and gender lists are reset without a check.
    /// </summary>
    private void EmptyFill()
    {
        txtMemName.Text = "";
        txtDOB.Text = "";
        txtRelation.Text = "";
        txtBusiness.Text = "";
        txtAge.Text = "";
        txtContact.Text = "";
        ddlEmergency.SelectedIndex = 0;
        drpGender.SelectedIndex = 0;
        // Nominee
        txtPFNName.Text = "";
        txtPFNRelation.Text = "";
        txtPFNPer.Text = "";
        txtPFNDOB.Text = "";
        txtPFNAddress.Text = "";
        txtPFNGuardian.Text = "";
        txtPFNGuarAddress.Text = "";
        drpPFNStayingWith.SelectedIndex = 0;
        chkPFNIsMinor.Checked = false;
        txtPFNomineeAadhaarNo.Text = "";
        // Skill, competency and language lists are reset only when they already hold items, so a
        // list that was never filled is left untouched. The skill list is reset twice with the
        // same result.
        if (drpSkill.Items.Count > 0)
        {
            drpSkill.SelectedIndex = 0;
        }
        txtSKLExpYear.Text = "";
        if (drpSKLCompetency.Items.Count > 0)
        {
            drpSKLCompetency.SelectedIndex = 0;
        }
        if (drpSkill.Items.Count > 0)
        {
            drpSkill.SelectedIndex = 0;
        }
        if (drpLangFluency.Items.Count > 0)
        {
            drpLangFluency.SelectedIndex = 0;
        }
        if (drpLangCompetency.Items.Count > 0)
        {
            drpLangCompetency.SelectedIndex = 0;
        }
        
        txtPassportNumber.Text = "";
        txtPassIssueDate.Text = "";
        txtPassExpiryDate.Text = "";
        txtPassIssuePlace.Text = "";
        txtPassImmigrationStatus.Text = "";
        txtDrvNumber.Text = "";
        txtDrvIssueDate.Text = "";
        txtDrvExpiryDate.Text = "";
        chk2Wheeler.Checked = false;
        chk3Wheeler.Checked = false;
        chk4Wheeler.Checked = false;

        txtDrvVehicleDetails.Text = "";

        // Degree and university are cleared by value instead of by index, unlike the other lists
        // above.
        dpDegree.SelectedValue = "";
        dpUniv.SelectedValue = "";
        txtYear.Text = "";
        txtInstitute.Text = "";
        txtLocation.Text = "";
        txtGrade.Text = "";
        txtDuration.Text = "";
        txtSpecification.Text = "";
        txtCompName.Text = "";
        txtCompAddr1.Text = "";
        txtCompAddr2.Text = "";
        txtCompAddr3.Text = "";
        txtDesignation.Text = "";
        txtJoinDt.Text = "";
        txtLeftDt.Text = "";
        txtSalary.Text = "";

        txtAadharNo.Text = "";
    }
    #endregion
}
