/*
 * Handles the save and cancel buttons of a page where an employee submits changes to personal
 * records as a pending request. The save handler builds a BridaFen.EmpInfoEdit request, fills its
 * common header, and uses the hidden menu id to pick one section: family, nominee, skills,
 * languages, passport, driving licence, qualification or previous employment. Each section checks
 * its inputs, copies them onto the request, and calls a save method that returns the request id
 * through the mRequestId field. It then either clears the form or switches to a grid bound to that
 * request. Hidden fields carry the request id, menu id and record status across postbacks, and the
 * cancel handler uses them to return to a list view.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using AjaxControlToolkit;
using System.Text.RegularExpressions;
using BridaFen;
using System.Linq;
using DraroTro;
using Microsoft.VisualBasic;
using SpineCommon;
using System.IO;

public partial class UpdateEmpDetails : System.Web.UI.Page
{
    #region Event

    /// <summary>
    /// Every validation failure shows a message and returns before anything is saved. Any
    /// exception, including a failed Convert on bad text, ends in the outer catch and the error
    /// page.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // The request object is rebuilt on every click, because page fields do not survive
            // between postbacks. Convert.ToString turns a missing session value into an empty
            // string rather than null.
            objEditReq = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));

            // Any coc value present in the query string sets IsCOC. For example, ?coc=0 sets IsCOC
            // but does not set General.NewEmployee, which needs exactly "1".
            if (Request.QueryString["coc"] != null)
            {
                objEditReq.IsCOC = true;
            }

            // This runs before any section validates, so the hidden flag reads "N" even when the
            // save later stops on an error.
            hdnIsAddNew.Value = "N";

            // An empty hidden request id makes Convert.ToInt32 throw a FormatException, which
            // sends the user to the error page. A saved request writes its new id back into this
            // field further down.
            objEditReq.TempUpdateRequestId = Convert.ToInt32(hdnRequestId.Value);
            objEditReq.menuId = Convert.ToInt32(hdnMenuId.Value);
            objEditReq.ReqDate = System.Convert.ToDateTime(General.getDateTimeNow());

            if (Convert.ToString(Request.QueryString["coc"]) == "1")
            {
                General.NewEmployee = true;
            }

            // Each new request starts pending ("P") with empty remark and approver fields. An
            // approval step is left to fill those in.
            objEditReq.emp_code = General.GetCurrentEmp();
            objEditReq.Remark = "";
            objEditReq.AppStatus = "P";
            objEditReq.ApproveDt = null;
            objEditReq.Apr_Emp_code = null;
            objEditReq.ApproverRemark = "";

            #region Family Details MenuId = 123
            // Only one branch runs, chosen by the hidden menu id string. An id that matches no
            // branch saves nothing and shows no message.
            if (hdnMenuId.Value == "123")
            {
                // The date must pass General.ValidateDate and also be exactly 11 characters long.
                // For example, "05-Jan-1990" has 11 characters and passes, while "5-Jan-1990" has
                // 10 and gets the format error at the bottom of this branch.
                if (General.ValidateDate(txtDOB.Text) == true && txtDOB.Text.Trim().Length == 11)
                {
                    // Ages above 100 are rejected here. Text that is not a number throws in
                    // Convert.ToInt32 and goes to the error page rather than to a message.
                    if (Convert.ToInt32(txtAge.Text) > 100)
                    {
                        Message.ShowError_UP(this, "Invalid Age (In Years), value should be in a range of 1 to 100.", "Error");
                        return;
                    }

                    if (txtBusiness.Text.Trim() == "")
                    {
                        Message.ShowError_UP(this, "Occupation can not be blank.", "Error");
                        return;
                    }
                    // When the hidden flag is "Y", the contact number and emergency status checks
                    // are skipped entirely.
                    if (hdnNonMandFamDetails.Value != "Y")
                    {
                        if (txtContact.Text.Trim() == "")
                        {
                            Message.ShowError_UP(this, "* Contact No can not be blank.", "Error");
                            return;
                        }
                        // The pattern allows digits, spaces, plus signs and hyphens. The length
                        // checks that follow count those symbols too. "+91 98765-43210" is 15
                        // characters and passes, while "+91 98765" is 9 and fails the 10-character
                        // minimum.
                        if (!Regex.IsMatch(txtContact.Text, "^[0-9 +-]+$"))
                        {
                            Message.ShowError_UP(this, "* Contact No. should be Numeric Only.", "Error");
                            return;
                        }
                        if (txtContact.Text.Trim().Length < 10)
                        {
                            Message.ShowError_UP(this, "* Contact No. should not be less than 10 digits", "Error");
                            return;
                        }
                        if (txtContact.Text.Trim().Length > 50)
                        {
                            Message.ShowError_UP(this, "* Contact No. should not be greater than 50 digits", "Error");
                            return;
                        }
                        if (ddlEmergency.SelectedValue == "")
                        {
                            Message.ShowError_UP(this, "* Please Mention Emergency Status", "Error");
                            return;
                        }

                    }

                    // Aadhar is optional. A non-blank value must be numeric and exactly 12
                    // characters after trimming.
                    if (txtAadharNo.Text.Trim() != "")
                    {
                        if (Information.IsNumeric(txtAadharNo.Text.Trim().ToString()) == false)
                        {
                            Message.ShowError_UP(this, "* Aadhar No should be Number only.", "Error");
                            return;
                        }
                        if (txtAadharNo.Text.Trim().ToString().Length != 12)
                        {
                            Message.ShowError_UP(this, "* Aadhar No is not valid. It should be 12 digits.", "Error");
                            return;
                        }
                    }
                    // The serial number from the hidden field decides below whether the member is
                    // new or edited. Zero marks a new member.
                    objEditReq.FMSrNo = Convert.ToInt32(hdnSrNo.Value);
                    objEditReq.MemName = txtMemName.Text;
                    objEditReq.DOB = Convert.ToDateTime(txtDOB.Text);
                    // The five listed relations take the dropdown's display text, compared
                    // case-insensitively after trimming. Any other selection uses the free-text
                    // relation box.
                    if (drpRelation.SelectedValue.Trim().ToLower() == "father" || drpRelation.SelectedValue.Trim().ToLower() == "mother" || drpRelation.SelectedValue.Trim().ToLower() == "spouse" || drpRelation.SelectedValue.Trim().ToLower() == "son" || drpRelation.SelectedValue.Trim().ToLower() == "daughter")
                    {
                        objEditReq.Relation = drpRelation.SelectedItem.Text;
                    }
                    else
                    {
                        objEditReq.Relation = txtRelation.Text;
                    }
                    objEditReq.Business = txtBusiness.Text;
                    objEditReq.age = Convert.ToInt32(txtAge.Text);
                    objEditReq.UploadId = 0;
                    objEditReq.ContactNo = txtContact.Text;
                    objEditReq.IsEmergency = ddlEmergency.SelectedValue;
                    objEditReq.f_Gender = drpGender.SelectedValue;
                    // The Aadhar number is passed through GlobalFunctions.EnCodePwd before it is
                    // stored on the request.
                    objEditReq.Aadarno = GlobalFunctions.EnCodePwd(txtAadharNo.Text.Trim(), 27);
                    // An empty hidden record status leaves the member status blank. Otherwise the
                    // serial number picks the status: for example, FMSrNo 0 gives "NW" and FMSrNo
                    // 7 gives "ED".
                    if (GlobalFunctions.HtmlDecode(hdnTempUpdate_RecordStatus.Value).Trim() == "")
                    {
                        objEditReq.FamilyMem_RecordStatus = "";
                    }
                    else
                    {
                        if (objEditReq.FMSrNo == 0)
                        {
                            objEditReq.FamilyMem_RecordStatus = "NW";
                        }
                        else
                        {
                            objEditReq.FamilyMem_RecordStatus = "ED";
                        }
                        // When the request is still marked "NW", it is moved to "SV" once. The
                        // hidden field is updated only if UpdateRequestStatus succeeds, so a later
                        // save in the same request skips this step.
                        if (hdnTempUpdate_RecordStatus.Value == "NW")
                        {
                            if (objEditReq.UpdateRequestStatus(Convert.ToInt32(hdnRequestId.Value), "SV"))
                            {
                                hdnTempUpdate_RecordStatus.Value = "SV";
                            }
                        }
                    }

                    // The section name tells SaveEmpUpdateReq which fields of the request apply,
                    // and mRequestId receives the request id through ref. The other sections that
                    // use SaveEmpUpdateReq follow the same pattern.
                    if (objEditReq.SaveEmpUpdateReq("Family Details", hdnCallfrm.Value, ref mRequestId, ""))
                    {
                        // The first radio option means "save and stay": it shows success, clears
                        // the inputs and returns. Any other option switches to the list panel,
                        // stores the returned id, and rebinds the grid to this request.
                        if (rdbActionFamily.SelectedIndex == 0)
                        {
                            Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                            EmptyFill();
                            return;
                        }
                        else
                        {
                            HideUnhidePanel(false);
                            hdnRequestId.Value = mRequestId;
                            // The data source is configured for the request id first, then
                            // DataBind refreshes the grid. Reversing these two calls would show
                            // stale rows.
                            objEditReq.getFamilyMemReq(ref SqlDataSource2, hdnRequestId.Value, false);
                            GridView2.DataBind();
                        }
                    }
                    else
                    {
                        Message.ShowError_UP(this, "Record not saved or modified", "Error");
                        return;
                    }
                }
                else
                {
                    Message.ShowError_UP(this, "* DOB date should be in dd-MMM-yyyy format.", "Error");
                    return;
                }
            }
            #endregion

            #region Nominee Details MenuId = 246

            else if (hdnMenuId.Value == "246")
            {
                // Both nominee dates use the same check as the family DOB: they must pass
                // General.ValidateDate and be exactly 11 characters, such as "05-Jan-1990".
                if (General.ValidateDate(txtPFNDate.Text) == false || txtPFNDate.Text.Trim().Length != 11)
                {
                    Message.ShowError_UP(this, "* Nomination Date of birth should be in dd-MMM-yyyy format.", "Error");
                    return;
                }

                if (General.ValidateDate(txtPFNDOB.Text) == false || txtPFNDOB.Text.Trim().Length != 11)
                {
                    Message.ShowError_UP(this, "* DOB date should be in dd-MMM-yyyy format.", "Error");
                    return;
                }

                // The nominee Aadhar is optional. A non-blank value must be both 12 characters
                // long and numeric, and either failure shows the same message.
                if (txtPFNomineeAadhaarNo.Text.Trim() != "")
                {
                    if (txtPFNomineeAadhaarNo.Text.Trim().ToString().Length != 12 || Information.IsNumeric(txtPFNomineeAadhaarNo.Text.Trim().ToString()) == false)
                    {
                        Message.ShowError_UP(this, "* Aadhar No is not valid. It should be 12 digits.", "Error");
                        return;
                    }
                }


                objEditReq.PFNSrNo = Convert.ToInt32(hdnSrNo.Value);
                objEditReq.PFNName = txtPFNName.Text;
                objEditReq.PFNRelation = txtPFNRelation.Text;
                objEditReq.PFNDate = Convert.ToDateTime(txtPFNDate.Text);
                // A blank share counts as 0. For example, "25" becomes 25.0, and text that is not
                // a number throws and goes to the error page.
                objEditReq.PFNPer = txtPFNPer.Text == "" ? 0 : Convert.ToDouble(txtPFNPer.Text);
                objEditReq.PFNDOB = Convert.ToDateTime(txtPFNDOB.Text);
                objEditReq.PFNAddress = txtPFNAddress.Text;
                objEditReq.PFNGuardian = txtPFNGuardian.Text;
                objEditReq.PFNGAddress = txtPFNGuarAddress.Text;
                objEditReq.PFNStayingWith = drpPFNStayingWith.Text;
                objEditReq.PFNType = drpPFNSubType.SelectedValue;
                objEditReq.PFNSubType = drpPFNType.SelectedValue;
                // The checkbox is stored as "Y" or "N". The driving licence section below uses the
                // same convention for its three vehicle checkboxes.
                if (chkPFNIsMinor.Checked == true)
                {
                    objEditReq.PFNIsMinor = "Y";
                }
                else
                {
                    objEditReq.PFNIsMinor = "N";
                }
                objEditReq.PFNUploadId = 0;
                objEditReq.PFNomineeAadhaarNo = txtPFNomineeAadhaarNo.Text;


                // This branch has the same save-then-stay-or-list flow as the family section,
                // using the rdbNom option and the nominee grid.
                if (objEditReq.SaveEmpUpdateReq("Nominee Details", hdnCallfrm.Value, ref mRequestId, ""))
                {
                    if (rdbNom.SelectedIndex == 0)
                    {
                        Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                        EmptyFill();
                        return;
                    }
                    else
                    {
                        HideUnhidePanel(false);
                        hdnRequestId.Value = mRequestId;
                        objEditReq.getPFNomineeReq(ref SqlDataSource3, hdnRequestId.Value);
                        gvNominee.DataBind();
                    }
                }
                else
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                    return;
                }
            }
            #endregion

            #region Skill Details MenuId = 247
            else if (hdnMenuId.Value == "247")
            {
                // Rows already listed for this request are scanned, and the fourth cell (index 3)
                // is compared with the selected skill value. The first match shows an info message
                // and stops the save.
                if (gvSkill.Rows.Count > 0)
                {
                    for (int i = 0; i < gvSkill.Rows.Count; i++)
                    {
                        if (gvSkill.Rows[i].Cells[3].Text == drpSkill.SelectedValue)
                        {
                            Message.ShowInfo_UP(this, "* Skill " + drpSkill.SelectedItem.Text + " already added.", "Info");
                            return;
                        }
                    }
                }
                objEditReq.SkillId = Convert.ToInt32(drpSkill.SelectedValue);
                // Experience years must parse as a double. Blank or non-numeric text throws and
                // ends on the error page.
                objEditReq.SKLExpYear = Convert.ToDouble(txtSKLExpYear.Text);
                objEditReq.SKLCompetency = drpSKLCompetency.SelectedValue;
                objEditReq.SKLUploadID = 0;

                if (objEditReq.SaveEmpUpdateReq("Skills", hdnCallfrm.Value, ref mRequestId, ""))
                {
                    if (rdbSkill.SelectedIndex == 0)
                    {
                        Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                        EmptyFill();
                        return;
                    }
                    else
                    {
                        HideUnhidePanel(false);
                        hdnRequestId.Value = mRequestId;
                        objEditReq.getEmpSkillReq(ref SqlDataSource4, hdnRequestId.Value);
                        gvSkill.DataBind();
                        // ShowSkillmsg runs only on the list path, after the skill grid has been
                        // rebound.
                        ShowSkillmsg();
                    }
                }
                else
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                    return;
                }

            }
            #endregion

            #region Language Details MenuId = 185
            else if (hdnMenuId.Value == "185")
            {
                // A language counts as a duplicate only when both the language value (cell index
                // 3) and the fluency display text (cell index 5) match. The same language with a
                // different fluency is accepted.
                if (gvLang.Rows.Count > 0)
                {
                    for (int i = 0; i < gvLang.Rows.Count; i++)
                    {
                        if (gvLang.Rows[i].Cells[3].Text == drpLanguage.SelectedValue && gvLang.Rows[i].Cells[5].Text == drpLangFluency.SelectedItem.Text)
                        {
                            Message.ShowInfo_UP(this, "Record already exists.", "Info");
                            return;
                        }

                    }
                }
                objEditReq.Lang_Id = Convert.ToInt32(drpLanguage.SelectedValue);
                // The duplicate check above compares the fluency's display text, but the request
                // stores the fluency's selected value.
                objEditReq.LangFluency = drpLangFluency.SelectedValue;
                objEditReq.LangCompetency = drpLangCompetency.SelectedValue;
                objEditReq.LangUploadID = 0;

                if (objEditReq.SaveEmpUpdateReq("Languages", hdnCallfrm.Value, ref mRequestId, ""))
                {
                    if (rdbLang.SelectedIndex == 0)
                    {
                        Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                        EmptyFill();
                        return;
                    }
                    else
                    {
                        HideUnhidePanel(false);
                        hdnRequestId.Value = mRequestId;
                        objEditReq.getEmpLangReq(ref SqlDataSource5, hdnRequestId.Value);
                        gvLang.DataBind();
                    }
                }
                else
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                    return;
                }
            }
            #endregion

            #region Passport Details MenuId = 184
            else if (hdnMenuId.Value == "184")
            {
                // This section has no input checks. A blank or unparseable issue or expiry date
                // throws in Convert.ToDateTime and goes to the error page.
                objEditReq.PassportNo = txtPassportNumber.Text;
                objEditReq.PassIssuedDate = Convert.ToDateTime(txtPassIssueDate.Text);
                objEditReq.PassExpiryDate = Convert.ToDateTime(txtPassExpiryDate.Text);
                objEditReq.PassIssuePlace = txtPassIssuePlace.Text;
                objEditReq.PassImmigration = txtPassImmigrationStatus.Text;

                // Passport changes use their own save method rather than SaveEmpUpdateReq. There
                // is no stay-or-list choice and no success message, so success always switches to
                // the list panel.
                if (objEditReq.savePassportDetailReq(ref mRequestId))
                {
                    HideUnhidePanel(false);
                    hdnRequestId.Value = mRequestId;
                    objEditReq.getPassportDetailsReq(ref SqlDataSource6, hdnRequestId.Value);
                    gvPassport.DataBind();
                }
                else
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                    return;
                }
            }
            #endregion

            #region Driver License Details MenuId = 244
            else if (hdnMenuId.Value == "244")
            {
                // Like the passport section, the licence dates are converted without prior checks,
                // so bad text goes to the error page.
                objEditReq.DrvLicenseNo = txtDrvNumber.Text;
                objEditReq.DrvLicIssueDate = Convert.ToDateTime(txtDrvIssueDate.Text);
                objEditReq.DrvLicExpDate = Convert.ToDateTime(txtDrvExpiryDate.Text);
                if (chk2Wheeler.Checked == true)
                {
                    objEditReq.DrvTwoWheeler = "Y";
                }
                else
                {
                    objEditReq.DrvTwoWheeler = "N";
                }
                if (chk3Wheeler.Checked == true)
                {
                    objEditReq.DrvThreeWheeler = "Y";
                }
                else
                {
                    objEditReq.DrvThreeWheeler = "N";
                }
                if (chk4Wheeler.Checked == true)
                {
                    objEditReq.DrvFourWheeler = "Y";
                }
                else
                {
                    objEditReq.DrvFourWheeler = "N";
                }
                objEditReq.DrvVehicleDet = txtDrvVehicleDetails.Text;

                // The licence save always ends in the list panel on success, with no success
                // message.
                if (objEditReq.saveDrivingLicenseDetailReq(ref mRequestId))
                {
                    HideUnhidePanel(false);
                    hdnRequestId.Value = mRequestId;
                    objEditReq.getDrivingLicenseDetailsReq(ref SqlDataSource7, hdnRequestId.Value);
                    gvDriving.DataBind();
                }
                else
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                    return;
                }
            }
            #endregion

            #region Qualification Details MenuId = 549
            else if (hdnMenuId.Value == "549")
            {
                // The year must read four digits, a hyphen, then a three-letter month
                // abbreviation. Empty pieces are dropped, so "2015-Jun" and "2015--Jun" both split
                // into two parts. "Jun-2015" fails because its first part is three characters
                // long.
                string[] mYearArry;
                mYearArry = txtYear.Text.Split(new Char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);

                if (mYearArry.Count() != 2)
                {
                    Message.ShowError_UP(this, "* Enter Year in Proper Format ", "Error");
                    return;
                }
                if (mYearArry[0].Length != 4)
                {
                    Message.ShowError_UP(this, "* Enter Year in Proper Format ", "Error");
                    return;
                }
                if (Information.IsNumeric(mYearArry[0]) == false)
                {
                    Message.ShowError_UP(this, "* Enter Year in Proper Format ", "Error");
                    return;
                }
                if (mYearArry[1].Length != 3)
                {
                    Message.ShowError_UP(this, "* Enter Proper Abbreviated Month in Year. ", "Error");
                    return;
                }

                // The month check is case-insensitive, so "JUN", "Jun" and "jun" all pass.
                string[] mMonthArr = { "jan", "feb", "mar", "apr", "may", "jun", "jul", "aug", "sep", "oct", "nov", "dec" };

                if (mMonthArr.Contains(mYearArry[1].ToLower()) == false)
                {
                    Message.ShowError_UP(this, "* Enter Proper Abbreviated Month in Year. ", "Error");
                    return;
                }

                // An empty selected value means no degree was chosen. The display text of a chosen
                // degree is also limited to 40 characters after trimming.
                if (dpDegree.SelectedValue == "")
                {
                    Message.ShowError_UP(this, "* Degree can not be blank.", "Error");
                    return;
                }
                if (dpDegree.SelectedItem.Text != "")
                {
                    if (dpDegree.SelectedItem.Text.Trim().Length > 40)
                    {
                        Message.ShowError_UP(this, "* Degree can not be more than 40 characters.", "Error");
                        return;
                    }
                }
                // These two calls run before the request save and regardless of whether that save
                // succeeds.
                objEditReq.SaveEmpDegree(dpDegree.SelectedValue);
                objEditReq.SaveEmpUniversity(dpUniv.SelectedValue);
                objEditReq.Degree = dpDegree.SelectedValue;
                objEditReq.University = dpUniv.SelectedValue;
                objEditReq.Institute = txtInstitute.Text;
                objEditReq.Year = txtYear.Text;
                objEditReq.Specification = txtSpecification.Text;
                objEditReq.Grade = txtGrade.Text;
                objEditReq.Location = txtLocation.Text;
                objEditReq.Duration = txtDuration.Text;
                // When the hidden key flag is "Y", university type and course type are forced to
                // 0. Otherwise both dropdown values must parse as integers.
                if (hdnIsGCCKeyActivated.Value != "Y")
                {
                    objEditReq.UniType = Convert.ToInt32(dpUniType.SelectedValue);
                    objEditReq.CourseType = Convert.ToInt32(dpCourseType.SelectedValue);
                }
                else
                {
                    objEditReq.UniType = 0;
                    objEditReq.CourseType = 0;
                }
                // This branch has the same save-then-stay-or-list flow as the family section,
                // using the rdbQuali option and the qualification grid.
                if (objEditReq.SaveEmpUpdateReq("Qualification Details", hdnCallfrm.Value, ref mRequestId, ""))
                {
                    if (rdbQuali.SelectedIndex == 0)
                    {
                        Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                        EmptyFill();
                        return;
                    }
                    else
                    {
                        HideUnhidePanel(false);
                        hdnRequestId.Value = mRequestId;
                        objEditReq.getQualificationReq(ref SqlDataSource8, hdnRequestId.Value);
                        GridQualiDetails.DataBind();
                    }
                }
                else
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                    return;
                }


            }
            #endregion

            #region Employment Record MenuId = 550
            else if (hdnMenuId.Value == "550")
            {
                // Both dates are required and the joining date may not be after the leaving date.
                // Both must also be before today. For example, join 01-Jan-2020 and leave
                // 31-Dec-2022 pass; a leave date of today fails.
                if (txtJoinDt.Text.Trim() == string.Empty)
                {
                    Message.ShowError_UP(this, "* Joining Date can not be blank.", "Error");
                    return;
                }
                if (txtLeftDt.Text.Trim() == string.Empty)
                {
                    Message.ShowError_UP(this, "* Left Date can not be blank.", "Error");
                    return;
                }
                if (Convert.ToDateTime(txtJoinDt.Text) > Convert.ToDateTime(txtLeftDt.Text))
                {
                    Message.ShowError_UP(this, "* Joined Date can not be greater than Left Date.", "Error");
                    return;
                }
                if (Convert.ToDateTime(txtLeftDt.Text) >= System.DateTime.Now.Date)
                {
                    Message.ShowError_UP(this, "* Left Date should be less than todays Date.", "Error");
                    return;
                }
                if (Convert.ToDateTime(txtJoinDt.Text) >= System.DateTime.Now.Date)
                {
                    Message.ShowError_UP(this, "* Join Date should be less than todays Date.", "Error");
                    return;
                }

                objEditReq.co_name = txtCompName.Text;
                objEditReq.co_add1 = txtCompAddr1.Text;
                objEditReq.co_add2 = txtCompAddr2.Text;
                objEditReq.co_add3 = txtCompAddr3.Text;
                objEditReq.join_dt = Convert.ToDateTime(txtJoinDt.Text);
                objEditReq.left_dt = Convert.ToDateTime(txtLeftDt.Text);

                // This stays empty unless a file is actually written below. The rename step after
                // the save relies on that.
                string mSavedFileName = string.Empty;
                // A blank salary leaves sal_annual at whatever value the new request object starts
                // with. Text that is not a number throws on conversion.
                if (txtSalary.Text != "")
                {
                    objEditReq.sal_annual = Convert.ToDecimal(txtSalary.Text);
                }
                objEditReq.desig = txtDesignation.Text;
                // An upload is attempted only when a file was chosen. Without one, AttachDoc is
                // set to an empty string.
                if (FileUpAttachDoc.FileName != "")
                {


                    try
                    {
                        // The upload folder is created if needed. If it cannot be, the save stops
                        // before the file is validated.
                        if (General.CheckDirectoryExists_Create(General.GetUserDataPath(SelfServicePrevExp_DocPath)) == false)
                        {
                            Message.ShowError_UP(Page, "Directory not created.", "Error");
                            return;
                        }
                        string mFileErr = "";
                        // The stored name joins the session employee code, a literal "_$transno$_"
                        // marker, and the client's file name. For example, code "E01" and file
                        // "cv.pdf" give "E01_$transno$_cv.pdf".
                        mSavedFileName = Convert.ToString(Session["empTcode"] + "_$transno$_") + FileUpAttachDoc.FileName;

                        // The size, length and extension limits passed here are checked by
                        // General.ValidateUploadDocument. Its error text comes back through
                        // mFileErr.
                        DocOption DOpt = new DocOption()
                        {
                            DocSize = DocOption.Size.HalfMB,
                            DocLength = 100,
                            DocExtensions = General.DocExtensions3
                        };

                        if (General.ValidateUploadDocument(FileUpAttachDoc, mSavedFileName, DOpt, ref mFileErr) == false)
                        {
                            Message.ShowError_UP(Page, mFileErr, "Error");
                            return;
                        }

                        if (General.SaveFile(FileUpAttachDoc, General.GetUserDataPath(SelfServicePrevExp_DocPath, mSavedFileName)) == false)
                        {
                            Message.ShowError(Page, "File not uploaded.", "Error");
                            return;
                        }

                        // AttachDoc is set only after the file is written successfully. Any
                        // exception in this block shows an upload message and returns before the
                        // request is saved.
                        objEditReq.AttachDoc = mSavedFileName;
                    }
                    catch (Exception ex)
                    {
                        Message.ShowError_UP(this, "* File not uploaded.", "Error");
                        return;
                    }

                }
                else
                {
                    objEditReq.AttachDoc = "";

                }

                // This branch has the same save-then-stay-or-list flow as the family section,
                // using the rdbPrevExp option and the previous-experience grid.
                if (objEditReq.SaveEmpUpdateReq("Previous Experience Details", hdnCallfrm.Value, ref mRequestId, ""))
                {
                    if (rdbPrevExp.SelectedIndex == 0)
                    {
                        Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                        EmptyFill();
                        return;
                    }
                    else
                    {
                        // Only on the list path, an uploaded file that still exists under its
                        // saved name is moved to the name objEditReq.AttachDoc holds after the
                        // save call.
                        if (mSavedFileName != string.Empty)
                        {
                            if (General.CheckFileExists(General.GetUserDataPath(SelfServicePrevExp_DocPath, mSavedFileName)))
                            {
                                File.Move(General.GetUserDataPath(SelfServicePrevExp_DocPath, mSavedFileName), General.GetUserDataPath(SelfServicePrevExp_DocPath, objEditReq.AttachDoc));
                            }
                        }
                        HideUnhidePanel(false);
                        hdnRequestId.Value = mRequestId;
                        objEditReq.getPrev_ExpReq(ref SqlDataSource9, hdnRequestId.Value);
                        GridPrevExpDetails.DataBind();
                        // After the list is shown, the qualification approver remark box is also
                        // hidden.
                        txtQualiAppRemark.Visible = false;

                    }
                }
                else
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                    return;
                }
            }

            #endregion
        }

        catch (Exception ex)
        {
            // The exception is kept in GlobalFunctions.gException for the error page. Passing
            // false to Redirect lets the current request finish instead of aborting the thread.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Cancel returns from the edit form along one of three paths, checked in order.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // For family details that already have rows, the grid is reloaded from the current request
        // and only the list panel is left visible. This path leaves the main-menu flag unchanged.
        if (hdnMenuId.Value == "123" && GridView2.Rows.Count > 0)
        {
            // A fresh request object is needed here too, because objEditReq from the save click
            // does not survive to this postback.
            objEditReq = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));
            objEditReq.getFamilyMemReq(ref SqlDataSource2, hdnRequestId.Value, false);
            GridView2.DataBind();
            fsFamilyDetails.Visible = false;
            pnlDetails.Visible = false;
            pnlSave.Visible = false;
            pnlView.Visible = true;
        }
        else if (hdnIsCallFromMainMenu.Value == "1")
        {
            hdnIsCallFromMainMenu.Value = "0";
            MultiView1.ActiveViewIndex = 0;
            getLabel();
            FillGird();
        }
        else
        {
            // In every other case, HideUnhidePanel(true) handles the return.
            HideUnhidePanel(true);
        }
    }
    #endregion
}
