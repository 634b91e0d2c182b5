/*
 * Drives the view and approval screens for an employee's detail change request. OnEditRecord reads
 * the first row of a request table and stores its identifiers in hidden fields. It then uses the
 * menu id to pick one section: family, nominee, skill, language, passport, qualification or
 * previous experience. For that section it shows only the list panel, enables or disables the
 * approval controls based on the request status, loads the request's rows into that section's
 * SqlDataSource through BridaFen.EmpInfoEdit, and switches MultiView1. HideUnhidePanel later
 * restores the list-only layout, reading the menu and request ids from the hidden fields that
 * OnEditRecord filled. HandleAttachment turns a stored file name into a download link routed
 * through fdm.aspx.
 */
using AjaxControlToolkit;
using HRUserSetup;
using SpineCommon;
using System;
using System.Data;
using System.Linq;
using System.Net.Mail;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;
using System.Text;
using System.Web;
using System.Web.Hosting;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class UpdateEmpDetails : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Only row 0 of dt is read, so an empty table throws on the first Rows[0] access before any
    /// control is touched. The hidden fields set first are what later postbacks, such as
    /// HideUnhidePanel, use to find this request again.
    /// </summary>
    private void OnEditRecord(DataTable dt)
    {
        string RequestId = Convert.ToString(dt.Rows[0]["RequestId"]);

        hdnRequestId.Value = RequestId;
        hdnEmpCode.Value = Convert.ToString(dt.Rows[0]["emp_code"]);
        hdnReqDate.Value = Convert.ToString(dt.Rows[0]["ReqDate"]);
        hdnMenuId.Value = Convert.ToString(dt.Rows[0]["menuid"]);

        // A fresh EmpInfoEdit is built from the session's Provider value on every call, and each
        // branch below uses it to fill its data source.
        objEditReq = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));

        // -- family        
        if (hdnMenuId.Value == "123")
        {
            // Each branch starts the same way: the entry fieldset and the edit and save panels are
            // hidden, leaving only the read-only list visible.
            fsFamilyDetails.Visible = false;
            pnlDetails.Visible = false;
            pnlSave.Visible = false;
            pnlView.Visible = true;
            // A status of "A" or "R" disables the menu and the accept and reject buttons and hides
            // the remark label and box. Any other value, including an empty or missing status,
            // leaves them all usable.
            if (Convert.ToString(dt.Rows[0]["AppStatus"]) == "A" || Convert.ToString(dt.Rows[0]["AppStatus"]) == "R")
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
            // When the page is opened with hdnCallfrm set to "appr", the section menu is hidden
            // whatever the status is.
            if (hdnCallfrm.Value == "appr")
                Menu3.Visible = false;
            else
                Menu3.Visible = true;

            // Only the family branch copies RecordStatus into a hidden field, HTML-decoding it on
            // the way.
            hdnTempUpdate_RecordStatus.Value = SpineCommon.GlobalFunctions.HtmlDecode(Convert.ToString(dt.Rows[0]["RecordStatus"]));

            // Only this branch passes an extra false argument and calls DataBind on its grid here.
            // The other branches only configure their data source.
            objEditReq.getFamilyMemReq(ref SqlDataSource2, RequestId, false);
            GridView2.DataBind();
            // The view indexes used are 1 family, 2 nominee, 3 skill, 4 language, 5 passport, 8
            // qualification and 9 previous experience. A menu id matching no branch leaves
            // MultiView1 on whatever view it had.
            MultiView1.ActiveViewIndex = 1;

        }

        // -- Nominee
        else if (hdnMenuId.Value == "246")
        {
            fsNominee.Visible = false;
            pnlNomineeEdit.Visible = false;
            pnlNomineeSave.Visible = false;
            pnlNomineeList.Visible = true;

            if (Convert.ToString(dt.Rows[0]["AppStatus"]) == "A" || Convert.ToString(dt.Rows[0]["AppStatus"]) == "R")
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
                mnuNominee.Visible = false;
            else
                mnuNominee.Visible = true;
            // This check can override the visibility chosen just above. Example: if GridView1's
            // selected row has "Rejected" in cell 11 and hdnCallfrm is not "appr", the nominee
            // menu ends up hidden. It reads the selection as it was before this call, because the
            // selection is cleared only at the end of the method.
            if (GridView1.Rows.Count > 0)
            {
                if (GridView1.SelectedRow != null && GridView1.SelectedRow.RowIndex >= 0)
                {
                    if (hdnCallfrm.Value != "appr")
                    {
                        if (GridView1.SelectedRow.Cells[11].Text == "Approved" || GridView1.SelectedRow.Cells[11].Text == "Rejected")
                            mnuNominee.Visible = false;
                        else
                            mnuNominee.Visible = true;
                    }
                }
            }
            objEditReq.getPFNomineeReq(ref SqlDataSource3, RequestId);
            MultiView1.ActiveViewIndex = 2;
        }

        // Skill
        else if (hdnMenuId.Value == "247")
        {
            fsSkill.Visible = false;
            pnlSkillEdit.Visible = false;
            pnlSkillSave.Visible = false;
            pnlSkillList.Visible = true;

            if (Convert.ToString(dt.Rows[0]["AppStatus"]) == "A" || Convert.ToString(dt.Rows[0]["AppStatus"]) == "R")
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
                mnuSkill.Visible = false;
            else
                mnuSkill.Visible = true;

            objEditReq.getEmpSkillReq(ref SqlDataSource4, RequestId);
            MultiView1.ActiveViewIndex = 3;
        }


        // Language
        else if (hdnMenuId.Value == "185")
        {
            MultiView1.ActiveViewIndex = 4;
            fsEmpLangReq.Visible = false;
            pnlLangEdit.Visible = false;
            pnlLangSave.Visible = false;
            pnlLangList.Visible = true;

            if (Convert.ToString(dt.Rows[0]["AppStatus"]) == "A" || Convert.ToString(dt.Rows[0]["AppStatus"]) == "R")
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
                mnuLang.Visible = false;
            else
                mnuLang.Visible = true;

            objEditReq.getEmpLangReq(ref SqlDataSource5, RequestId);
            MultiView1.ActiveViewIndex = 4;
        }

        // Passport
        else if (hdnMenuId.Value == "184")
        {
            fsPassportDetails.Visible = false;
            pnlPassEdit.Visible = false;
            pnlPassSave.Visible = false;
            pnlPassList.Visible = true;
            if (Convert.ToString(dt.Rows[0]["AppStatus"]) == "A" || Convert.ToString(dt.Rows[0]["AppStatus"]) == "R")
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
            if (hdnCallfrm.Value == "appr")
                mnuPass.Visible = false;
            else
                mnuPass.Visible = true;

            objEditReq.getPassportDetailsReq(ref SqlDataSource6, RequestId);
            MultiView1.ActiveViewIndex = 5;
        }

        else if (hdnMenuId.Value == "549")
        {
            fsQualiDetails.Visible = false;
            PnlQualiDetails.Visible = false;
            PnlQualiSave.Visible = false;
            PnlQualiList.Visible = true;

            if (Convert.ToString(dt.Rows[0]["AppStatus"]) == "A" || Convert.ToString(dt.Rows[0]["AppStatus"]) == "R")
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
                MenuQualiDetails.Visible = false;
            else
                MenuQualiDetails.Visible = true;
            // Unlike the nominee branch, this tests GridView1 for null rather than checking its
            // row count. A grid with no rows has a null SelectedRow, so the inner test is skipped
            // either way.
            if (GridView1 != null)
            {
                if (GridView1.SelectedRow != null)
                {
                    if (hdnCallfrm.Value != "appr")
                    {
                        if (GridView1.SelectedRow.Cells[11].Text == "Approved" || GridView1.SelectedRow.Cells[11].Text == "Rejected")
                            MenuQualiDetails.Visible = false;
                        else
                            MenuQualiDetails.Visible = true;
                    }
                }
            }
            objEditReq.getQualificationReq(ref SqlDataSource8, RequestId);
            MultiView1.ActiveViewIndex = 8;
        }
        else if (hdnMenuId.Value == "550")
        {
            fsPrevExpDetails.Visible = false;
            PnlPrevExpDetails.Visible = false;
            PnlPrevExpSave.Visible = false;
            PnlPrevExplList.Visible = true;

            if (Convert.ToString(dt.Rows[0]["AppStatus"]) == "A" || Convert.ToString(dt.Rows[0]["AppStatus"]) == "R")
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
                MenuPrevExpDetails.Visible = false;
            else
                MenuPrevExpDetails.Visible = true;

            objEditReq.getPrev_ExpReq(ref SqlDataSource9, RequestId);
            MultiView1.ActiveViewIndex = 9;
        }

        // Clearing the selection after the branches means the nominee and qualification checks see
        // the old selection only on this call. The next call finds no selected row unless one is
        // selected again.
        GridView1.SelectedIndex = -1;
        // getLabel runs for every menu id, including ids that matched no branch.
        getLabel();
    }



    /// <summary>
    /// Returns the current section to its list-only layout. When ONCancelClick is true, the
    /// nominee, skill, language, qualification and previous-experience sections also reload their
    /// rows for the request in hdnRequestId and rebind their grids. The family, passport and
    /// driving-licence sections ignore the flag. Menu id 244 is handled here but has no branch in
    /// OnEditRecord.
    /// </summary>
    private void HideUnhidePanel(bool ONCancelClick = false)
    {
        // Rebuilt on each call, like in OnEditRecord, so the reload below uses the current
        // session's Provider.
        objEditReq = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));

        // -- family        
        if (hdnMenuId.Value == "123")
        {
            fsFamilyDetails.Visible = false;
            pnlDetails.Visible = false;
            pnlSave.Visible = false;
            pnlView.Visible = true;
        }

        // Nominee
        else if (hdnMenuId.Value == "246")
        {
            if (ONCancelClick == true)
            {
                objEditReq.getPFNomineeReq(ref SqlDataSource3, hdnRequestId.Value);
                gvNominee.DataBind();
            }
            fsNominee.Visible = false;
            pnlNomineeEdit.Visible = false;
            pnlNomineeSave.Visible = false;
            pnlNomineeList.Visible = true;
        }

        // Skill
        else if (hdnMenuId.Value == "247")
        {
            if (ONCancelClick == true)
            {
                objEditReq.getEmpSkillReq(ref SqlDataSource4, hdnRequestId.Value);
                gvSkill.DataBind();
                // The skill message is refreshed only after a cancel reload, not on a plain panel
                // reset.
                ShowSkillmsg();
            }
            fsSkill.Visible = false;
            pnlSkillEdit.Visible = false;
            pnlSkillSave.Visible = false;
            pnlSkillList.Visible = true;
        }
        else if (hdnMenuId.Value == "185")
        {
            if (ONCancelClick == true)
            {
                objEditReq.getEmpLangReq(ref SqlDataSource5, hdnRequestId.Value);
                gvLang.DataBind();
            }
            fsEmpLangReq.Visible = false;
            pnlLangEdit.Visible = false;
            pnlLangSave.Visible = false;
            pnlLangList.Visible = true;
        }
        else if (hdnMenuId.Value == "184")
        {
            fsPassportDetails.Visible = false;
            pnlPassEdit.Visible = false;
            pnlPassSave.Visible = false;
            pnlPassList.Visible = true;
        }
        // Driving license
        else if (hdnMenuId.Value == "244")
        {
            fsDrivingLicenseDetails.Visible = false;
            pnlDrvEdit.Visible = false;
            pnlDrvSave.Visible = false;
            pnlDrvList.Visible = true;
        }

        else if (hdnMenuId.Value == "549")
        {
            if (ONCancelClick == true)
            {
                objEditReq.getQualificationReq(ref SqlDataSource8, hdnRequestId.Value);
                GridQualiDetails.DataBind();
            }
            fsQualiDetails.Visible = false;
            PnlQualiDetails.Visible = false;
            PnlQualiSave.Visible = false;
            PnlQualiList.Visible = true;
        }

        else if (hdnMenuId.Value == "550")
        {
            if (ONCancelClick == true)
            {
                objEditReq.getPrev_ExpReq(ref SqlDataSource9, hdnRequestId.Value);
                GridPrevExpDetails.DataBind();
            }
            fsPrevExpDetails.Visible = false;
            PnlPrevExpDetails.Visible = false;
            PnlPrevExpSave.Visible = false;
            PnlPrevExplList.Visible = true;
        }
    }

    /// <summary>
    /// ASP.NET builds a new page instance for each request, so these fields start from these
    /// initial values on every postback; request details that must survive a postback travel in the
    /// hidden fields instead.
    /// </summary>
    private HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    private string mRequestId = "";
    private DataTable mdt = null;
    private DataTable mdt2 = null;

    #region Driving License

    /// <summary>
    /// The link is hidden first, so a blank or whitespace-only name leaves it hidden. Otherwise
    /// both query values go through General.EncodeData. Example: for "a.pdf", fpath encodes
    /// "/PrevForm16/a.pdf" and fname encodes "a.pdf". The name is trimmed only for the blank test,
    /// not in the URL. A null name throws on Trim, which lands in the catch.
    /// </summary>
    private void HandleAttachment(string AttchFile)
    {
        try
        {
            lnkAttachment.Visible = false;
            if (AttchFile.Trim() != "")
            {
                lnkAttachment.Visible = true;
                lnkAttachment.Target = "_blank";
                StringBuilder sb = new StringBuilder();
                sb.Append("~/fdm.aspx?fpath=");
                sb.Append(General.EncodeData(PrevForm16_DocPath + "/" + AttchFile));
                sb.Append("&fname=");
                sb.Append(General.EncodeData(Convert.ToString(AttchFile)));
                lnkAttachment.NavigateUrl = sb.ToString();
            }
        }
        catch (Exception ex)
        {
            // The exception is saved in the shared GlobalFunctions slot before the redirect, so
            // the error page can read it.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }


    private string SelfServicePrevExp_DocPath = "/PrevExpDoc";
    private string moduleName = "";
    /// <summary>
    /// HandleAttachment puts this folder prefix in front of the file name in the fpath value.
    /// </summary>
    private string PrevForm16_DocPath = "/PrevForm16";

    #endregion

    /// <summary>
    /// A matching helper: MemId holds the id to look for, and MatchesMemId compares it with a row's
    /// mem_id column.
    /// </summary>
    private sealed class FamilyMemberFilter
    {
        public string MemId;

        public bool MatchesMemId(DataRow x)
        {
            // Both sides go through VB Val, which keeps only the leading numeric part: "12abc"
            // becomes 12, and text with no leading number becomes 0, so it matches a member id of
            // "0". Convert.ToInt32 then rounds halves to even, so "2.5" compares as 2.
            return Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(x["mem_id"]))) == Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(MemId));
        }
    }

}
