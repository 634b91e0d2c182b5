/*
 * Code-behind for a page that lists employee detail-change requests in GridView1 and lets the
 * current user accept or reject the rows they have ticked. Both button handlers read each checked
 * row by fixed cell index: request id in cell 2, employee code in cell 3, module id in cell 6 and
 * request date in cell 8. They load the request into the shared objEditReq and branch on the
 * module id kept in hdnModuleName to decide which loader and which save call run. The filter,
 * search, paging and status events all refresh the list through FillGird. The RowDataBound and
 * DataBound handlers for the nominee, skill and language grids hide key columns, turn stored codes
 * into readable text and show or hide the accept, reject and remark controls depending on
 * hdnCallfrm and cboStatus.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using SpineCommon;
using DraroTro;


public partial class UpdateEmpDetails : System.Web.UI.Page
{
    /// <summary>
    /// Accepts every checked request in GridView1. For each checked row it fills objEditReq from
    /// the row's cells, checks the remark, loads the request's detail rows for that module into a
    /// DataTable, then saves each detail row. It sends one email and shows a success message per
    /// request when every save succeeded. A failed remark check stops the loop at once, and rows
    /// already handled in earlier iterations stay saved. The grid is reloaded only if at least one
    /// row was checked and no check failed.
    /// </summary>
    protected void btnAccept_Click(object sender, EventArgs e)
    {
        try
        {
            // One SqlDataSource is shared by every checked row; each module loader receives it by
            // ref and sets it up for that row's request id.
            SqlDataSource sqlds = new SqlDataSource();
            DataTable dt = null;
            // A new EmpInfoEdit is built per click from the provider name held in session, so
            // values from an earlier postback do not carry over. Within this click, however, the
            // same object is reused across all checked rows.
            objEditReq = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));

            CheckBox chk;
            Boolean checkvalue = false;
            Boolean processnext = true;
            // Every row on the current grid page is visited, and only those whose chkItem checkbox
            // is ticked are processed.
            for (int j = 0; j < GridView1.Rows.Count; j++)
            {
                // The record status is cleared for every row. This stops an unchecked row from
                // inheriting the status read from the previous checked row.
                hdnTempUpdate_RecordStatus.Value = "";
                chk = ((CheckBox)GridView1.Rows[j].FindControl("chkItem"));
                if (chk.Checked == true)
                {

                    checkvalue = true;
                    // Convert.ToInt32 throws on cell text that is not a number, and the catch
                    // below then sends the user to the error page.
                    objEditReq.TempUpdateRequestId = Convert.ToInt32(GridView1.Rows[j].Cells[2].Text);
                    // The decoded, trimmed text of cell 14 is later tested against "" and "SV" in
                    // the family-member branch. An empty value makes that branch copy each detail
                    // row field by field.
                    hdnTempUpdate_RecordStatus.Value = GlobalFunctions.HtmlDecode(GridView1.Rows[j].Cells[14].Text).Trim();
                    objEditReq.menuId = Convert.ToInt32(GridView1.Rows[j].Cells[6].Text);
                    // The module id is copied into a hidden field, and every later branch in this
                    // handler compares against that field instead of objEditReq.menuId.
                    hdnModuleName.Value = Convert.ToString(objEditReq.menuId);
                    // The display name for the module is found by matching the id against
                    // cboModule values. If no item matches, moduleName keeps whatever value it
                    // already held.
                    foreach (ListItem item in cboModule.Items)
                    {
                        if (item.Value == hdnModuleName.Value)
                        {
                            moduleName = item.Text;
                            break;
                        }
                    }
                    objEditReq.ReqDate = Convert.ToDateTime(GridView1.Rows[j].Cells[8].Text);
                    objEditReq.emp_code = Convert.ToInt32(GridView1.Rows[j].Cells[3].Text);
                    objEditReq.Remark = "";
                    objEditReq.AppStatus = "A";

                    objEditReq.ApproveDt = General.getDateTimeNow();
                    // When the coc query value is "1", General.NewEmployee is raised before the
                    // approver's employee code is read on the next line.
                    if (Convert.ToString(Request.QueryString["coc"]) == "1") General.NewEmployee = true;
                    objEditReq.Apr_Emp_code = General.GetCurrentEmp();
                    objEditReq.ApproverRemark = "";

                    string check;
                    // validate_Data is called with "A" and the trimmed remark. Any non-empty
                    // result is shown as an error and ends the loop. An empty result lets the
                    // remark be stored as the approver remark.
                    check = validate_Data("A", txtRemark.Text.Trim());
                    if (check.Length > 0)
                    {
                        processnext = false;
                        Message.ShowError_UP(this, check, "Error");
                        break;
                    }
                    else objEditReq.ApproverRemark = txtRemark.Text.Trim();
                    if (processnext == true)
                    {
                        // Each module id has its own loader, and each loader receives the request
                        // id text from cell 2. A module id not listed here calls no loader, so
                        // sqlds keeps the set-up from the previous checked row, if there was one.
                        if (hdnModuleName.Value == "123")
                        {
                            objEditReq.getFamilyMemReq(ref sqlds, GridView1.Rows[j].Cells[2].Text, true);
                        }
                        else if (hdnModuleName.Value == "246")
                        {
                            objEditReq.getPFNomineeReq(ref sqlds, GridView1.Rows[j].Cells[2].Text);
                        }
                        else if (hdnModuleName.Value == "185")
                        {
                            objEditReq.getEmpLangReq(ref sqlds, GridView1.Rows[j].Cells[2].Text);
                        }
                        else if (hdnModuleName.Value == "247")
                        {
                            objEditReq.getEmpSkillReq(ref sqlds, GridView1.Rows[j].Cells[2].Text);
                        }
                        else if (hdnModuleName.Value == "184")
                        {
                            objEditReq.getPassportDetailsReq(ref sqlds, GridView1.Rows[j].Cells[2].Text);
                        }
                        else if (hdnModuleName.Value == "244")
                        {
                            objEditReq.getDrivingLicenseDetailsReq(ref sqlds, GridView1.Rows[j].Cells[2].Text);
                        }
                        else if (hdnModuleName.Value == "549")
                        {
                            objEditReq.getQualificationReq(ref sqlds, GridView1.Rows[j].Cells[2].Text);
                        }
                        else if (hdnModuleName.Value == "550")
                        {
                            objEditReq.getPrev_ExpReq(ref sqlds, GridView1.Rows[j].Cells[2].Text);
                        }

                        if (sqlds != null)
                        {
                            // Select on a SqlDataSource in DataSet mode returns a DataView.
                            // ToTable copies it into a DataTable that the loop below can walk row
                            // by row.
                            dt = ((DataView)sqlds.Select(DataSourceSelectArguments.Empty)).ToTable();
                        }
                        if (dt != null)
                        {
                            // chkresult starts true and is only ever set to false, so it ends true
                            // only when no save call in the loop below reported a failure.
                            Boolean chkresult;
                            chkresult = true;
                            // Each detail row is copied into objEditReq fields for the current
                            // module, and then one save call runs per row.
                            foreach (DataRow row in dt.Rows)
                            {
                                if (hdnModuleName.Value == "123")
                                {
                                    // An empty record status means each family member is copied
                                    // field by field. Any other status hands the whole table to
                                    // objEditReq together with that status.
                                    if (GlobalFunctions.HtmlDecode(hdnTempUpdate_RecordStatus.Value).Trim() == "")
                                    {
                                        objEditReq.FMSrNo = Convert.ToInt32(Convert.ToString(row["SrNo"]));
                                        objEditReq.MemName = Convert.ToString(row["MemName"]);
                                        // DOB is assigned only when the column holds text. For a
                                        // blank DOB, objEditReq.DOB keeps whatever value it
                                        // already had.
                                        if (Convert.ToString(row["DOB"]).Trim() != "")
                                            objEditReq.DOB = Convert.ToDateTime(Convert.ToString(row["DOB"]));
                                        objEditReq.Relation = Convert.ToString(row["Relation"]);
                                        objEditReq.Business = Convert.ToString(row["Business"]);
                                        // Conversion.Val reads the leading numeric part of the
                                        // value and returns 0 when there is none. For example, "32
                                        // yrs" gives 32 and "abc" gives 0, and Convert.ToInt32
                                        // then rounds the double to an int.
                                        objEditReq.age = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(row["age"]));
                                        objEditReq.UploadId = 0;
                                        objEditReq.ContactNo = Convert.ToString(row["ContactNo"]);
                                        objEditReq.IsEmergency = Convert.ToString(row["IsEmergency"]);
                                        objEditReq.f_Gender = Convert.ToString(row["f_Gender"]);
                                        objEditReq.FamilyMem_RecordStatus = string.Empty;
                                    }
                                    else
                                    {
                                        // In this branch the status and the full DataTable travel
                                        // together on objEditReq, and the per-field family
                                        // properties are left as they were.
                                        objEditReq.TempUpdate_RecordStatus = hdnTempUpdate_RecordStatus.Value;
                                        objEditReq.dtFamilyMem = dt;
                                    }
                                }
                                else if (hdnModuleName.Value == "246")
                                {
                                    // The nominee branch converts dates and the percentage from
                                    // text. A value that does not parse throws, and the user lands
                                    // on the error page.
                                    objEditReq.PFNSrNo = Convert.ToInt32(Convert.ToString(row["SrNo"]));
                                    objEditReq.PFNName = Convert.ToString(row["NomineeName"]);
                                    objEditReq.PFNRelation = Convert.ToString(row["NomineeRel"]);
                                    objEditReq.PFNDate = Convert.ToDateTime(Convert.ToString(row["NomineeDate"]));
                                    objEditReq.PFNPer = Convert.ToDouble(Convert.ToString(row["NomineePer"]));
                                    objEditReq.PFNDOB = Convert.ToDateTime(Convert.ToString(row["NomineeBirthDate"]));
                                    objEditReq.PFNAddress = Convert.ToString(row["NomineeAddress"]);
                                    objEditReq.PFNGuardian = Convert.ToString(row["NomineeGuardian"]);
                                    objEditReq.PFNGAddress = Convert.ToString(row["NomineeGuardianAddress"]);
                                    objEditReq.PFNStayingWith = Convert.ToString(row["NomineeStayingWith"]);
                                    objEditReq.PFNType = Convert.ToString(row["NomineeType"]);
                                    objEditReq.PFNSubType = Convert.ToString(row["NomSubType"]);
                                    objEditReq.PFNIsMinor = Convert.ToString(row["IsMinor"]);
                                    objEditReq.PFNUploadId = 0;
                                    objEditReq.PFNomineeAadhaarNo = Convert.ToString(row["NomineeAadhaarNo"]);
                                }
                                else if (hdnModuleName.Value == "185")
                                {
                                    // Language and skill rows carry only ids, fluency or
                                    // experience and competency codes, and their upload ids are
                                    // set to 0.
                                    objEditReq.Lang_Id = Convert.ToInt32(Convert.ToString(row["Lang_Id"]));
                                    objEditReq.LangFluency = Convert.ToString(row["Fluency"]);
                                    objEditReq.LangCompetency = Convert.ToString(row["Competency"]);
                                    objEditReq.LangUploadID = 0;
                                }
                                else if (hdnModuleName.Value == "247")
                                {
                                    objEditReq.SkillId = Convert.ToInt32(Convert.ToString(row["SkillId"]));
                                    objEditReq.SKLExpYear = Convert.ToDouble(Convert.ToString(row["ExpYear"]));
                                    objEditReq.SKLCompetency = Convert.ToString(row["Competency"]);
                                    objEditReq.SKLUploadID = 0;
                                }
                                else if (hdnModuleName.Value == "184")
                                {
                                    // Passport and driving-licence rows fill only objEditReq
                                    // fields here. They are saved below through
                                    // updatePersonalDetailReq, not SaveEmpUpdateReq.
                                    objEditReq.PassportNo = Convert.ToString(row["PassportNo"]);
                                    objEditReq.PassIssuedDate = Convert.ToDateTime(Convert.ToString(row["IssuedDate"]));
                                    objEditReq.PassIssuePlace = Convert.ToString(row["IssuePlace"]);
                                    objEditReq.PassImmigration = Convert.ToString(row["Emigration"]);
                                    objEditReq.PassExpiryDate = Convert.ToDateTime(Convert.ToString(row["ExpiryDate"]));
                                }
                                else if (hdnModuleName.Value == "244")
                                {
                                    objEditReq.DrvLicenseNo = Convert.ToString(row["DrvLicenseNo"]);
                                    objEditReq.DrvLicIssueDate = Convert.ToDateTime(Convert.ToString(row["LicIssueDate"]));
                                    objEditReq.DrvLicExpDate = Convert.ToDateTime(Convert.ToString(row["LicExpDate"]));
                                    objEditReq.DrvTwoWheeler = Convert.ToString(row["TwoWheeler"]);
                                    objEditReq.DrvThreeWheeler = Convert.ToString(row["ThreeWheeler"]);
                                    objEditReq.DrvFourWheeler = Convert.ToString(row["FourWheeler"]);
                                    objEditReq.DrvVehicleDet = Convert.ToString(row["VehicleDet"]);
                                }
                                else if (hdnModuleName.Value == "549")
                                {
                                    objEditReq.Degree = Convert.ToString(row["Degree"]);
                                    objEditReq.University = Convert.ToString(row["University"]);
                                    objEditReq.Institute = Convert.ToString(row["Institute"]);
                                    objEditReq.Year = Convert.ToString(row["Year"]);
                                    objEditReq.Specification = Convert.ToString(row["Specification"]);
                                    objEditReq.Grade = Convert.ToString(row["Grade"]);
                                    objEditReq.Location = Convert.ToString(row["Location"]);
                                    objEditReq.Duration = Convert.ToString(row["Duration"]);
                                    // UniType and CourseType are read from the row only when
                                    // hdnIsGCCKeyActivated is not "Y". When it is "Y" both are
                                    // forced to 0.
                                    if (hdnIsGCCKeyActivated.Value != "Y")
                                    {
                                        objEditReq.UniType = Convert.ToInt32(row["UniType"]);
                                        objEditReq.CourseType = Convert.ToInt32(row["CourseType"]);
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
                                    // Previous-experience rows convert join and leave dates and
                                    // annual salary directly from the row values, so a value that
                                    // cannot be converted throws.
                                    objEditReq.co_name = Convert.ToString(row["co_name"]);
                                    objEditReq.co_add1 = Convert.ToString(row["co_add1"]);
                                    objEditReq.co_add2 = Convert.ToString(row["co_add2"]);
                                    objEditReq.co_add3 = Convert.ToString(row["co_add3"]);
                                    objEditReq.join_dt = Convert.ToDateTime(row["join_dt"]);
                                    objEditReq.left_dt = Convert.ToDateTime(row["left_dt"]);
                                    objEditReq.AttachDoc = Convert.ToString(row["AttachDoc"]);
                                    Convert.ToDecimal(row["sal_annual"]);
                                    objEditReq.sal_annual = Convert.ToDecimal(row["sal_annual"]);  //PrevExp
                                    objEditReq.desig = Convert.ToString(row["desig"]);
                                    objEditReq.UploadId = 0;
                                }
                                // Every module except "184" and "244" is saved through
                                // SaveEmpUpdateReq once per detail row, passing moduleName and
                                // hdnCallfrm. That call can also set mRequestId by ref.
                                if (hdnModuleName.Value != "184" && hdnModuleName.Value != "244")
                                {
                                    if (!objEditReq.SaveEmpUpdateReq(moduleName, hdnCallfrm.Value, ref mRequestId, ""))
                                        chkresult = false;
                                    // For family members with status "SV", the loop stops after
                                    // the first save, so the whole table handed to objEditReq is
                                    // saved once instead of once per row.
                                    if (hdnModuleName.Value == "123" && hdnTempUpdate_RecordStatus.Value == "SV")
                                    {
                                        break;
                                    }
                                }
                                else
                                {
                                    // For "184" and "244", updatePersonalDetailReq is called with
                                    // "A", the request id from cell 2 and the current employee
                                    // code. It runs once per detail row.
                                    if (Convert.ToString(Request.QueryString["coc"]) == "1") General.NewEmployee = true;
                                    if (!objEditReq.updatePersonalDetailReq("A", Convert.ToInt32(GridView1.Rows[j].Cells[2].Text.ToString()), General.GetCurrentEmp()))
                                        chkresult = false;
                                }
                            }
                            // The email and success message are sent per request. If the loader
                            // returned no rows, chkresult stays true and they are still sent.
                            if (chkresult == true)
                            {
                                objEditReq.SendEmailForEmpDetailsUpdate(objEditReq.emp_code, moduleName, "A");
                                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                            }

                        }
                    }
                }
            }
            // processnext is false only after a failed remark check. In that case the error
            // already shown is left on screen without reloading the grid.
            if (processnext == true)
            {
                if (checkvalue == true)
                {
                    FillGird();
                }
                else
                { Message.ShowInfo_UP(this, "Please select a record.", "Info"); }
            }
        }
        catch (Exception ex)
        {
            // The exception is stored in a shared GlobalFunctions field for the error page to
            // read, and the redirect uses false so the current request is not aborted mid-handler.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }
    /// <summary>
    /// Rejects every checked request. Rows for module "777" are handed to
    /// Prevsal.RejectPrevsalStatus. All other modules go through EmpInfoEdit with status "R", and
    /// an email is sent after each successful save. Remark checks, the reload and the "select a
    /// record" message follow the same rules as the accept handler.
    /// </summary>
    protected void btnReject_Click(object sender, EventArgs e)
    {
        try
        {
            objEditReq = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));
            CheckBox chk;
            Boolean checkvalue = false;
            Boolean processnext = true;
            // Collects "requestId-empCode," pairs for module "777" rows. It is emptied again after
            // each reject call below.
            string Updateinprevsal = "";
            for (int j = 0; j < GridView1.Rows.Count; j++)
            {
                chk = ((CheckBox)GridView1.Rows[j].FindControl("chkItem"));
                // hdnModuleName is refreshed from cell 6 on every row, checked or not, until it
                // holds "777". Once it does, it stays "777" for the rest of the loop.
                if (hdnModuleName.Value != "777")
                {
                    hdnModuleName.Value = Convert.ToString(GridView1.Rows[j].Cells[6].Text);
                    hdnMenuId.Value = hdnModuleName.Value;
                }
                if (chk.Checked == true)
                {
                    checkvalue = true;
                    // The module's display name is looked up for each checked row and later passed
                    // into the rejection email.
                    foreach (ListItem item in cboModule.Items)
                    {
                        if (item.Value == hdnModuleName.Value)
                        {
                            moduleName = item.Text;
                            break;
                        }
                    }
                    string check;
                    if (hdnModuleName.Value == "777")
                    {
                        // For example, cell 2 "15" and cell 3 "1002" append "15-1002," to the
                        // list.
                        Updateinprevsal = Updateinprevsal + GridView1.Rows[j].Cells[2].Text + "-" + GridView1.Rows[j].Cells[3].Text + ",";
                    }
                    else
                    {
                        // Unlike the accept handler, rejection does not load detail rows. It
                        // records one status change per request.
                        objEditReq.TempUpdateRequestId = Convert.ToInt32(GridView1.Rows[j].Cells[2].Text);
                        objEditReq.menuId = Convert.ToInt32(GridView1.Rows[j].Cells[6].Text);
                        objEditReq.ReqDate = Convert.ToDateTime(GridView1.Rows[j].Cells[8].Text);
                        objEditReq.emp_code = Convert.ToInt32(GridView1.Rows[j].Cells[3].Text);
                        objEditReq.Remark = "";
                        objEditReq.AppStatus = "R";

                        objEditReq.ApproveDt = General.getDateTimeNow();
                        if (Convert.ToString(Request.QueryString["coc"]) == "1") General.NewEmployee = true;
                        objEditReq.Apr_Emp_code = General.GetCurrentEmp();
                        // validate_Data is called with "R", so the remark rules for rejection may
                        // differ from those for acceptance. A failure stops the loop and the grid
                        // is not reloaded.
                        check = validate_Data("R", txtRemark.Text.Trim());
                        if (check.Length > 0)
                        {
                            processnext = false;
                            Message.ShowError_UP(this, check, "Error");
                            break;
                        }
                        else objEditReq.ApproverRemark = txtRemark.Text.Trim();
                        // The branch tests hdnMenuId, which was copied from hdnModuleName above.
                        // Modules "184" and "244" are rejected through updatePersonalDetailReq and
                        // all others through SaveEmpUpdateReq with an empty module name.
                        if (hdnMenuId.Value != "184" && hdnMenuId.Value != "244")
                        {
                            if (objEditReq.SaveEmpUpdateReq("", hdnCallfrm.Value, ref mRequestId, ""))
                            {
                                objEditReq.SendEmailForEmpDetailsUpdate(objEditReq.emp_code, moduleName, "R");
                            }

                        }
                        else
                        {
                            if (Convert.ToString(Request.QueryString["coc"]) == "1") General.NewEmployee = true;
                            if (objEditReq.updatePersonalDetailReq("R", Convert.ToInt32(GridView1.Rows[j].Cells[2].Text.ToString()), General.GetCurrentEmp()))
                            {
                                objEditReq.SendEmailForEmpDetailsUpdate(objEditReq.emp_code, moduleName, "R");
                            }

                        }
                    }
                }
                // This runs inside the row loop, right after each row. A checked "777" row is
                // therefore rejected in its own call, before the next row is read.
                if (hdnModuleName.Value == "777" && Updateinprevsal.Length >= 1)
                {
                    // Drops the trailing comma, so "15-1002," becomes "15-1002".
                    Updateinprevsal = Updateinprevsal.Substring(0, Updateinprevsal.Length - 1);
                    // A fresh Prevsal is built from the session provider, and all of its totals
                    // and the attachment name are zeroed before the reject call.
                    objPrevsal = new DraroTro.Prevsal(Convert.ToString(Session["Provider"]));
                    objPrevsal.AppStatus = "R";
                    objPrevsal.emp_code_apr = General.GetCurrentEmp();
                    objPrevsal.TotalBasic = 0;
                    objPrevsal.Totalallow = 0;
                    objPrevsal.TotalHra = 0;
                    objPrevsal.TotalDA = 0;
                    objPrevsal.ProfTax = 0;
                    objPrevsal.Tds = 0;
                    objPrevsal.TotalPF = 0;
                    objPrevsal.AttachFile = "";
                    // A success message appears only when RejectPrevsalStatus returns true. A
                    // false result shows nothing.
                    if (objPrevsal.RejectPrevsalStatus(Updateinprevsal))
                    {
                        Message.ShowSuccess_UP(this, "Record Rejected successfully", "Success");
                    }
                    // Clearing the list keeps the same pairs from being sent again after the next
                    // row.
                    Updateinprevsal = "";
                }

            }
            if (processnext == true)
            {
                if (checkvalue == true)
                {
                    FillGird();
                }
                else
                { Message.ShowInfo_UP(this, "Please select a record.", "Info"); }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Changing the sort field clears the search text, reloads the grid, and then sorts ascending
    /// by the selected item's value, which must name a sortable column.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            txtSearch.Text = "";
            FillGird();
            GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// The search text box, the image button, the status and module drop-downs and the grid paging
    /// event all reload the list through FillGird.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGird();
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGird();
    }

    /// <summary>
    /// Menu items are matched by their trimmed value. Any value other than "Add Item" or "Remove
    /// Item" does nothing.
    /// </summary>
    protected void Menu3_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Value.Trim() == "Add Item")
        {
            btnAdd_Click(null, null);
            // After the add handler runs, the free-text relation box is hidden and emptied, and
            // the relation drop-down selection is cleared with index -1.
            txtRelation.Visible = false;
            txtRelation.Text = "";
            drpRelation.SelectedIndex = -1;
        }
        else if (e.Item.Value.Trim() == "Remove Item")
        {
            btnRemove_Click(null, null);
        }
    }
    protected void cboStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGird();
    }
    /// <summary>
    /// Switching module reloads the list and also clears the approver remark typed for the previous
    /// module.
    /// </summary>
    protected void cboModule_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGird();
        txtRemark.Text = "";
    }
    /// <summary>
    /// Sets up the nominee view after binding. An empty grid shows a "No details available" label
    /// and only a "&lt;&lt; Back" button. A filled grid shows accept and reject only when
    /// hdnCallfrm is "appr", and the remark box only when cboStatus is also "P".
    /// </summary>
    protected void gvNominee_DataBound(object sender, EventArgs e)
    {
        if (gvNominee.Rows.Count == 0)
        {
            lblViewMsg.Text = "No details available";
            btnPFNAccept.Visible = false;
            btnPFNReject.Visible = false;
            btnPFNCancel.Visible = true;
            btnPFNCancel.Text = "<< Back";
            lblPfn.Visible = false;
            txtPFNAppRemark.Visible = false;
        }
        else
        {
            lblViewMsg.Text = "";
            btnPFNCancel.Visible = true;
            if (hdnCallfrm.Value == "appr")
            {
                btnPFNAccept.Visible = true;
                btnPFNReject.Visible = true;
                btnPFNCancel.Text = "<< Back";
                if (cboStatus.SelectedValue == "P")
                {
                    lblPfn.Visible = true;
                    txtPFNAppRemark.Visible = true;
                }
            }

            else
            {
                btnPFNAccept.Visible = false;
                btnPFNReject.Visible = false;
                btnPFNCancel.Text = "Back to list";
                lblPfn.Visible = false;
                txtPFNAppRemark.Visible = false;
            }

        }
    }
    /// <summary>
    /// Hides the id and detail columns and renames the visible headers of the nominee grid. Header
    /// and data rows hide the same cells so the columns stay aligned. Cell 7, the percentage, is
    /// hidden for both when hdnIsGCCKeyActivated is "Y".
    /// </summary>
    protected void gvNominee_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // Column 0 is hidden only for the "appr" caller. Other callers keep it visible in both
            // header and data rows.
            if (hdnCallfrm.Value == "appr") e.Row.Cells[0].Visible = false;
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;

            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[4].Text = "Nominee Name";
            e.Row.Cells[4].Width = new Unit(150, UnitType.Pixel);
            e.Row.Cells[5].Text = "Relation";
            e.Row.Cells[5].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[6].Text = "Nomination Date";
            e.Row.Cells[6].Width = new Unit(80, UnitType.Pixel);
            e.Row.Cells[7].Text = "Percentage";
            e.Row.Cells[7].Width = new Unit(50, UnitType.Pixel);
            e.Row.Cells[13].Text = "Type";
            e.Row.Cells[13].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[14].Text = "Sub Type";
            e.Row.Cells[14].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[8].Visible = false;
            e.Row.Cells[9].Visible = false;
            e.Row.Cells[10].Visible = false;
            e.Row.Cells[11].Visible = false;
            e.Row.Cells[12].Visible = false;
            e.Row.Cells[15].Visible = false;
            e.Row.Cells[16].Visible = false;
            e.Row.Cells[17].Visible = false;
            if (hdnIsGCCKeyActivated.Value == "Y")
            {
                e.Row.Cells[7].Visible = false;
            }

        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (hdnCallfrm.Value == "appr") e.Row.Cells[0].Visible = false;
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[8].Visible = false;
            e.Row.Cells[9].Visible = false;
            e.Row.Cells[10].Visible = false;
            e.Row.Cells[11].Visible = false;
            e.Row.Cells[12].Visible = false;

            // Dates are formatted only when the cell holds a value. An empty cell renders as
            // "&nbsp;" and is left as it is.
            if ((e.Row.Cells[6].Text != "&nbsp;")) e.Row.Cells[6].Text = GlobalFunctions.FormatDate(e.Row.Cells[6].Text, 6);
            if ((e.Row.Cells[8].Text != "&nbsp;")) e.Row.Cells[8].Text = GlobalFunctions.FormatDate(e.Row.Cells[8].Text, 6);

            // Single-letter flags in cells 12 and 15 become "Yes" or "No". Any other value is left
            // unchanged.
            if (e.Row.Cells[12].Text == "Y") e.Row.Cells[12].Text = "Yes";
            else if (e.Row.Cells[12].Text == "N") e.Row.Cells[12].Text = "No";

            if (e.Row.Cells[15].Text == "Y") e.Row.Cells[15].Text = "Yes";
            else if (e.Row.Cells[15].Text == "N") e.Row.Cells[15].Text = "No";

            // Cell 13 maps "N" to Nominee and "D" to Dependant. Cell 14 maps the sub-type letters
            // to the labels below, and unknown letters stay as they are.
            if (e.Row.Cells[13].Text == "N") e.Row.Cells[13].Text = "Nominee";
            else if (e.Row.Cells[13].Text == "D") e.Row.Cells[13].Text = "Dependant";

            if (e.Row.Cells[14].Text == "B") e.Row.Cells[14].Text = "Both (ESIC/PF)";
            else if (e.Row.Cells[14].Text == "E") e.Row.Cells[14].Text = "ESIC Only";
            else if (e.Row.Cells[14].Text == "P") e.Row.Cells[14].Text = "PF Only";
            else if (e.Row.Cells[14].Text == "G")
            {
                // "G" is labelled "Gratuity / Indemnity" when hdnIsGCCKeyActivated is "Y" and
                // "Gratuity" otherwise.
                if (hdnIsGCCKeyActivated.Value == "Y")
                {
                    e.Row.Cells[14].Text = "Gratuity / Indemnity";
                }
                else
                {
                    e.Row.Cells[14].Text = "Gratuity";
                }
            }
            else if (e.Row.Cells[14].Text == "S") e.Row.Cells[14].Text = "PF Pension - Primary";
            else if (e.Row.Cells[14].Text == "I") e.Row.Cells[14].Text = "PF Pension - Secondary";
            else if (e.Row.Cells[14].Text == "T") e.Row.Cells[14].Text = "ESIC Pension - Primary";
            else if (e.Row.Cells[14].Text == "J") e.Row.Cells[14].Text = "ESIC Pension - Secondary";
            else if (e.Row.Cells[14].Text == "F") e.Row.Cells[14].Text = "FNF";


            e.Row.Cells[15].Visible = false;
            e.Row.Cells[16].Visible = false;
            e.Row.Cells[17].Visible = false;
            // A percentage stored with four decimals of zero, "0.0000", is shown as "0". Other
            // values keep their stored text.
            if(e.Row.Cells[7].Text=="0.0000")
            { e.Row.Cells[7].Text = "0"; }
            if (hdnIsGCCKeyActivated.Value == "Y")
            {
                e.Row.Cells[7].Visible = false;
            }
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGird();
    }
    /// <summary>
    /// Hides the key columns of the skill grid, names its three visible headers, shows experience
    /// with two decimals and turns competency letters into words.
    /// </summary>
    protected void gvSkill_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            if (hdnCallfrm.Value == "appr") e.Row.Cells[0].Visible = false;
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[4].Text = "Skill Name";
            e.Row.Cells[5].Text = "Experience year";
            e.Row.Cells[6].Text = "Competency";
            e.Row.Cells[7].Visible = false;
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (hdnCallfrm.Value == "appr") e.Row.Cells[0].Visible = false;
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[7].Visible = false;
            // The experience text is parsed as decimal and re-formatted. For example, "3.5"
            // becomes "3.50" and "2" becomes "2.00".
            e.Row.Cells[5].Text = String.Format("{0:0.00}", Convert.ToDecimal(e.Row.Cells[5].Text));
            // Competency letters E, V, G, B and P map to Excellent, Very Good, Good, Basic and
            // Poor. Any other value is shown as stored.
            if (e.Row.Cells[6].Text == "E") e.Row.Cells[6].Text = "Excellent";
            else if (e.Row.Cells[6].Text == "V") e.Row.Cells[6].Text = "Very Good";
            else if (e.Row.Cells[6].Text == "G") e.Row.Cells[6].Text = "Good";
            else if (e.Row.Cells[6].Text == "B") e.Row.Cells[6].Text = "Basic";
            else if (e.Row.Cells[6].Text == "P") e.Row.Cells[6].Text = "Poor";

        }
    }
    /// <summary>
    /// Follows the same rules as the nominee grid: an empty list leaves only "&lt;&lt; Back", and
    /// accept, reject and the remark box depend on hdnCallfrm being "appr" and cboStatus being "P".
    /// </summary>
    protected void gvSkill_DataBound(object sender, EventArgs e)
    {
        if (gvSkill.Rows.Count == 0)
        {
            btnSKLAccept.Visible = false;
            btnSKLReject.Visible = false;
            lblSKL.Visible = false;
            txtSKLAppRemark.Visible = false;
            btnSKLViewCancel.Visible = true;
            btnSKLViewCancel.Text = "<< Back";
        }
        else
        {
            lblSKLListMsg.Text = "";
            btnSKLViewCancel.Visible = true;
            if (hdnCallfrm.Value == "appr")
            {
                btnSKLAccept.Visible = true;
                btnSKLReject.Visible = true;
                btnSKLViewCancel.Text = "<< Back";
                if (cboStatus.SelectedValue == "P")
                {
                    lblSKL.Visible = true;
                    txtSKLAppRemark.Visible = true;
                }

            }
            else
            {
                btnSKLAccept.Visible = false;
                btnSKLReject.Visible = false;
                btnSKLViewCancel.Text = "Back to list";
                lblSKL.Visible = false;
                txtSKLAppRemark.Visible = false;
            }
        }
    }
    /// <summary>
    /// Shows an info message only when the skill grid has no rows.
    /// </summary>
    void ShowSkillmsg()
    {
        if (gvSkill.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
    }

    /// <summary>
    /// Hides the key columns of the language grid and spells out the fluency codes R, W and S and
    /// the same competency letters used by the skill grid.
    /// </summary>
    protected void gvLang_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            if (hdnCallfrm.Value == "appr") e.Row.Cells[0].Visible = false;
            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[4].Text = "Language";
            e.Row.Cells[5].Text = "Fluency";
            e.Row.Cells[6].Text = "Competency";
            e.Row.Cells[7].Visible = false;
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (hdnCallfrm.Value == "appr") e.Row.Cells[0].Visible = false;
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[7].Visible = false;
            if (e.Row.Cells[5].Text == "R") e.Row.Cells[5].Text = "Read";
            else if (e.Row.Cells[5].Text == "W") e.Row.Cells[5].Text = "Write";
            else if (e.Row.Cells[5].Text == "S") e.Row.Cells[5].Text = "Speak";
            if (e.Row.Cells[6].Text == "E") e.Row.Cells[6].Text = "Excellent";
            else if (e.Row.Cells[6].Text == "V") e.Row.Cells[6].Text = "Very Good";
            else if (e.Row.Cells[6].Text == "G") e.Row.Cells[6].Text = "Good";
            else if (e.Row.Cells[6].Text == "B") e.Row.Cells[6].Text = "Basic";
            else if (e.Row.Cells[6].Text == "P") e.Row.Cells[6].Text = "Poor";
        }
    }
    /// <summary>
    /// Returns whole years between the given date's year and the current year, ignoring month and
    /// day. A result of 0 is raised to 1, and any date after today gives 0.
    /// </summary>
    private int getAge(DateTime mdate)
    {
        try
        {
            // For example, a date 23 calendar years back gives 23 even if its day of the year has
            // not yet come round.
            int Age = DateTime.Now.Year - mdate.Year;
            if (Age == 0)
                Age = 1;
            // This test runs after the zero check, so a date later in the current year first
            // becomes 1 and then 0.
            if (mdate > DateTime.Today)
                Age = 0;
            return Age;
        }
        catch (Exception)
        {
            return 0;
        }
    }
    /// <summary>
    /// Works like the skill grid's DataBound handler, but an empty language grid also raises a "No
    /// details available" info message.
    /// </summary>
    protected void gvLang_DataBound(object sender, EventArgs e)
    {
        if (gvLang.Rows.Count == 0)
        {
            // The info message is raised before the buttons are hidden. Only the back button
            // stays, relabelled "<< Back".
            Message.ShowInfo_UP(this, "No details available", "Info");
            btnLangAccept.Visible = false;
            btnLangReject.Visible = false;
            btnLangViewCancel.Visible = true;
            btnLangViewCancel.Text = "<< Back";
            lblLang.Visible = false;
            txtLangAppRemark.Visible = false;
        }
        else
        {
            lblLangListMsg.Text = "";
            btnLangViewCancel.Visible = true;
            if (hdnCallfrm.Value == "appr")
            {
                btnLangAccept.Visible = true;
                btnLangReject.Visible = true;
                btnLangViewCancel.Text = "<< Back";
                if (cboStatus.SelectedValue == "P")
                {
                    lblLang.Visible = true;
                    txtLangAppRemark.Visible = true;
                }
            }
            else
            {
                btnLangAccept.Visible = false;
                btnLangReject.Visible = false;
                btnLangViewCancel.Text = "Back to list";
                lblLang.Visible = false;
                txtLangAppRemark.Visible = false;
            }
        }
    }
}
