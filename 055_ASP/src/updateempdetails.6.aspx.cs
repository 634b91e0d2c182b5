/*
 * Handles the maintenance and approval actions of an employee detail-update request page. Each
 * update section is chosen by the id held in hdnMenuId: 123 family, 246 nominee, 247 skills, 185
 * languages, 184 passport and visa, 244 driving licences, 549 qualifications, 550 previous
 * experience. btnRemove_Click deletes the selected request rows, rebinds the section grid, and
 * drops the whole section request once its grid is empty. btnAccept1_Click and btnReject1_Click
 * copy request data into a BridaFen.EmpInfoEdit object, save it with status "A" or "R", send a
 * notification and return to the list view. All three handlers rebuild objEditReq from the session
 * "Provider" value before use.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using Microsoft.VisualBasic;
using SpineCommon;
 
public partial class UpdateEmpDetails : System.Web.UI.Page
{
    /// <summary>
    /// Removes the checked rows of the section named by hdnMenuId. The first four branches form one
    /// if/else chain; the ones after it are separate ifs. Because hdnMenuId holds one value, at
    /// most one branch runs. Most branches join the key cells of checked rows into a comma list and
    /// hand it to one delete call. Skills and languages instead delete row by row. Sections 184 and
    /// 244 drop the whole section request with no row selection.
    /// </summary>
    protected void btnRemove_Click(object sender, EventArgs e)
    {
        // Comma-separated keys of the checked rows. For example, checked rows whose key cells read
        // "12" and "15" give "12,15".
        string stremp="";
        CheckBox chkitem;
        bool isFound = false;
        // Set per checked family row. After the loop it is true only if the loop broke on a member
        // used by a visa.
        bool isvisaReferenced = false;
        string strVal = "";
        string strVal1 = "";

        if (hdnMenuId.Value == "123")
        {


            DataTable dtRef = null;

            objEditReq = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));
            if (GridView2.Rows.Count > 0)
            {
                // Fetched once before the loop, so each checked row is tested against the same set
                // of member ids.
                dtRef = objEditReq.getVisaMaster_FamilyMemIDsForCheck();
                for (int j = 0; j < GridView2.Rows.Count; j++)
                {
                    chkitem = (CheckBox)GridView2.Rows[j].FindControl("chkItem");
                    if (chkitem.Checked)
                    {
                        // Reset for each checked row, so a referenced member found earlier cannot
                        // block a later row.
                        isvisaReferenced = false;
                        string MemId = GridView2.Rows[j].Cells[15].Text;
                        // Conversion.Val reads the leading number of the cell text and gives 0 for
                        // a blank or non-numeric cell. Such rows skip the visa check and go
                        // straight into the delete list.
                        if (Convert.ToInt32(Conversion.Val(MemId ?? "")) > 0)
                        {
                            if (dtRef != null)
                            {
                                if (dtRef.Rows.Count > 0)
                                {
                                    // Compares the cell text with each memid rendered as text, so
                                    // the cell "5" matches the integer 5 but " 5" does not.
                                    isvisaReferenced = dtRef.AsEnumerable().Any(row => MemId == row.Field<Int32>("memid").ToString());
                                }
                            }
                            if (isvisaReferenced)
                            {
                                Message.ShowError_UP(this, "Can not remove member " + GridView2.Rows[j].Cells[6].Text + ", as it is referenced to Visa", "Error");
                                // Stops at the first referenced member. The return after the loop
                                // then leaves every selected row undeleted, including rows
                                // collected before it.
                                break;
                            }
                        }
                        if (stremp == "")
                            stremp = GridView2.Rows[j].Cells[4].Text;
                        else
                            stremp = stremp + "," + GridView2.Rows[j].Cells[4].Text;
                    }
                }
            }

            if (isvisaReferenced) return;

            if (stremp != "")
            {
                // The record status and request id must be set on objEditReq before
                // deleteFamilyMemReq runs.
                objEditReq.TempUpdate_RecordStatus = hdnTempUpdate_RecordStatus.Value;
                objEditReq.RequestId = Convert.ToInt32(hdnRequestId.Value);
                objEditReq.deleteFamilyMemReq(stremp);
                // The first removal from a new ("NW") request moves it to "SV". The hidden field
                // changes only if the status update returns true, so page and store stay in step.
                if (hdnTempUpdate_RecordStatus.Value == "NW")
                {
                    if (objEditReq.UpdateRequestStatus(Convert.ToInt32(hdnRequestId.Value), "SV"))
                        hdnTempUpdate_RecordStatus.Value = "SV";
                }
                // Reloads SqlDataSource2 so the grid shows what remains after the delete. The row
                // count tested next depends on this rebind.
                objEditReq.getFamilyMemReq(ref SqlDataSource2, hdnRequestId.Value, false);
                GridView2.DataBind();

                // When no family rows remain, the section's temporary request is deleted, the
                // request list is refilled and view 0 is shown.
                if (GridView2.Rows.Count == 0)
                {

                    objEditReq.deleteTempUpdateReq(Convert.ToInt32(hdnRequestId.Value), "Family Details");
                    FillGird();
                    MultiView1.ActiveViewIndex = 0;
                }



            }
            else
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
                return;
            }
        }
        else if (hdnMenuId.Value == "246")
        {

            // Nominee keys come from the third cell of each checked row. An empty grid gives an
            // empty list and the info message.
            if (gvNominee.Rows.Count > 0)
            {
                for (int j = 0; j < gvNominee.Rows.Count; j++)
                {
                    chkitem = (CheckBox)gvNominee.Rows[j].FindControl("chkItem");
                    if (chkitem.Checked)
                    {
                        if (stremp == "")
                            stremp = gvNominee.Rows[j].Cells[2].Text;
                        else
                            stremp = stremp + "," + gvNominee.Rows[j].Cells[2].Text;
                    }
                }
            }
            if (stremp != "")
            {
                // The editor object is created only after at least one row is selected.
                objEditReq = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));
                objEditReq.deletePFNomineeReq(stremp);
                objEditReq.getPFNomineeReq(ref SqlDataSource3, hdnRequestId.Value);
                gvNominee.DataBind();
                if (gvNominee.Rows.Count == 0)
                {
                    objEditReq.deleteTempUpdateReq(Convert.ToInt32(hdnRequestId.Value), "Nominee Details");
                    FillGird();
                    MultiView1.ActiveViewIndex = 0;
                }
            }
            else
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
                return;
            }
        }
        else if (hdnMenuId.Value == "247")
        {
            objEditReq = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));
            // Each checked skill row is deleted at once with its two integer ids, its experience
            // value and a competency code. A non-numeric cell makes the Convert calls throw.
            if (gvSkill.Rows.Count > 0)
            {
                for (int j = 0; j < gvSkill.Rows.Count; j++)
                {
                    chkitem = (CheckBox)gvSkill.Rows[j].FindControl("chkItem");
                    if (chkitem.Checked)
                    {
                        isFound = true;
                        // Maps the displayed competency label to its one-letter code: Excellent E,
                        // Very Good V, Good G, Basic B, Poor P.
                        if (gvSkill.Rows[j].Cells[6].Text == "Excellent")
                            strVal1 = "E";
                        else if (gvSkill.Rows[j].Cells[6].Text == "Very Good")
                            strVal1 = "V";
                        else if (gvSkill.Rows[j].Cells[6].Text == "Good")
                            strVal1 = "G";
                        else if (gvSkill.Rows[j].Cells[6].Text == "Basic")
                            strVal1 = "B";
                        else if (gvSkill.Rows[j].Cells[6].Text == "Poor")
                            strVal1 = "P";

                        objEditReq.deleteEmpSkillReq(Convert.ToInt32(gvSkill.Rows[j].Cells[2].Text), Convert.ToInt32(gvSkill.Rows[j].Cells[3].Text), Convert.ToDouble(gvSkill.Rows[j].Cells[5].Text), strVal1);
                    }
                }
            }
            // The rebind and the empty-grid cleanup run before the selection check below. With
            // nothing checked, the grid is still reloaded, and the section request is dropped if
            // it has no rows.
            objEditReq.getEmpSkillReq(ref SqlDataSource4, hdnRequestId.Value);
            gvSkill.DataBind();
            if (gvSkill.Rows.Count == 0)
            {
                objEditReq.deleteTempUpdateReq(Convert.ToInt32(hdnRequestId.Value), "Skills");
                FillGird();
                MultiView1.ActiveViewIndex = 0;
            }
            if (isFound == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
                return;
            }
        }
        else if (hdnMenuId.Value == "185")
        {
            objEditReq = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));

            if (gvLang.Rows.Count > 0)
            {
                for (int j = 0; j < gvLang.Rows.Count; j++)
                {
                    chkitem = (CheckBox)gvLang.Rows[j].FindControl("chkItem");
                    if (chkitem.Checked)
                    {
                        // Maps the displayed fluency label to R, W or S. The competency label uses
                        // the same letter codes as the skill branch.
                        if (gvLang.Rows[j].Cells[5].Text == "Read")
                            strVal = "R";
                        else if (gvLang.Rows[j].Cells[5].Text == "Write")
                            strVal = "W";
                        else if (gvLang.Rows[j].Cells[5].Text == "Speak")
                            strVal = "S";

                        if (gvLang.Rows[j].Cells[6].Text == "Excellent")
                            strVal1 = "E";
                        else if (gvLang.Rows[j].Cells[6].Text == "Very Good")
                            strVal1 = "V";
                        else if (gvLang.Rows[j].Cells[6].Text == "Good")
                            strVal1 = "G";
                        else if (gvLang.Rows[j].Cells[6].Text == "Basic")
                            strVal1 = "B";
                        else if (gvLang.Rows[j].Cells[6].Text == "Poor")
                            strVal1 = "P";
                        isFound = true;
                        // Languages are deleted one row at a time by their two integer ids plus
                        // both codes.
                        objEditReq.deleteEmpLangReq(Convert.ToInt32(gvLang.Rows[j].Cells[2].Text), Convert.ToInt32(gvLang.Rows[j].Cells[3].Text), strVal, strVal1);
                    }
                }
            }
            // As in the skill branch, the reload and the possible section cleanup run before the
            // "select a record" check.
            objEditReq.getEmpLangReq(ref SqlDataSource5, hdnRequestId.Value);
            gvLang.DataBind();
            if (gvLang.Rows.Count == 0)
            {
                objEditReq = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));

                objEditReq.deleteTempUpdateReq(Convert.ToInt32(hdnRequestId.Value), "Languages");
                FillGird();
                MultiView1.ActiveViewIndex = 0;
            }
            if (isFound == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
                return;
            }

        }

        // Passport and visa changes are removed as a whole section request, with no row selection.
        if (hdnMenuId.Value == "184")
        {
            objEditReq = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));
            objEditReq.deleteTempUpdateReq(Convert.ToInt32(hdnRequestId.Value), "Passport And Visa");
            FillGird();
            MultiView1.ActiveViewIndex = 0;
        }
        // Driving licence changes are likewise removed as one section request.
        if (hdnMenuId.Value == "244")
        {
            objEditReq = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));
            objEditReq.deleteTempUpdateReq(Convert.ToInt32(hdnRequestId.Value), "Driving Licenses");
            FillGird();
            MultiView1.ActiveViewIndex = 0;
        }
        // Qualification keys are collected from the third cell of each checked row and deleted in
        // one call.
        if (hdnMenuId.Value == "549")
        {
            if (GridQualiDetails.Rows.Count > 0)
            {
                for (int j = 0; j < GridQualiDetails.Rows.Count; j++)
                {
                    chkitem = (CheckBox)GridQualiDetails.Rows[j].FindControl("chkItem");
                    if (chkitem.Checked)
                    {
                        if (stremp == "")
                            stremp = GridQualiDetails.Rows[j].Cells[2].Text;
                        else
                            stremp = stremp + "," + GridQualiDetails.Rows[j].Cells[2].Text;
                    }
                }
            }
            if (stremp != "")
            {
                objEditReq = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));
                objEditReq.DeleteQualificationReq(stremp);
                objEditReq.getQualificationReq(ref SqlDataSource8, hdnRequestId.Value);
                GridQualiDetails.DataBind();
                if (GridQualiDetails.Rows.Count == 0)
                {
                    objEditReq.deleteTempUpdateReq(Convert.ToInt32(hdnRequestId.Value), "Qualification Details");
                    FillGird();
                    MultiView1.ActiveViewIndex = 0;
                }
            }
            else
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
                return;
            }
        }
        // Previous experience rows are deleted one at a time. Each row's attached document is
        // removed from disk before its database row.
        if (hdnMenuId.Value == "550")
        {
            string stratt = string.Empty;
            isFound = false;
            if (GridPrevExpDetails.Rows.Count > 0)
            {
                objEditReq = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));
                for (int j = 0; j < GridPrevExpDetails.Rows.Count; j++)
                {
                    // Cleared at the top of every pass so a previous row's file name is never
                    // reused.
                    stratt = string.Empty;
                    chkitem = (CheckBox)GridPrevExpDetails.Rows[j].FindControl("chkItem");
                    if (chkitem.Checked)
                    {
                        isFound = true;
                        // Cell text in a GridView is HTML-encoded, so it is decoded and trimmed
                        // before use as a file name. A blank cell decodes to empty and skips the
                        // file step.
                        stratt = Server.HtmlDecode(GridPrevExpDetails.Rows[j].Cells[14].Text).Trim();
                        if (stratt != string.Empty)
                        {
                            string mymsg = "";
                            // Builds the full path from SelfServicePrevExp_DocPath and the stored
                            // name. CheckFileExists_Delete reports any failure through mymsg.
                            string myfile = General.GetUserDataPath(SelfServicePrevExp_DocPath, stratt);

                            // A failed file delete stops the whole handler. Rows deleted earlier
                            // in this loop stay deleted, and the remaining rows are not processed.
                            if (!General.CheckFileExists_Delete(myfile, ref mymsg))
                            {
                                Message.ShowError_UP(Page, mymsg, "Error");
                                return;
                            }
                        }

                        // The row key in the fourth cell is HTML-decoded before it is passed to
                        // the delete call.
                        objEditReq.DeletePre_ExpReq(Server.HtmlDecode(GridPrevExpDetails.Rows[j].Cells[3].Text));
                    }
                }
            }
            else
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
            // isFound is reset at the start of this branch, so only a row checked here allows the
            // rebind and cleanup below.
            if (isFound == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
                return;
            }
            else
            {
                // Runs only when at least one row was processed. The empty-grid test then decides
                // whether the whole section request is dropped.
                objEditReq.getPrev_ExpReq(ref SqlDataSource9, hdnRequestId.Value);
                GridPrevExpDetails.DataBind();
                if (GridPrevExpDetails.Rows.Count == 0)
                {
                    objEditReq.deleteTempUpdateReq(Convert.ToInt32(hdnRequestId.Value), "Previous Experience Details");
                    FillGird();
                    MultiView1.ActiveViewIndex = 0;
                }
            }
        }
    }

    /// <summary>
    /// Sets up the family detail view after each bind. The empty case and the filled case differ,
    /// and inside the filled case approver mode ("appr" in hdnCallfrm) differs from requester mode.
    /// </summary>
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        // An empty grid counts as "no details" only when the user is not adding a new member
        // (hdnIsAddNew not "Y"). In that case the approve and reject controls are hidden.
        if (GridView2.Rows.Count == 0 && hdnIsAddNew.Value != "Y")
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
            btnAccept1.Visible = false;
            btnReject1.Visible = false;
            lblfamily.Visible = false;
            txtRemark.Visible = false;
            btnCancelView.Visible = true;
            btnCancelView.Text = "<< Back";
        }
        else
        {
            lblViewMsg.Text = "";
            btnCancelView.Visible = true;
            // In approver mode, accept and reject are shown. The remark label and box appear only
            // when the status filter cboStatus is "P".
            if (hdnCallfrm.Value == "appr")
            {
                btnAccept1.Visible = true;
                btnReject1.Visible = true;
                btnCancelView.Text = "<< Back";
                if (cboStatus.SelectedValue == "P")
                {
                    lblfamily.Visible = true;
                    txtRemark.Visible = true;
                }
            }
            else
            {
                btnAccept1.Visible = false;
                btnReject1.Visible = false;
                btnCancelView.Text = "Back to list";
                lblfamily.Visible = false;
                txtAprvRemark.Visible = false;
            }

            GridView2.Visible = true;
            // A saved ("SV") request can still hold rows marked "DL". Outside approver mode, the
            // data source is selected again and filtered on RecordStatus<>'DL'. For example, three
            // rows all marked "DL" leave zero matches, so the grid is hidden and the error is
            // shown.
            if (hdnTempUpdate_RecordStatus.Value.Trim() == "SV" && hdnCallfrm.Value != "appr")
            {
                if (((DataView)(SqlDataSource2.Select(DataSourceSelectArguments.Empty))).ToTable().Select("RecordStatus<>'DL'").Length == 0)
                {
                    GridView2.Visible = false;
                    Message.ShowError_UP(this, "* No Family member details available in this request. You might have deleted all records.", "Error");
                }
            }

        }

    }

    /// <summary>
    /// Approves the open request. It finds the section name, checks the remark, fills objEditReq
    /// with the request header and approver data, and saves. List sections (everything but 184 and
    /// 244) save each request row through SaveEmpUpdateReq. Passport and driving sections read the
    /// first grid row and call updatePersonalDetailReq. A notification mail with status "A" follows
    /// a successful save.
    /// </summary>
    protected void btnAccept1_Click(object sender, EventArgs e)
    {
        try
        {
            // A local data source that receives the selected section's request rows. It is
            // separate from the page's bound data sources.
            System.Web.UI.WebControls.SqlDataSource SqlDataSource1 = new System.Web.UI.WebControls.SqlDataSource();
            DataTable dt = null;

            objEditReq = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));
            // hdnModuleName copies the menu id. The section checks below read either field and get
            // the same value.
            hdnModuleName.Value = hdnMenuId.Value;
            if (Request.QueryString["coc"] != null)
            {
                // IsCOC is set whenever "coc" is in the query string, whatever its value.
                // General.NewEmployee later needs the value "1".
                objEditReq.IsCOC = true;
            }

            // Takes moduleName from the dropdown item text whose value equals the section id. If
            // no item matches, moduleName keeps whatever value it already held.
            foreach (ListItem item in cboModule.Items)
            {
                if (item.Value == hdnModuleName.Value)
                {
                    moduleName = item.Text;
                    break;
                }
            }

            // Nothing is saved, and no success message appears, unless ValidateRemark accepts the
            // remark for action "A".
            if (ValidateRemark("A") == true)
            {
                objEditReq.TempUpdateRequestId = Convert.ToInt32(hdnRequestId.Value);
                objEditReq.menuId = Convert.ToInt32(hdnMenuId.Value);
                // Convert.ToDateTime and Convert.ToInt32 throw on malformed hidden values. The
                // catch block then sends the user to the error page.
                objEditReq.ReqDate = Convert.ToDateTime(hdnReqDate.Value);
                objEditReq.emp_code = Convert.ToInt32(hdnEmpCode.Value);
                objEditReq.Remark = "";
                objEditReq.AppStatus = "A";
                objEditReq.ApproveDt = General.getDateTimeNow();
                if (Convert.ToString(Request.QueryString["coc"] ?? "") == "1")
                {
                    General.NewEmployee = true;
                }

                objEditReq.Apr_Emp_code = General.GetCurrentEmp();
                // Each section has its own approver remark box. An id with no branch leaves
                // ApproverRemark unset here.
                if (hdnModuleName.Value == "123")
                {
                    objEditReq.ApproverRemark = txtAprvRemark.Text.Trim();
                }
                else if (hdnModuleName.Value == "246")
                {
                    objEditReq.ApproverRemark = txtPFNAppRemark.Text.Trim();
                }
                else if (hdnModuleName.Value == "247")
                {
                    objEditReq.ApproverRemark = txtSKLAppRemark.Text.Trim();
                }
                else if (hdnModuleName.Value == "185")
                {
                    objEditReq.ApproverRemark = txtLangAppRemark.Text.Trim();
                }
                else if (hdnModuleName.Value == "549")
                {
                    objEditReq.ApproverRemark = txtQualiAppRemark.Text.Trim();
                }
                else if (hdnModuleName.Value == "550")
                {
                    objEditReq.ApproverRemark = txtPrevExpAppRemark.Text.Trim();
                }
                else if (hdnModuleName.Value == "777")
                {
                    objEditReq.ApproverRemark = txtPrevSalDetAppRemark.Text.Trim();
                }
                else if (hdnModuleName.Value == "184")
                {
                    objEditReq.ApproverRemark = txtPassAppRemark.Text.Trim();
                }
                else if (hdnModuleName.Value == "244")
                {
                    objEditReq.ApproverRemark = txtDrvAppRemark.Text.Trim();
                }


                // Sections 184 and 244 hold a single record shown in a grid. All other sections
                // are list sections whose request rows are read back from the database.
                if (hdnMenuId.Value != "184" && hdnMenuId.Value != "244")
                {
                    if (hdnModuleName.Value == "123")
                    {
                        objEditReq.getFamilyMemReq(ref SqlDataSource1, hdnRequestId.Value, false);
                    }
                    else if (hdnModuleName.Value == "246")
                    {
                        objEditReq.getPFNomineeReq(ref SqlDataSource1, hdnRequestId.Value);
                    }
                    else if (hdnModuleName.Value == "185")
                    {
                        objEditReq.getEmpLangReq(ref SqlDataSource1, hdnRequestId.Value);
                    }
                    else if (hdnModuleName.Value == "247")
                    {
                        objEditReq.getEmpSkillReq(ref SqlDataSource1, hdnRequestId.Value);
                    }
                    else if (hdnModuleName.Value == "549")
                    {
                        objEditReq.getQualificationReq(ref SqlDataSource1, hdnRequestId.Value);
                    }
                    else if (hdnModuleName.Value == "550")
                    {
                        objEditReq.getPrev_ExpReq(ref SqlDataSource1, hdnRequestId.Value);
                    }

                    // The request rows are taken from the data source's DataView as a DataTable,
                    // so the loop below works on a copy of the fetched data.
                    if (SqlDataSource1 != null)
                        dt = ((DataView)(SqlDataSource1.Select(DataSourceSelectArguments.Empty))).ToTable();

                    if (dt != null)
                    {
                        // Stays true only if every SaveEmpUpdateReq call succeeds. A failure does
                        // not stop the loop; it only suppresses the approval mail.
                        bool isSuccess = true;
                        foreach (DataRow rowItem in dt.Rows)
                        {
                            if (hdnModuleName.Value == "123")
                            {
                                // A blank family record status means the member fields are copied
                                // one row at a time. Otherwise the whole table goes to the editor
                                // through dtFamilyMem.
                                if (GlobalFunctions.HtmlDecode(hdnTempUpdate_RecordStatus.Value).Trim() == "")
                                {
                                    objEditReq.FMSrNo = Convert.ToInt32(Convert.ToString(rowItem["SrNo"]));
                                    objEditReq.MemName = Convert.ToString(rowItem["MemName"]);
                                    // DOB is set only when the column has text, because
                                    // Convert.ToDateTime throws on an empty string.
                                    if ((Convert.ToString(rowItem["DOB"]).Trim() + "") != "")
                                    {
                                        objEditReq.DOB = Convert.ToDateTime(Convert.ToString(rowItem["DOB"]));
                                    }
                                    objEditReq.Relation = Convert.ToString(rowItem["Relation"]);
                                    objEditReq.Business = Convert.ToString(rowItem["Business"]);
                                    // Conversion.Val turns a missing or non-numeric age into 0
                                    // instead of throwing.
                                    objEditReq.age = Convert.ToInt32(Conversion.Val(rowItem["age"]));
                                    objEditReq.UploadId = 0;
                                    objEditReq.ContactNo = Convert.ToString(rowItem["ContactNo"]);
                                    objEditReq.IsEmergency = Convert.ToString(rowItem["IsEmergency"]);
                                    objEditReq.f_Gender = Convert.ToString(rowItem["f_Gender"]);
                                    objEditReq.FamilyMem_RecordStatus = string.Empty;
                                }
                                else
                                {
                                    objEditReq.TempUpdate_RecordStatus = hdnTempUpdate_RecordStatus.Value;
                                    objEditReq.dtFamilyMem = dt;
                                }
                            }
                            else if (hdnModuleName.Value == "246")
                            {
                                objEditReq.PFNSrNo = Convert.ToInt32(Convert.ToString(rowItem["SrNo"]));
                                objEditReq.PFNName = Convert.ToString(rowItem["NomineeName"]);
                                objEditReq.PFNRelation = Convert.ToString(rowItem["NomineeRel"]);
                                objEditReq.PFNDate = Convert.ToDateTime(Convert.ToString(rowItem["NomineeDate"]));
                                objEditReq.PFNPer = Convert.ToDouble(Convert.ToString(rowItem["NomineePer"]));
                                objEditReq.PFNDOB = Convert.ToDateTime(Convert.ToString(rowItem["NomineeBirthDate"]));
                                objEditReq.PFNAddress = Convert.ToString(rowItem["NomineeAddress"]);
                                objEditReq.PFNGuardian = Convert.ToString(rowItem["NomineeGuardian"]);
                                objEditReq.PFNGAddress = Convert.ToString(rowItem["NomineeGuardianAddress"]);
                                objEditReq.PFNStayingWith = Convert.ToString(rowItem["NomineeStayingWith"]);
                                objEditReq.PFNType = Convert.ToString(rowItem["NomineeType"]);
                                objEditReq.PFNSubType = Convert.ToString(rowItem["NomSubType"]);
                                objEditReq.PFNIsMinor = Convert.ToString(rowItem["IsMinor"]);
                                objEditReq.PFNUploadId = 0;
                                objEditReq.PFNomineeAadhaarNo = Convert.ToString(rowItem["NomineeAadhaarNo"]);
                            }
                            else if (hdnModuleName.Value == "185")
                            {
                                objEditReq.Lang_Id = Convert.ToInt32(Convert.ToString(rowItem["Lang_Id"]));
                                objEditReq.LangFluency = Convert.ToString(rowItem["Fluency"]);
                                objEditReq.LangCompetency = Convert.ToString(rowItem["Competency"]);
                                objEditReq.LangUploadID = 0;
                            }
                            else if (hdnModuleName.Value == "247")
                            {
                                objEditReq.SkillId = Convert.ToInt32(Convert.ToString(rowItem["SkillId"]));
                                objEditReq.SKLExpYear = Convert.ToDouble(Convert.ToString(rowItem["ExpYear"]));
                                objEditReq.SKLCompetency = Convert.ToString(rowItem["Competency"]);
                                objEditReq.SKLUploadID = 0;
                            }
                            else if (hdnModuleName.Value == "549")
                            {
                                objEditReq.Degree = Convert.ToString(rowItem["Degree"]);
                                objEditReq.University = Convert.ToString(rowItem["University"]);
                                objEditReq.Institute = Convert.ToString(rowItem["Institute"]);
                                objEditReq.Year = Convert.ToString(rowItem["Year"]);
                                objEditReq.Specification = Convert.ToString(rowItem["Specification"]);
                                objEditReq.Grade = Convert.ToString(rowItem["Grade"]);
                                objEditReq.Location = Convert.ToString(rowItem["Location"]);
                                objEditReq.Duration = Convert.ToString(rowItem["Duration"]);
                                // When hdnIsGCCKeyActivated is "Y", the university and course
                                // types are sent as 0 instead of being read from the row.
                                if (hdnIsGCCKeyActivated.Value != "Y")
                                {
                                    objEditReq.UniType = Convert.ToInt32(rowItem["UniType"]);
                                    objEditReq.CourseType = Convert.ToInt32(rowItem["CourseType"]);
                                }
                                else
                                {
                                    objEditReq.UniType = 0;
                                    objEditReq.CourseType = 0;
                                }
                                objEditReq.UploadId = 0;
                            }
                            else if (hdnModuleName.Value == "550")
                            {
                                objEditReq.co_name = Convert.ToString(rowItem["co_name"]);
                                objEditReq.co_add1 = Convert.ToString(rowItem["co_add1"]);
                                objEditReq.co_add2 = Convert.ToString(rowItem["co_add2"]);
                                objEditReq.co_add3 = Convert.ToString(rowItem["co_add3"]);
                                // Join and leave dates and the annual salary are converted
                                // straight from the row. A DBNull value in them throws and ends in
                                // the catch block.
                                objEditReq.join_dt = Convert.ToDateTime(rowItem["join_dt"]);
                                objEditReq.left_dt = Convert.ToDateTime(rowItem["left_dt"]);
                                objEditReq.AttachDoc = Convert.ToString(Convert.ToString(rowItem["AttachDoc"]));
                                objEditReq.sal_annual = Convert.ToDecimal(rowItem["sal_annual"]);
                                objEditReq.desig = Convert.ToString(rowItem["desig"]);
                                objEditReq.UploadId = 0;
                            }

                            // Saves the fields just copied into objEditReq. mRequestId is passed
                            // by ref, so the save may change it.
                            if (objEditReq.SaveEmpUpdateReq(moduleName, hdnCallfrm.Value, ref mRequestId, "") == false)
                                isSuccess = false;
                            // For a saved ("SV") family request the table was already handed over
                            // through dtFamilyMem, so one save covers all rows and the loop stops.
                            if (hdnModuleName.Value == "123" && hdnTempUpdate_RecordStatus.Value == "SV")
                                break;

                        }
                        if (isSuccess)
                        {
                            objEditReq.SendEmailForEmpDetailsUpdate(objEditReq.emp_code, moduleName, "A");
                        }
                    }
                    // The list view is shown and refilled even when some row saves failed.
                    MultiView1.ActiveViewIndex = 0;
                    FillGird();
                }
                else
                {
                    if (hdnMenuId.Value == "184")
                    {

                        // Passport data is read from fixed cells of the first grid row. The
                        // loop-free path assumes this grid holds exactly one request record.
                        objEditReq.PassportNo = gvPassport.Rows[0].Cells[2].Text;
                        objEditReq.PassIssuedDate = Convert.ToDateTime(gvPassport.Rows[0].Cells[3].Text);
                        objEditReq.PassExpiryDate = Convert.ToDateTime(gvPassport.Rows[0].Cells[6].Text);
                        objEditReq.PassIssuePlace = gvPassport.Rows[0].Cells[4].Text;
                        objEditReq.PassImmigration = gvPassport.Rows[0].Cells[5].Text;

                        objEditReq.emp_code = Convert.ToInt32(hdnEmpCode.Value);
                    }
                    if (hdnMenuId.Value == "244")
                    {

                        objEditReq.DrvLicenseNo = gvDriving.Rows[0].Cells[2].Text;
                        objEditReq.DrvLicIssueDate = Convert.ToDateTime(gvDriving.Rows[0].Cells[3].Text);
                        objEditReq.DrvLicExpDate = Convert.ToDateTime(gvDriving.Rows[0].Cells[4].Text);
                        // Each vehicle class flag becomes "Y" only for the exact cell text "Yes";
                        // any other text gives "N".
                        if (gvDriving.Rows[0].Cells[5].Text == "Yes")
                        {
                            objEditReq.DrvTwoWheeler = "Y";
                        }
                        else
                        {
                            objEditReq.DrvTwoWheeler = "N";
                        }
                        if (gvDriving.Rows[0].Cells[6].Text == "Yes")
                        {
                            objEditReq.DrvThreeWheeler = "Y";
                        }
                        else
                        {
                            objEditReq.DrvThreeWheeler = "N";
                        }
                        if (gvDriving.Rows[0].Cells[7].Text == "Yes")
                        {
                            objEditReq.DrvFourWheeler = "Y";
                        }
                        else
                        {
                            objEditReq.DrvFourWheeler = "N";
                        }
                        objEditReq.DrvVehicleDet = gvDriving.Rows[0].Cells[8].Text;

                        objEditReq.emp_code = Convert.ToInt32(hdnEmpCode.Value);
                    }
                    if (Convert.ToString(Request.QueryString["coc"] ?? "") == "1")
                    {
                        General.NewEmployee = true;
                    }
                    // The approval mail and the return to the list follow only when
                    // updatePersonalDetailReq returns true.
                    if (objEditReq.updatePersonalDetailReq("A", Convert.ToInt32(hdnRequestId.Value), General.GetCurrentEmp()))
                    {
                        objEditReq.SendEmailForEmpDetailsUpdate(objEditReq.emp_code, moduleName, "A");
                        MultiView1.ActiveViewIndex = 0;
                        FillGird();
                    }
                }
                // Shown after any accepted remark, whatever the save calls above returned.
                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
            }


        }
        catch (Exception exp)
        {
            GlobalFunctions.gException = exp;
            // Passing false to Redirect avoids the ThreadAbortException that ending the response
            // would raise. The error page reads the exception stored in
            // GlobalFunctions.gException.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Rejects the open request. It mirrors btnAccept1_Click up to the approver remark, with status
    /// "R" and ValidateRemark("R"). List sections then make one SaveEmpUpdateReq call with an empty
    /// module name and no row data. Sections 184 and 244 call updatePersonalDetailReq("R"). A
    /// rejection mail is sent only when that call reports success.
    /// </summary>
    protected void btnReject1_Click(object sender, EventArgs e)
    {
        try
        {

            objEditReq = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));
            hdnModuleName.Value = hdnMenuId.Value;
            if (Request.QueryString["coc"] != null)
            {
                objEditReq.IsCOC = true;
            }

            foreach (ListItem item in cboModule.Items)
            {
                if (item.Value == hdnModuleName.Value)
                {
                    moduleName = item.Text;
                    break;
                }
            }
            if (ValidateRemark("R") == true)
            {
                objEditReq.TempUpdateRequestId = Convert.ToInt32(hdnRequestId.Value);
                objEditReq.menuId = Convert.ToInt32(hdnMenuId.Value);
                objEditReq.ReqDate = Convert.ToDateTime(hdnReqDate.Value);
                objEditReq.emp_code = Convert.ToInt32(hdnEmpCode.Value);
                objEditReq.Remark = "";
                objEditReq.AppStatus = "R";

                objEditReq.ApproveDt = General.getDateTimeNow();
                if (Convert.ToString(Request.QueryString["coc"] ?? "") == "1")
                {
                    General.NewEmployee = true;
                }

                objEditReq.Apr_Emp_code = General.GetCurrentEmp();

                if (hdnModuleName.Value == "123")
                {
                    objEditReq.ApproverRemark = txtAprvRemark.Text.Trim();
                }
                else if (hdnModuleName.Value == "246")
                {
                    objEditReq.ApproverRemark = txtPFNAppRemark.Text.Trim();
                }
                else if (hdnModuleName.Value == "247")
                {
                    objEditReq.ApproverRemark = txtSKLAppRemark.Text.Trim();
                }
                else if (hdnModuleName.Value == "185")
                {
                    objEditReq.ApproverRemark = txtLangAppRemark.Text.Trim();
                }
                else if (hdnModuleName.Value == "549")
                {
                    objEditReq.ApproverRemark = txtQualiAppRemark.Text.Trim();
                }
                else if (hdnModuleName.Value == "550")
                {
                    objEditReq.ApproverRemark = txtPrevExpAppRemark.Text.Trim();
                }
                else if (hdnModuleName.Value == "777")
                {
                    objEditReq.ApproverRemark = txtPrevSalDetAppRemark.Text.Trim();
                }
                else if (hdnModuleName.Value == "184")
                {
                    objEditReq.ApproverRemark = txtPassAppRemark.Text.Trim();
                }
                else if (hdnModuleName.Value == "244")
                {
                    objEditReq.ApproverRemark = txtDrvAppRemark.Text.Trim();
                }

                if (hdnMenuId.Value != "184" && hdnMenuId.Value != "244")
                {
                    // A single call rejects the whole request, so no row fields are copied as in
                    // approval.
                    if (objEditReq.SaveEmpUpdateReq("", hdnCallfrm.Value, ref mRequestId, "") == true)
                    {
                        objEditReq.SendEmailForEmpDetailsUpdate(objEditReq.emp_code, moduleName, "R");

                        MultiView1.ActiveViewIndex = 0;
                        FillGird();
                    }
                }
                else
                {
                    if (Convert.ToString(Request.QueryString["coc"] ?? "") == "1")
                    {
                        General.NewEmployee = true;
                    }
                    if (objEditReq.updatePersonalDetailReq("R", Convert.ToInt32(hdnRequestId.Value), General.GetCurrentEmp()))
                    {
                        objEditReq.SendEmailForEmpDetailsUpdate(objEditReq.emp_code, moduleName, "R");
                        MultiView1.ActiveViewIndex = 0;
                        FillGird();
                    }
                }
                // As in approval, the success message appears after any accepted remark, even if
                // the reject call returned false.
                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");

            }
        }
        catch (Exception exp)
        {
            GlobalFunctions.gException = exp;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }
}
