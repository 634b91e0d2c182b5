/*
 * Code-behind for an expense entry page that picks the expense currency, takes an expense voucher
 * file and a payment file, switches each between an upload box and a "view" link, and resets the
 * form. Each upload builds a stored name from a prefix, the employee code in hdnEmpTCode, a
 * timestamp and the client file name. It then checks that name, saves the file under the
 * ExpApplyVouch_DocPath user data folder and calls the matching Show…DocLink method to redraw the
 * controls. The stored names live in hidden fields, so they carry across postbacks and are checked
 * again each time a link is built. Any exception is kept in GlobalFunctions.gException and the
 * user is sent to ErrorPage.aspx.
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
using System.IO;
using System.Data.SqlClient;
using RenlaFen;

public partial class TEEntry : System.Web.UI.Page
{
    /// <summary>
    /// When hdnShowCurrConv is "Y", fills the currency dropdown from SqlDataSource4 for the current
    /// employee and then selects hdnDefaultCurrency if it is set; otherwise the dropdown holds only
    /// INR.
    /// </summary>
    private void SetExpenseType()
    {
        if (hdnShowCurrConv.Value == "Y")
        {
            objExp.GetCurrencyMastNameList(ref SqlDataSource4, General.GetCurrentEmp());
            cboExpCurrType.DataBind();

            if (hdnDefaultCurrency.Value != "")
            {
                cboExpCurrType.SelectedValue = hdnDefaultCurrency.Value;
            }
        }
        else
        {
            // Clearing first leaves exactly one item, INR with value "1", even if earlier binding
            // had filled the list.
            cboExpCurrType.Items.Clear();
            cboExpCurrType.Items.Add(new ListItem("INR", "1"));
        }
    }

    /// <summary>
    /// Saves the voucher file from FileUpload1; an empty FileName skips the whole upload block but
    /// still runs the GST and script steps at the end.
    /// </summary>
    private void Upload_Document()
    {
        try
        {
            if (FileUpload1.FileName != "")
            {
                // The raw name and its HTML-decoded form are both checked, so an entity such as
                // "&#63;" or "&#39;" that decodes to "?" or "'" is rejected too.
                if (FileUpload1.FileName.Contains(","))
                {
                    Message.ShowError_UP(this.Page, "File name should not contain comma (,).", "Error");
                    return;
                }
                if (FileUpload1.FileName.Contains("?"))
                {
                    Message.ShowError_UP(this.Page, "File name should not contain Question (?).", "Error");
                    return;
                }
                if (Server.HtmlDecode(FileUpload1.FileName).Contains("?"))
                {
                    Message.ShowError_UP(this.Page, "File name should not contain Question (?).", "Error");
                    return;
                }
                if (Server.HtmlDecode(FileUpload1.FileName).Contains("'"))
                {
                    Message.ShowError_UP(this.Page, "File name should not contain single quotes (').", "Error");
                    return;
                }
                // create upload file name
                string time = String.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
                // The timestamp uses hh, a 12-hour clock with no AM/PM marker, so two uploads
                // twelve hours apart with the same digits give the same name; the file-exists
                // check below then rejects the second one.
                hdnUploadedFile.Value = ("ExpVouch_" + hdnEmpTCode.Value + "_" + time + "_" + FileUpload1.FileName).Trim();
                // Keeps ordinary spaces but removes every other whitespace character, so "a\tb
                // c.pdf" becomes "ab c.pdf".
                hdnUploadedFile.Value = new string(hdnUploadedFile.Value.Trim().Where(c => !Char.IsWhiteSpace(c) || c == ' ').ToArray());

                // Blocks path separators and names made only of dots before the name is joined to
                // a folder path; the hidden field is cleared so no link is drawn for a rejected
                // name.
                if (!IsPlainFileName(hdnUploadedFile.Value))
                {
                    Message.ShowError_UP(this.Page, "Invalid file name.", "Error");
                    hdnUploadedFile.Value = string.Empty;
                    return;
                }

                FileInfo Fl = new FileInfo(FileUpload1.FileName);

                // The target folder is created if needed before validation and saving, which both
                // use paths inside it.
                if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(ExpApplyVouch_DocPath)))
                {
                    Message.ShowError_UP(this.Page, "Directory not created.", "Error");
                    return;
                }

                string Errormsg = "";

                DocOption opt = new DocOption();
                opt.DocSize = DocOption.Size.MB;
                opt.DocLength = 100;
                opt.DocExtensions = General.DocExtensions3;

                // Checks the posted file against a DocOption of 100 in MB units and the
                // DocExtensions3 list; on failure the helper fills Errormsg, which is shown as is.
                if (!General.ValidateUploadDocument(FileUpload1, hdnUploadedFile.Value, opt, ref Errormsg))
                {
                    Message.ShowError_UP(this.Page, Errormsg, "Error");
                    return;
                }

                // An existing file with the same stored name is never overwritten; the error
                // message uses the client's file name, not the stored one.
                if (General.CheckFileExists(General.GetUserDataPath(ExpApplyVouch_DocPath, hdnUploadedFile.Value)))
                {
                    Message.ShowError_UP(this.Page, Message.GetFileExistsError(FileUpload1.FileName), "Error");
                    return;
                }

                if (!General.SaveFile(FileUpload1, General.GetUserDataPath(ExpApplyVouch_DocPath, hdnUploadedFile.Value)))
                {
                    Message.ShowError_UP(this.Page, "File not uploaded.", "Error");
                    return;
                }

                // Reached only after a successful save, just before the controls are redrawn to
                // show the new link.
                hdnDo_Upload.Value = "0";
                ShowDocLink();
            }

            // Reapplies the GST details div display to match the checkbox. Each early return above
            // skips this step and the script below.
            if (chkshowGSTCreditdetails.Checked == true)
                dvGSTDetails.Style.Add("display", "block");
            else
                dvGSTDetails.Style.Add("display", "none");

            // Asks the browser to run calcFinalAmt when the returned page loads.
            ClientScript.RegisterStartupScript(GetType(), "CalculateAmount", "calcFinalAmt();", true);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Passing false lets the rest of the page lifecycle run instead of ending the response
            // at once.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Same steps as Upload_Document, but for FileUpload2 with the ExpPayVouch_ prefix and
    /// hdnUploadedPaymentFile. It saves into the same ExpApplyVouch_DocPath folder, then redraws
    /// with ShowPaymentDocLink.
    /// </summary>
    private void Upload_Payment_Document()
    {
        try
        {
            if (FileUpload2.FileName != "")
            {
                if (FileUpload2.FileName.Contains(","))
                {
                    Message.ShowError_UP(this.Page, "File name should not contain comma (,).", "Error");
                    return;
                }
                if (FileUpload2.FileName.Contains("?"))
                {
                    Message.ShowError_UP(this.Page, "File name should not contain Question (?).", "Error");
                    return;
                }
                if (Server.HtmlDecode(FileUpload2.FileName).Contains("?"))
                {
                    Message.ShowError_UP(this.Page, "File name should not contain Question (?).", "Error");
                    return;
                }
                if (Server.HtmlDecode(FileUpload2.FileName).Contains("'"))
                {
                    Message.ShowError_UP(this.Page, "File name should not contain single quotes (').", "Error");
                    return;
                }
                // create upload file name
                string time = String.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
                hdnUploadedPaymentFile.Value = ("ExpPayVouch_" + hdnEmpTCode.Value + "_" + time + "_" + FileUpload2.FileName).Trim();
                hdnUploadedPaymentFile.Value = new string(hdnUploadedPaymentFile.Value.Trim().Where(c => !Char.IsWhiteSpace(c) || c == ' ').ToArray());

                if (!IsPlainFileName(hdnUploadedPaymentFile.Value))
                {
                    Message.ShowError_UP(this.Page, "Invalid file name.", "Error");
                    hdnUploadedPaymentFile.Value = string.Empty;
                    return;
                }

                FileInfo Fl = new FileInfo(FileUpload2.FileName);

                if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(ExpApplyVouch_DocPath)))
                {
                    Message.ShowError_UP(this.Page, "Directory not created.", "Error");
                    return;
                }

                string Errormsg = "";

                DocOption opt = new DocOption();
                opt.DocSize = DocOption.Size.MB;
                opt.DocLength = 100;
                opt.DocExtensions = General.DocExtensions3;

                if (!General.ValidateUploadDocument(FileUpload2, hdnUploadedPaymentFile.Value, opt, ref Errormsg))
                {
                    Message.ShowError_UP(this.Page, Errormsg, "Error");
                    return;
                }

                if (General.CheckFileExists(General.GetUserDataPath(ExpApplyVouch_DocPath, hdnUploadedPaymentFile.Value)))
                {
                    Message.ShowError_UP(this.Page, Message.GetFileExistsError(FileUpload2.FileName), "Error");
                    return;
                }

                if (!General.SaveFile(FileUpload2, General.GetUserDataPath(ExpApplyVouch_DocPath, hdnUploadedPaymentFile.Value)))
                {
                    Message.ShowError_UP(this.Page, "File not uploaded.", "Error");
                    return;
                }

                hdnDo_Payment_Upload.Value = "0";
                ShowPaymentDocLink();
            }

            if (chkshowGSTCreditdetails.Checked == true)
                dvGSTDetails.Style.Add("display", "block");
            else
                dvGSTDetails.Style.Add("display", "none");

            ClientScript.RegisterStartupScript(GetType(), "CalculateAmount", "calcFinalAmt();", true);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Only clears the stored name and redraws the controls; nothing here deletes the saved file
    /// from disk.
    /// </summary>
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        hdnUploadedFile.Value = string.Empty;
        ShowDocLink();
    }

    /// <summary>
    /// Returns false for an empty name without touching disk, and false for a name that fails
    /// IsPlainFileName. Otherwise the result depends on CheckFileExists_Delete: when it returns
    /// true, mTokenMsg is shown and false is returned; when it returns false, the result is true.
    /// </summary>
    private bool DeleteDocument(string mFileName)
    {
        bool functionReturnValue = false;

        if (mFileName != string.Empty)
        {
            if (!IsPlainFileName(mFileName))
            {
                return false;
            }

            if (General.CheckFileExists_Delete(General.GetUserDataPath(ExpApplyVouch_DocPath, mFileName), ref strError))
            {
                Message.ShowError_UP(this.Page, mTokenMsg, "Error");
                return false;
            }

            functionReturnValue = true;
        }

        return functionReturnValue;
    }

    /// <summary>
    /// A name passes only if it is non-empty, has no character from Path.GetInvalidFileNameChars,
    /// which includes path separators, and is not made only of dots. So "..\x.pdf" fails on the
    /// backslash and "..." fails the trim check.
    /// </summary>
    private static bool IsPlainFileName(string name)
    {
        return !string.IsNullOrEmpty(name)
            && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
            && name.Trim('.').Length > 0;
    }

    /// <summary>
    /// Hides every voucher control first, then shows only the ones that fit the current state, so
    /// no control keeps its visibility from an earlier postback.
    /// </summary>
    private void ShowDocLink()
    {
        try
        {
            lblDispAttachment.Visible = false;
            FileUpload1.Visible = false;
            FileUpload1.Enabled = false;
            lnkExpVouchDoc.Visible = false;
            imgDelFile.Visible = false;

            // The hidden field comes back from the browser, so a value that is not a plain file
            // name is dropped before it can feed the download URL.
            if (hdnUploadedFile.Value != string.Empty && !IsPlainFileName(hdnUploadedFile.Value))
                hdnUploadedFile.Value = string.Empty;

            if (hdnUploadedFile.Value != string.Empty)
            {
                lnkExpVouchDoc.Visible = true;

                // Approvers see only the link. Others also see the label, the delete button and
                // the upload box, which stays disabled while a file is attached.
                if (hdnCallFrom.Value != "Approver")
                {
                    lblDispAttachment.Visible = true;
                    FileUpload1.Visible = true;
                    imgDelFile.Visible = true;
                }

                lnkExpVouchDoc.Target = "_blank";
                lnkExpVouchDoc.NavigateUrl = General.GetDownloadURL(ExpApplyVouch_DocPath, hdnUploadedFile.Value, "", "~/", true);
                lnkExpVouchDoc.Text = "View Document";
            }
            else
            {
                // With no file attached, the upload box is both visible and enabled so a new file
                // can be chosen.
                lblDispAttachment.Visible = true;
                FileUpload1.Visible = true;
                FileUpload1.Enabled = true;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Same visibility rules as ShowDocLink, applied to the payment document controls and
    /// hdnUploadedPaymentFile.
    /// </summary>
    private void ShowPaymentDocLink()
    {
        try
        {
            lblPaymentBill.Visible = false;
            FileUpload2.Visible = false;
            FileUpload2.Enabled = false;
            lnkPayVouchDoc.Visible = false;
            imgDelPayFile.Visible = false;

            if (hdnUploadedPaymentFile.Value != string.Empty && !IsPlainFileName(hdnUploadedPaymentFile.Value))
                hdnUploadedPaymentFile.Value = string.Empty;

            if (hdnUploadedPaymentFile.Value != string.Empty)
            {
                lnkPayVouchDoc.Visible = true;

                if (hdnCallFrom.Value != "Approver")
                {
                    lblPaymentBill.Visible = true;
                    FileUpload2.Visible = true;
                    imgDelPayFile.Visible = true;
                }

                lnkPayVouchDoc.Target = "_blank";
                lnkPayVouchDoc.NavigateUrl = General.GetDownloadURL(ExpApplyVouch_DocPath, hdnUploadedPaymentFile.Value, "", "~/", true);
                lnkPayVouchDoc.Text = "View Payment Document";
            }
            else
            {
                lblPaymentBill.Visible = true;
                FileUpload2.Visible = true;
                FileUpload2.Enabled = true;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Sets the application, from and to dates to today and clears the narration, voucher number,
    /// error text and approver remarks. It also empties the expense grid, hides the add panel,
    /// enables the menu and returns to the first tab.
    /// </summary>
    private void EmptyFill()
    {
        try
        {
            lblAppDate.Text = GlobalFunctions.FormatDate(DateTime.Now.Date);
            txtNarr.Text = "";
            txtFromDate.Text = GlobalFunctions.FormatDate(DateTime.Now.Date);
            txtToDate.Text = GlobalFunctions.FormatDate(DateTime.Now.Date);
            lblVouchNo.Text = "";
            lblErrMsg.Text = "";

            // Drops the expense table kept in ViewState, then binds the grid to null so it renders
            // with no rows.
            this.ViewState["ExpDataTable"] = null;
            GridView3.DataSource = null;
            GridView3.DataBind();
            pnlExpenseAdd.Visible = false;
            Menu1.Enabled = true;
            txtApproverRemark.Text = string.Empty;
            txtApproverRemark1.Text = string.Empty;
            TabContainer1.ActiveTabIndex = 0;

            // The travel dates in these hidden fields are cleared along with the visible date
            // boxes.
            hdnTravelFromDt.Value = "";
            hdnTravelToDt.Value = "";
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
}
