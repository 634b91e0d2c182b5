/*
 * Code-behind for a page where a request row picked in GridView1 opens a detail view for one kind
 * of employee-detail change request, and a cancel button returns to the request list. The
 * selection handler reads the request's key values into hidden fields, which are posted back and
 * so persist across round trips. It then chooses a MultiView view from the module code, decides
 * from the row's status whether the accept/reject controls are usable, and asks an EmpInfoEdit
 * object to configure the SqlDataSource for that view. GridView2_RowDataBound formats the family
 * grid and reads Menu3.Enabled and hdnTempUpdate_RecordStatus, so these must be set before
 * GridView2 binds. btnCancelView_Click uses the status text written during that binding to decide
 * whether leaving is allowed.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class UpdateEmpDetails : System.Web.UI.Page
{
    /// <summary>
    /// Handles selection of a row in GridView1. It uses fixed cell positions in the selected row:
    /// cell 11 is the request status, cell 6 the module code and cell 7 the module name or, for
    /// module 777, the status. Branches are tried in order: module 777 from cboModule first, then
    /// the codes in hdnMenuId, and only then the "All" module-name fallback. When nothing matches,
    /// the active view stays unchanged, but the selection is still reset and labels refreshed.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The 777 module uses its own column layout, with the employee code in cell 2 and the
        // request id in cell 3, the reverse of the other modules.
        if (cboModule.SelectedValue == "777")
        {
            hdnRequestId.Value = GridView1.SelectedRow.Cells[3].Text;
            hdnEmpCode.Value = GridView1.SelectedRow.Cells[2].Text;
            // callFillPrevSalForm runs after both hidden fields are set, so it can read the
            // request id and employee code from them.
            callFillPrevSalForm();

            // Only a "Rejected" status turns off the reject button and hides the remark box and
            // its label here. The accept control is not touched in this branch, and cell 7 is
            // trimmed because padding around the text would otherwise prevent the match.
            if (GridView1.SelectedRow.Cells[7].Text.Trim() == "Rejected")
            {
                btnPrevSalDetReject.Enabled = false;
                txtPrevSalDetAppRemark.Visible = false;
                lblPreSal.Visible = false;
            }
            else
            {
                btnPrevSalDetReject.Enabled = true;
                txtPrevSalDetAppRemark.Visible = true;
                lblPreSal.Visible = true;
            }
            MultiView1.SetActiveView(vwPrevSal);
        }
        else
        {
            // For every module except 777, cell 2 holds the request id and cell 3 the employee
            // code. The request date and module code are stored too, so later postbacks still know
            // which request is open.
            string strRequestId = GridView1.SelectedRow.Cells[2].Text;
            hdnRequestId.Value = strRequestId;
            hdnEmpCode.Value = GridView1.SelectedRow.Cells[3].Text;
            hdnReqDate.Value = GridView1.SelectedRow.Cells[8].Text;
            hdnMenuId.Value = GridView1.SelectedRow.Cells[6].Text;

            // A new EmpInfoEdit is built on each selection from the "Provider" session value.
            // Every loader call below goes through this instance.
            objEditReq = new BridaFen.EmpInfoEdit(System.Convert.ToString(Session["Provider"]));
            // Module 123 is the family-member view, and it is the only branch that binds its grid
            // explicitly. That binding comes after Menu3.Enabled and hdnTempUpdate_RecordStatus
            // are set, because GridView2_RowDataBound reads both while formatting rows.
            if (hdnMenuId.Value == "123")
            {
                fsFamilyDetails.Visible = false;
                pnlDetails.Visible = false;
                pnlSave.Visible = false;
                pnlView.Visible = true;
                // In these module branches, a request counts as closed only when its status is
                // exactly "Approved" or "Rejected". Any other status text leaves accept, reject,
                // the edit menu and the remark box enabled.
                if (GridView1.SelectedRow.Cells[11].Text == "Approved" || GridView1.SelectedRow.Cells[11].Text == "Rejected")
                {
                    Menu3.Enabled = false;
                    btnAccept1.Enabled = false;
                    btnReject1.Enabled = false;
                    lblfamily.Visible = false;
                    txtAprvRemark.Visible = false;
                }
                else
                {
                    Menu3.Enabled = true;
                    btnAccept1.Enabled = true;
                    btnReject1.Enabled = true;
                    lblfamily.Visible = true;
                    txtAprvRemark.Visible = true;
                }
                // When the page is opened from the approval side (hdnCallfrm "appr"), the edit
                // menu is hidden whatever the request status.
                if (hdnCallfrm.Value == "appr")
                {
                    Menu3.Visible = false;
                }
                else
                {
                    Menu3.Visible = true;
                }
                // The record-status code from cell 14 is kept decoded and trimmed. A blank value
                // makes GridView2_RowDataBound hide the Record Status column, and "NW" turns on
                // the unchanged-records check in btnCancelView_Click.
                hdnTempUpdate_RecordStatus.Value = SpineCommon.GlobalFunctions.HtmlDecode(GridView1.SelectedRow.Cells[14].Text).Trim();
                // The loader receives the data source by ref so it can set up the query for this
                // request id. DataBind then pulls the rows into GridView2.
                objEditReq.getFamilyMemReq(ref SqlDataSource2, strRequestId, false);
                GridView2.DataBind();
                MultiView1.ActiveViewIndex = 1;
            }
            else if (hdnMenuId.Value == "246")
            {
                fsNominee.Visible = false;
                pnlNomineeEdit.Visible = false;
                pnlNomineeSave.Visible = false;
                pnlNomineeList.Visible = true;

                // The nominee branch applies the same closed-status rule as the family branch,
                // using the PF-nominee buttons and remark box.
                if (GridView1.SelectedRow.Cells[11].Text == "Approved" || GridView1.SelectedRow.Cells[11].Text == "Rejected")
                {
                    mnuNominee.Enabled = false;
                    btnPFNAccept.Enabled = false;
                    btnPFNReject.Enabled = false;
                    lblPfn.Visible = false;
                    txtPFNAppRemark.Visible = false;
                }
                else
                {
                    mnuNominee.Enabled = true;
                    btnPFNAccept.Enabled = true;
                    btnPFNReject.Enabled = true;
                    lblPfn.Visible = true;
                    txtPFNAppRemark.Visible = true;
                }
                if (hdnCallfrm.Value == "appr")
                {
                    mnuNominee.Visible = false;
                }
                else
                {
                    mnuNominee.Visible = true;
                }
                // This second check overrides the menu visibility set just above for non-approval
                // callers. Example: with hdnCallfrm empty and status "Approved", the menu is first
                // made visible and then hidden here, so it stays visible only when the caller is
                // not "appr" and the request is still open.
                if (hdnCallfrm.Value != "appr")
                {
                    if (GridView1.SelectedRow.Cells[11].Text == "Approved" || GridView1.SelectedRow.Cells[11].Text == "Rejected")
                    {
                        mnuNominee.Visible = false;
                    }
                    else
                    {
                        mnuNominee.Visible = true;
                    }
                }
                // The nominee grid is not bound explicitly here. Only its data source is
                // configured for the request id before view 2 is shown.
                objEditReq.getPFNomineeReq(ref SqlDataSource3, strRequestId);
                MultiView1.ActiveViewIndex = 2;
            }
            else if (hdnMenuId.Value == "247")
            {
                fsSkill.Visible = false;
                pnlSkillEdit.Visible = false;
                pnlSkillSave.Visible = false;
                pnlSkillList.Visible = true;
                // The skills branch follows the same pattern: it closes the controls for Approved
                // or Rejected, then sets menu visibility by caller and, for non-approval callers,
                // by status again.
                if (GridView1.SelectedRow.Cells[11].Text == "Approved" || GridView1.SelectedRow.Cells[11].Text == "Rejected")
                {
                    mnuSkill.Enabled = false;
                    btnSKLAccept.Enabled = false;
                    btnSKLReject.Enabled = false;
                    lblSKL.Visible = false;
                    txtSKLAppRemark.Visible = false;
                }
                else
                {
                    mnuSkill.Enabled = true;

                    btnSKLAccept.Enabled = true;
                    btnSKLReject.Enabled = true;
                    lblSKL.Visible = true;
                    txtSKLAppRemark.Visible = true;
                }
                if (hdnCallfrm.Value == "appr")
                {
                    mnuSkill.Visible = false;
                }
                else
                {
                    mnuSkill.Visible = true;
                }
                if (hdnCallfrm.Value != "appr")
                {
                    if (GridView1.SelectedRow.Cells[11].Text == "Approved" || GridView1.SelectedRow.Cells[11].Text == "Rejected")
                    {
                        mnuSkill.Visible = false;
                    }
                    else
                    {
                        mnuSkill.Visible = true;
                    }
                }
                objEditReq.getEmpSkillReq(ref SqlDataSource4, strRequestId);
                MultiView1.ActiveViewIndex = 3;
            }
            else if (hdnMenuId.Value == "185")
            {
                // The language view index is set here and again after the data source is
                // configured, so view 4 is active either way.
                MultiView1.ActiveViewIndex = 4;
                fsEmpLangReq.Visible = false;
                pnlLangEdit.Visible = false;
                pnlLangSave.Visible = false;
                pnlLangList.Visible = true;
                if (GridView1.SelectedRow.Cells[11].Text == "Approved" || GridView1.SelectedRow.Cells[11].Text == "Rejected")
                {
                    mnuLang.Enabled = false;
                    btnLangAccept.Enabled = false;
                    btnLangReject.Enabled = false;
                    lblLang.Visible = false;
                    txtLangAppRemark.Visible = false;
                }
                else
                {
                    mnuLang.Enabled = true;
                    btnLangAccept.Enabled = true;
                    btnLangReject.Enabled = true;
                    lblLang.Visible = true;
                    txtLangAppRemark.Visible = true;
                }

                if (hdnCallfrm.Value == "appr")
                {
                    mnuLang.Visible = false;
                }
                else
                {
                    mnuLang.Visible = true;
                }
                // As in the nominee and skill branches, a non-approval caller sees the language
                // menu only while the request is neither Approved nor Rejected.
                if (hdnCallfrm.Value != "appr")
                {
                    if (GridView1.SelectedRow.Cells[11].Text == "Approved" || GridView1.SelectedRow.Cells[11].Text == "Rejected")
                    {
                        mnuLang.Visible = false;
                    }
                    else
                    {
                        mnuLang.Visible = true;
                    }
                }
                objEditReq.getEmpLangReq(ref SqlDataSource5, strRequestId);
                MultiView1.ActiveViewIndex = 4;
            }
            else if (hdnMenuId.Value == "184")
            {
                fsPassportDetails.Visible = false;
                pnlPassEdit.Visible = false;
                pnlPassSave.Visible = false;
                pnlPassList.Visible = true;
                if (GridView1.SelectedRow.Cells[11].Text == "Approved" || GridView1.SelectedRow.Cells[11].Text == "Rejected")
                {
                    mnuPass.Enabled = false;
                    btnPassAccept.Enabled = false;
                    btnPassReject.Enabled = false;
                    lblPass.Visible = false;
                    txtPassAppRemark.Visible = false;
                }
                else
                {
                    mnuPass.Enabled = true;
                    btnPassAccept.Enabled = true;
                    btnPassReject.Enabled = true;
                    lblPass.Visible = true;
                    txtPassAppRemark.Visible = true;
                }

                // In the passport branch, menu visibility depends only on the caller, with no
                // second status check.
                if (hdnCallfrm.Value == "appr")
                {
                    mnuPass.Visible = false;
                }
                else
                {
                    mnuPass.Visible = true;
                }
                objEditReq.getPassportDetailsReq(ref SqlDataSource6, strRequestId);
                MultiView1.ActiveViewIndex = 5;
            }
            else if (hdnMenuId.Value == "244")
            {
                // Driving-licence requests use the same list-first layout: the edit fieldset and
                // panels are hidden and only the list panel is shown until the user acts.
                fsDrivingLicenseDetails.Visible = false;
                pnlDrvEdit.Visible = false;
                pnlDrvSave.Visible = false;
                pnlDrvList.Visible = true;
                if (GridView1.SelectedRow.Cells[11].Text == "Approved" || GridView1.SelectedRow.Cells[11].Text == "Rejected")
                {
                    mnuDrv.Enabled = false;
                    btnDrvAccept.Enabled = false;
                    btnDrvReject.Enabled = false;
                    lblDrv.Visible = false;
                    txtDrvAppRemark.Visible = false;
                }
                else
                {
                    mnuDrv.Enabled = true;
                    btnDrvAccept.Enabled = true;
                    btnDrvReject.Enabled = true;
                    lblDrv.Visible = true;
                    txtDrvAppRemark.Visible = true;
                }

                if (hdnCallfrm.Value == "appr")
                {
                    mnuDrv.Visible = false;
                }
                else
                {
                    mnuDrv.Visible = true;
                }
                objEditReq.getDrivingLicenseDetailsReq(ref SqlDataSource7, strRequestId);
                MultiView1.ActiveViewIndex = 6;
            }
            else if (hdnMenuId.Value == "549")
            { //Qualification Details
                // The qualification branch shows view 8, so view index 7 is not reached from this
                // handler.
                fsQualiDetails.Visible = false;
                PnlQualiDetails.Visible = false;
                PnlQualiSave.Visible = false;
                PnlQualiList.Visible = true;
                if (GridView1.SelectedRow.Cells[11].Text == "Approved" || GridView1.SelectedRow.Cells[11].Text == "Rejected")
                {
                    MenuQualiDetails.Enabled = false;
                    btnQualiAccept.Enabled = false;
                    btnQualiReject.Enabled = false;
                    lblQuali.Visible = false;
                    txtQualiAppRemark.Visible = false;
                }
                else
                {
                    MenuQualiDetails.Enabled = true;
                    btnQualiAccept.Enabled = true;
                    btnQualiReject.Enabled = true;
                    lblQuali.Visible = true;
                    txtQualiAppRemark.Visible = true;
                }
                if (hdnCallfrm.Value == "appr")
                {
                    MenuQualiDetails.Visible = false;
                }
                else
                {
                    MenuQualiDetails.Visible = true;
                }

                if (hdnCallfrm.Value != "appr")
                {
                    if (GridView1.SelectedRow.Cells[11].Text == "Approved" || GridView1.SelectedRow.Cells[11].Text == "Rejected")
                    {
                        MenuQualiDetails.Visible = false;
                    }
                    else
                    {
                        MenuQualiDetails.Visible = true;
                    }
                }
                // The qualification data source is configured for the request id before the view
                // switches to index 8.
                objEditReq.getQualificationReq(ref SqlDataSource8, strRequestId);
                MultiView1.ActiveViewIndex = 8;
            }
            else if (hdnMenuId.Value == "550")
            {//Previous Experience Details
                // The previous-experience branch sets menu visibility from the caller alone, like
                // the passport and driving-licence branches.
                fsPrevExpDetails.Visible = false;
                PnlPrevExpDetails.Visible = false;
                PnlPrevExpSave.Visible = false;
                PnlPrevExplList.Visible = true;
                if (GridView1.SelectedRow.Cells[11].Text == "Approved" || GridView1.SelectedRow.Cells[11].Text == "Rejected")
                {
                    MenuPrevExpDetails.Enabled = false;
                    btnPrevExpAccept.Enabled = false;
                    btnPrevExpReject.Enabled = false;
                    lblPreExp.Visible = false;
                    txtPrevExpAppRemark.Visible = false;
                }
                else
                {
                    MenuPrevExpDetails.Enabled = true;
                    btnPrevExpAccept.Enabled = true;
                    btnPrevExpReject.Enabled = true;
                    lblPreExp.Visible = true;
                    txtPrevExpAppRemark.Visible = true;
                }
                if (hdnCallfrm.Value == "appr")
                {
                    MenuPrevExpDetails.Visible = false;
                }
                else
                {
                    MenuPrevExpDetails.Visible = true;
                }
                objEditReq.getPrev_ExpReq(ref SqlDataSource9, strRequestId);
                MultiView1.ActiveViewIndex = 9;
            }
            else if (cboModule.SelectedItem.Text == "All")
            {
                // Reached only when the module code in cell 6 matched none of the codes above and
                // "All" is chosen in cboModule. In that case the module name in cell 7 picks the
                // view. Each case stores in hdnModuleName the same code the dedicated branch
                // matches in hdnMenuId.
                if (GridView1.SelectedRow.Cells[7].Text == "Nominee")
                {
                    fsNominee.Visible = false;
                    pnlNomineeEdit.Visible = false;
                    pnlNomineeSave.Visible = false;
                    pnlNomineeList.Visible = true;
                    hdnModuleName.Value = "246";
                    if (hdnCallfrm.Value == "appr")
                    {
                        mnuNominee.Visible = false;
                    }
                    else
                    {
                        mnuNominee.Visible = true;
                    }
                    objEditReq.getPFNomineeReq(ref SqlDataSource3, strRequestId);
                    // Under "All" the rule is stricter than in the dedicated branches: the
                    // controls are usable only when the status is exactly "Pending". Example: a
                    // status that is none of "Pending", "Approved" or "Rejected" leaves them
                    // disabled here but enabled in the dedicated branch.
                    if (GridView1.SelectedRow.Cells[11].Text == "Pending")
                    {
                        btnPFNAccept.Enabled = true;
                        btnPFNReject.Enabled = true;
                        txtPFNAppRemark.Visible = true;
                        lblPfn.Visible = true;
                    }
                    else
                    {
                        btnPFNAccept.Enabled = false;
                        btnPFNReject.Enabled = false;
                        txtPFNAppRemark.Visible = false;
                        lblPfn.Visible = false;
                    }
                    MultiView1.ActiveViewIndex = 2;
                }
                else if (GridView1.SelectedRow.Cells[7].Text == "Family")
                {
                    // This family case sets Menu3.Visible but not Menu3.Enabled, and it does not
                    // set hdnTempUpdate_RecordStatus. GridView2_RowDataBound therefore sees
                    // whatever values those had from an earlier request.
                    fsFamilyDetails.Visible = false;
                    pnlDetails.Visible = false;
                    pnlSave.Visible = false;
                    pnlView.Visible = true;
                    hdnModuleName.Value = "123";
                    if (hdnCallfrm.Value == "appr")
                    {
                        Menu3.Visible = false;
                    }
                    else
                    {
                        Menu3.Visible = true;
                    }
                    // The family loader is called with the same false flag as in the dedicated
                    // family branch, and GridView2 is not re-bound explicitly here.
                    objEditReq.getFamilyMemReq(ref SqlDataSource2, strRequestId, false);
                    if (GridView1.SelectedRow.Cells[11].Text == "Pending")
                    {
                        btnAccept1.Enabled = true;
                        btnReject1.Enabled = true;
                        lblfamily.Visible = true;
                        txtAprvRemark.Visible = true;
                    }
                    else
                    {
                        btnAccept1.Enabled = false;
                        btnReject1.Enabled = false;
                        lblfamily.Visible = false;
                        txtAprvRemark.Visible = false;
                    }
                    MultiView1.ActiveViewIndex = 1;
                }
                else if (GridView1.SelectedRow.Cells[7].Text == "Skills")
                {
                    fsSkill.Visible = false;
                    pnlSkillEdit.Visible = false;
                    pnlSkillSave.Visible = false;
                    pnlSkillList.Visible = true;
                    hdnModuleName.Value = "247";
                    if (hdnCallfrm.Value == "appr")
                    {
                        mnuSkill.Visible = false;
                    }
                    else
                    {
                        mnuSkill.Visible = true;
                    }
                    objEditReq.getEmpSkillReq(ref SqlDataSource4, strRequestId);
                    if (GridView1.SelectedRow.Cells[11].Text == "Pending")
                    {
                        btnSKLAccept.Enabled = true;
                        btnSKLReject.Enabled = true;
                        txtSKLAppRemark.Visible = true;
                        lblSKL.Visible = true;
                    }
                    else
                    {
                        btnSKLAccept.Enabled = false;
                        btnSKLReject.Enabled = false;
                        txtSKLAppRemark.Visible = false;
                        lblSKL.Visible = false;
                    }
                    MultiView1.ActiveViewIndex = 3;
                }
                else if (GridView1.SelectedRow.Cells[7].Text == "Languages")
                {
                    fsEmpLangReq.Visible = false;
                    pnlLangEdit.Visible = false;
                    pnlLangSave.Visible = false;
                    pnlLangList.Visible = true;
                    hdnModuleName.Value = "185";
                    if (hdnCallfrm.Value == "appr")
                    {
                        mnuLang.Visible = false;
                    }
                    else
                    {
                        mnuLang.Visible = true;
                    }
                    objEditReq.getEmpLangReq(ref SqlDataSource5, strRequestId);
                    if (GridView1.SelectedRow.Cells[11].Text == "Pending")
                    {
                        btnLangAccept.Enabled = true;
                        btnLangReject.Enabled = true;
                        lblLang.Visible = true;
                        txtLangAppRemark.Visible = true;
                    }
                    else
                    {
                        btnLangAccept.Enabled = false;
                        btnLangReject.Enabled = false;
                        lblLang.Visible = false;
                        txtLangAppRemark.Visible = false;
                    }
                    MultiView1.ActiveViewIndex = 4;
                }
                else if (GridView1.SelectedRow.Cells[7].Text == "Qualification")
                {
                    fsQualiDetails.Visible = false;
                    PnlQualiDetails.Visible = false;
                    PnlQualiSave.Visible = false;
                    PnlQualiList.Visible = true;
                    hdnModuleName.Value = "549";
                    if (hdnCallfrm.Value == "appr")
                    {
                        MenuQualiDetails.Visible = false;
                    }
                    else
                    {
                        MenuQualiDetails.Visible = true;
                    }
                    objEditReq.getQualificationReq(ref SqlDataSource8, strRequestId);
                    if (GridView1.SelectedRow.Cells[11].Text == "Pending")
                    {
                        btnQualiAccept.Enabled = true;
                        btnQualiReject.Enabled = true;
                        lblQuali.Visible = true;
                        txtQualiAppRemark.Visible = true;
                    }
                    else
                    {
                        btnQualiAccept.Enabled = false;
                        btnQualiReject.Enabled = false;
                        lblQuali.Visible = false;
                        txtQualiAppRemark.Visible = false;
                    }
                    MultiView1.ActiveViewIndex = 8;
                }
                else if (GridView1.SelectedRow.Cells[7].Text == "Prev. Experience")
                {
                    fsPrevExpDetails.Visible = false;
                    PnlPrevExpDetails.Visible = false;
                    PnlPrevExpSave.Visible = false;
                    PnlPrevExplList.Visible = true;
                    hdnModuleName.Value = "550";
                    if (hdnCallfrm.Value == "appr")
                    {
                        MenuPrevExpDetails.Visible = false;
                    }
                    else
                    {
                        MenuPrevExpDetails.Visible = true;
                    }
                    objEditReq.getPrev_ExpReq(ref SqlDataSource9, strRequestId);
                    if (GridView1.SelectedRow.Cells[11].Text == "Pending")
                    {
                        btnPrevExpAccept.Enabled = true;
                        btnPrevExpReject.Enabled = true;
                        lblPreExp.Visible = true;
                        txtPrevExpAppRemark.Visible = true;
                    }
                    else
                    {
                        btnPrevExpAccept.Enabled = false;
                        btnPrevExpReject.Enabled = false;
                        lblPreExp.Visible = false;
                        txtPrevExpAppRemark.Visible = false;
                    }
                    MultiView1.ActiveViewIndex = 9;
                }
            }
        }

        // Clears the selection so no row of GridView1 stays marked as selected after the detail
        // view opens.
        GridView1.SelectedIndex = -1;
        getLabel();
    }
    /// <summary>
    /// Leaves the detail view and returns to the request list in view 0. Leaving can be blocked for
    /// a family request (module 123) that has record status "NW" when the page is not opened from
    /// the approval side.
    /// </summary>
    protected void btnCancelView_Click(object sender, EventArgs e)
    {
        if ((hdnMenuId.Value == "123") && (hdnTempUpdate_RecordStatus.Value.Trim() == "NW") && (hdnCallfrm.Value != "appr"))
        {
            // This flag becomes true as soon as one family row shows a status other than "already
            // exist". The row status text comes from GridView2_RowDataBound, which turns code "OD"
            // into "Already Exist", and the lower-cased comparison matches that. Other codes such
            // as "ED", "NW" or a raw "DL" count as changed. With zero rows the loop never runs, so
            // the error is shown.
            bool allUnchanged = false;
            for (var i = 0; i < GridView2.Rows.Count; i++)
            {
                if (GridView2.Rows[i].Cells[16].Text.ToLower() != "already exist")
                {
                    allUnchanged = true;
                    break;
                }
            }
            if (allUnchanged == false)
            {
                // The early return keeps the user in the family view, and the remark boxes are
                // left as they are.
                Message.ShowError_UP(this, "* Can not submit request as all records are unchanged.", "Error");
                return;
            }
        }

        // Switches to the list view, refreshes the labels and reloads the request grid. It then
        // empties the remark boxes so an earlier remark is not shown when another request is
        // opened.
        MultiView1.ActiveViewIndex = 0;
        getLabel();
        FillGird();
        txtAprvRemark.Text = "";
        txtPFNAppRemark.Text = "";
        txtSKLAppRemark.Text = "";
        txtLangAppRemark.Text = "";
        txtPrevExpAppRemark.Text = "";
        txtPrevSalDetAppRemark.Text = "";
        txtQualiAppRemark.Text = "";
    }

    /// <summary>
    /// Formats the family-member grid using fixed column positions. Header and data rows hide the
    /// same columns under the same conditions so the headings stay over their values.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // The first two columns are hidden for approval callers or when Menu3 is disabled, so
            // a closed or approval-side request shows no row-level actions.
            if (hdnCallfrm.Value == "appr" || Menu3.Enabled == false)
            {
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[1].Visible = false;
            }
            e.Row.Cells[2].Visible = false;
            // Widths are fixed in pixels and headings replace the raw field names. Cells 2 to 5,
            // 11 and 17 are hidden, so only the member's descriptive fields show.
            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[1].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[5].Visible = false;
            e.Row.Cells[6].Text = "Member Name";
            e.Row.Cells[6].Width = new Unit(180, UnitType.Pixel);
            e.Row.Cells[7].Width = new Unit(80, UnitType.Pixel);
            e.Row.Cells[8].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[8].Text = "Relation";
            e.Row.Cells[9].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[9].Text = "Occupation";
            e.Row.Cells[10].Text = "Age";
            e.Row.Cells[10].Width = new Unit(40, UnitType.Pixel);
            e.Row.Cells[11].Visible = false;
            e.Row.Cells[12].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[12].Text = "Contact No.";
            e.Row.Cells[13].Text = "Emergency";
            e.Row.Cells[13].Width = new Unit(50, UnitType.Pixel);
            e.Row.Cells[14].Text = "Gender";
            e.Row.Cells[14].Width = new Unit(50, UnitType.Pixel);
            e.Row.Cells[16].Text = "Record Status";
            e.Row.Cells[16].Width = new Unit(70, UnitType.Pixel);
            // A blank record-status value means the request carries no per-row change codes, so
            // the Record Status heading is hidden. The data rows use the same test.
            if (hdnTempUpdate_RecordStatus.Value.Trim() == "")
            {
                e.Row.Cells[16].Visible = false;
            }
            e.Row.Cells[17].Visible = false;
            e.Row.Cells[15].Text = "Aadhaar No.";
            // When hdnIsGCCKeyActivated is "Y", the Aadhaar column heading is hidden.
            if (hdnIsGCCKeyActivated.Value == "Y")
            {
                e.Row.Cells[15].Visible = false;
            }

        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Mirrors the header rule for the first two columns, using the same Menu3.Enabled
            // value that the selection handler set before binding.
            if (hdnCallfrm.Value == "appr" || Menu3.Enabled == false)
            {
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[1].Visible = false;
            }
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[5].Visible = false;
            // An empty bound field renders as "&nbsp;". Only a non-empty value is passed to
            // FormatDate, with format code 133.
            if (e.Row.Cells[7].Text != "&nbsp;")
            {
                e.Row.Cells[7].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[7].Text, 133);
            }
            // Only the exact codes "N"/"Y" and "M"/"F" are expanded. Any other value in these
            // cells is shown unchanged.
            e.Row.Cells[10].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[11].Visible = false;
            if (e.Row.Cells[13].Text == "N")
            {
                e.Row.Cells[13].Text = "No";
            }
            else if (e.Row.Cells[13].Text == "Y")
            {
                e.Row.Cells[13].Text = "Yes";
            }
            if (e.Row.Cells[14].Text == "M")
            {
                e.Row.Cells[14].Text = "Male";
            }
            else if (e.Row.Cells[14].Text == "F")
            {
                e.Row.Cells[14].Text = "Female";
            }
            if (hdnTempUpdate_RecordStatus.Value.Trim() == "")
            {
                e.Row.Cells[16].Visible = false;
            }
            else
            {
                // Change codes become words: "ED" Edited in blue, "NW" New in green and "OD"
                // Already Exist in the default colour. Any other code stays as raw text.
                if (e.Row.Cells[16].Text == "ED")
                {
                    e.Row.Cells[16].Text = "Edited";
                    e.Row.Cells[16].ForeColor = System.Drawing.Color.Blue;
                }
                else if (e.Row.Cells[16].Text == "NW")
                {
                    e.Row.Cells[16].Text = "New";
                    e.Row.Cells[16].ForeColor = System.Drawing.Color.Green;
                }
                else if (e.Row.Cells[16].Text == "OD")
                {
                    e.Row.Cells[16].Text = "Already Exist";
                }
                else if (e.Row.Cells[16].Text == "DL")
                {
                    // A deleted row is shown in red only to an approval caller. For anyone else
                    // the whole row is hidden, although it is still in GridView2.Rows with its
                    // cell text left as "DL".
                    if (hdnCallfrm.Value == "appr")
                    {
                        e.Row.Cells[16].Text = "Deleted";
                        e.Row.Cells[16].ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        e.Row.Visible = false;
                    }
                }
                // In data rows this check sits inside the non-blank record-status branch, so it
                // runs only when a record status is present.
                if (hdnIsGCCKeyActivated.Value == "Y")
                {
                    e.Row.Cells[15].Visible = false;
                }
            }
            e.Row.Cells[17].Visible = false;
            // The Aadhaar value is read from the lblAadarno label inside cell 15 rather than from
            // the cell text.
            var lblAadhar = (Label)e.Row.Cells[15].FindControl("lblAadarno");
            // The ?? "" guards a null label text. An empty value leaves the cell untouched.
            if (Convert.ToString(lblAadhar.Text ?? "") != "")
            {
                // Setting Text on the cell replaces its child controls, so the label gives way to
                // the plain text returned by dCodePwd with argument 27.
                e.Row.Cells[15].Text = SpineCommon.GlobalFunctions.dCodePwd(Convert.ToString(lblAadhar.Text ?? ""), 27);
            }

        }
    }
}
