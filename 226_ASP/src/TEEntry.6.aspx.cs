/*
 * Handles binding and button events for an expense voucher page built from three grids: GridView3
 * lists the voucher's expense lines, GridView2 shows history, and GridView4 shows claim limits for
 * the chosen expense head. Page-level hidden fields carry mode flags such as hdnCallFrom,
 * hdnReapplyrejectVouch, hdnShowCurrConv, hdnJobID and hdnInvoiceNo. The row handlers read these
 * flags to show, hide, enable or lock columns and controls. GridView3_DataBound runs after its
 * rows are bound, totals them into the footer, and locks or reopens the header inputs. Choosing an
 * expense head calls BindLimitGrid, whose rows then switch the page's unit-value inputs. Handlers
 * that fail store the exception in GlobalFunctions.gException and redirect to the error page.
 */
using System;
using System.Web;
using System.Data;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing;
using Microsoft.VisualBasic;

using SpineCommon;

public partial class TEEntry : System.Web.UI.Page
{
    /// <summary>
    /// ASP.NET calls this once for each GridView3 row as it is bound, and header, data rows and
    /// footer are handled separately. Each row type repeats the same column hiding, because hiding
    /// a cell in some rows but not others would shift the columns out of line.
    /// </summary>
    protected void GridView3_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {

            if (e.Row.RowType == DataControlRowType.Header)
            {
                // Cell 3 starts hidden in every row type. It is shown again only for an approver
                // reapplying a rejected voucher, which matches the data-row and footer logic
                // below.
                e.Row.Cells[3].Visible = false;
                e.Row.Cells[cG3LockRemark].Visible = true;


                #region Show Visible
                // For an approver, cells 0 and 1 are hidden in the header, the data rows and the
                // footer alike.
                if (hdnCallFrom.Value == "Approver")
                {

                    e.Row.Cells[0].Visible = false;
                    e.Row.Cells[1].Visible = false;

                    if (hdnReapplyrejectVouch.Value == "Y")
                    {
                        e.Row.Cells[3].Visible = true;
                    }
                }
                if (hdnReapplyrejectVouch.Value == "Y")
                {
                    e.Row.Cells[cG3LockRemark].Visible = true;
                }

                #region Currency Type

                // With conversion on, each amount caption names both the original and the
                // converted amount. The "<br/>" splits the caption over two lines because cell
                // Text is written out as HTML.
                if (hdnShowCurrConv.Value == "Y")
                {
                    e.Row.Cells[cG3ClaimedAmt].Text = "Claimed Amt/<br/>Conv.Claimed Amt";
                    e.Row.Cells[11].Text = "Approved Amt/<br/>Conv.Approved Amt";
                    e.Row.Cells[cG3DisApproveAmt].Text = "Rejected Amt/<br/>Conv.Rejected Amt";

                }
                else
                {
                    // Without conversion, the rate and converted-amount columns are hidden here,
                    // and data rows and the footer hide the same columns when the flag is "N".
                    e.Row.Cells[cG3ConvRate].Visible = false;
                    e.Row.Cells[cG3FinalConvAmt].Visible = false;
                    e.Row.Cells[cG3ClaimedAmt].Text = "Claimed Amt";
                    e.Row.Cells[11].Text = "Approved Amt";
                    e.Row.Cells[cG3DisApproveAmt].Text = "Rejected Amt";

                }

                #endregion
                #endregion

                if (Convert.ToString(hdnJobID.Value) == "N")
                {
                    e.Row.Cells[GridJobIdColumn].Visible = false;
                }

                if (Convert.ToString(hdnInvoiceNo.Value) == "N")
                {
                    e.Row.Cells[cG3InvoicNo].Visible = false;
                }
            }
            // In a data row, template controls are looked up by ID. If one is missing, FindControl
            // returns null, the next use throws, and the catch block redirects.
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                #region
                HiddenField hfAllowAddAmt = (HiddenField)e.Row.FindControl("hfAllowAddAmt");
                HiddenField hdnBillPaymentdoc = (HiddenField)e.Row.FindControl("hdnBillPaymentdoc");

                #endregion


                e.Row.Cells[3].Visible = false;
                e.Row.Cells[cG3LockRemark].Visible = true;

                HiddenField hdnIsLock = (HiddenField)(e.Row.FindControl("hdnIsLock"));
                CheckBox chkLockItem = (CheckBox)(e.Row.FindControl("chkLockItem"));
                TextBox txtLockRemark = (TextBox)(e.Row.FindControl("txtLockRemark"));
                HiddenField hdnLockRemark = (HiddenField)(e.Row.FindControl("hdnLockRemark"));
                Label lblLockRemark = (Label)(e.Row.FindControl("lblLockRemark"));



                // All lock controls start disabled and the remark textbox starts hidden. The
                // textbox is preloaded from hdnLockRemark, so whichever branch below shows it
                // displays the stored remark.
                txtLockRemark.Enabled = false;
                chkLockItem.Enabled = false;
                lblLockRemark.Visible = false;

                txtLockRemark.Visible = false;
                txtLockRemark.Text = hdnLockRemark.Value;


                #region Show/Hide


                // Approver view. The lock checkbox is reset and ticked only when hdnIsLock is "1".
                // The remark textbox is editable only when hdnExpEditMode is "0". The lock
                // checkbox becomes clickable only when reapplying a voucher whose cboStatus is
                // "Rejected".
                if (hdnCallFrom.Value == "Approver")
                {

                    e.Row.Cells[0].Visible = false;
                    e.Row.Cells[1].Visible = false;

                    e.Row.CssClass = "";
                    // Rows flagged with hfAllowAddAmt "1" get the AddRowBGColor class; every other
                    // approver row has its class cleared to empty.
                    if (hfAllowAddAmt.Value == "1")
                    { e.Row.CssClass = "AddRowBGColor"; }
                    chkLockItem.Checked = false;
                    txtLockRemark.Visible = true;
                    e.Row.Cells[cG3LockRemark].Visible = true;

                    if (hdnExpEditMode.Value == "0")
                    {
                        txtLockRemark.Enabled = true;
                    }
                    if (hdnReapplyrejectVouch.Value == "Y")
                    {
                        e.Row.Cells[3].Visible = true;
                        if (cboStatus.SelectedValue == "Rejected")
                        {
                            chkLockItem.Enabled = true;
                        }
                    }
                    if (hdnIsLock.Value == "1")
                    {

                        chkLockItem.Checked = true;
                    }

                }
                else
                {
                    // Applicant view shows the read-only remark label instead of the textbox. When
                    // reapplying, a locked row is tinted and cells 0 and 1 are disabled.
                    // chkAll_CheckedChanged checks Cells[0].Enabled, so select-all skips these
                    // rows.
                    lblLockRemark.Visible = true;

                    if (hdnReapplyrejectVouch.Value == "Y")
                    {

                        txtLockRemark.Visible = false;

                        if (hdnIsLock.Value == "1")
                        {
                            e.Row.CssClass = "LockRowBGColor";
                            e.Row.Cells[1].Enabled = false;
                            chkLockItem.Checked = true;
                            e.Row.Cells[0].Enabled = false;
                        }
                    }



                }
                #endregion
                if (Convert.ToString(hdnJobID.Value) == "N")
                {
                    e.Row.Cells[GridJobIdColumn].Visible = false;
                }

                if (Convert.ToString(hdnInvoiceNo.Value) == "N")
                {
                    e.Row.Cells[cG3InvoicNo].Visible = false;
                }


                // The date is reformatted through GlobalFunctions.FormatDate and then parsed back
                // with Convert.ToDateTime, so format 6 must give text the current culture can
                // parse, or the row throws. The day name is cut to three letters, so Monday shows
                // as "Mon".
                Label lblDate = (Label)(e.Row.FindControl("lblDate"));
                lblDate.Text = GlobalFunctions.FormatDate(lblDate.Text, 6);

                Label lblDATypeStatus = (Label)(e.Row.FindControl("lblDATypeStatus"));
                lblDATypeStatus.Text = Convert.ToDateTime(lblDate.Text).DayOfWeek.ToString().Substring(0, 3);


                #region Show Project
                // The project line is added only when per-item projects are shown and the row has
                // a project name. It is appended to lUnit below.
                string sShowProject = "";
                Label lbProjectName = (Label)(e.Row.FindControl("lblProjectName"));
                if (hdnShowProjectExpItem.Value == "Y")
                {

                    if (lbProjectName.Text != "")
                    {
                        sShowProject = "<br/> <b>Project :</b>" + lbProjectName.Text;
                    }
                }
                #endregion Show Project

                #region Show Attendance DA Type
                Label lblShowUnit = (Label)(e.Row.FindControl("lblShowUnit"));
                Label lblRate = (Label)(e.Row.FindControl("lblRate"));
                Label lUnit = (Label)(e.Row.FindControl("lUnit"));
                Label lblRateValue = (Label)(e.Row.FindControl("lblRateValue"));

                // The unit line appears only when a unit name exists and the rate, rounded to an
                // integer, is above 0. Convert.ToInt32 rounds half to even, so a rate of 0.5 gives
                // 0 and is left out, while 12.5 gives 12. The line then shows "Rate : 12.50". A
                // unit value of "100" shows as "100.00".
                if (lblShowUnit.Text != "" && Convert.ToInt32(Conversion.Val(lblRate.Text)) > 0)
                {
                    lUnit.Text = "<br /><b>Unit : </b>" + lblShowUnit.Text + "<b> Rate</b> : " + string.Format("{0:0.00}", Conversion.Val(lblRate.Text)) + "<br /><b> Unit Value : </b>" + string.Format("{0:0.00}", Conversion.Val(lblRateValue.Text));
                }
                // This is appended whether or not the unit line was built, so lUnit may hold only
                // the project line or nothing at all.
                lUnit.Text += sShowProject;

                // When attendance DA type is shown, each row makes its own objExp.GetAttenType
                // lookup using the employee code and the row date. The result is appended in bold
                // after the day abbreviation. Conversion.Val turns a non-numeric employee code
                // into 0.
                if (Convert.ToString(hdnShowAttenDAType.Value) == "Y")
                {
                    if (lblDate.Text != "")
                    {
                        if (GlobalFunctions.ValidateDate(lblDate.Text))
                        {
                            string sAttenType = objExp.GetAttenType(Convert.ToInt32(Conversion.Val(hdnEmpCode1.Value)), Convert.ToDateTime(lblDate.Text));

                            lblDATypeStatus.Text = lblDATypeStatus.Text + " <b>" + sAttenType + "</b>";
                        }
                    }
                }
                #endregion

                Label lblRemarksDisp = (Label)(e.Row.FindControl("lblRemarksDisp"));
                Label lblRemarks = (Label)(e.Row.FindControl("lblRemarks"));

                Label lblExpName = (Label)(e.Row.FindControl("lblExpName"));
                Label lblExpDocument = (Label)(e.Row.FindControl("lblExpDocument"));
                Label lblPaymnetBill = (Label)(e.Row.FindControl("lblPaymnetBill"));


                #region Exp Doc
                // The raw document name is hidden. It is turned into a download link built by
                // General.GetDownloadURL under ExpApplyVouch_DocPath and appended to the expense
                // name, followed by the generatePdfPreview markup.
                if (lblExpName != null && lblExpDocument != null)
                {
                    lblExpDocument.Visible = false;
                    if (lblExpDocument.Text.Trim() != string.Empty)
                    {
                        lblExpName.Text = lblExpName.Text + "<br><a href='" + General.GetDownloadURL(ExpApplyVouch_DocPath, lblExpDocument.Text.Trim(), "", "../", true) + "'><span style='color:#006666; font-size:7pt; font-weight:normal'>(View Doc.)</span></a>";
                        lblExpName.Text = lblExpName.Text + generatePdfPreview(lblExpDocument.Text.Trim());

                    }
                }
                #endregion

                #region Payment Bill

                // The bill label's stored file name is replaced by its own download link. The
                // preview markup, however, is built from hdnBillPaymentdoc, not from the label
                // text.
                if (lblExpName != null && lblPaymnetBill != null)
                {
                    if (lblPaymnetBill.Text.Trim() != string.Empty)
                    {
                        lblPaymnetBill.Text = "<br><a href='" + General.GetDownloadURL(ExpApplyVouch_DocPath, lblPaymnetBill.Text.Trim(), "", "../", true) + "'><span style='color:#006666; font-size:7pt; font-weight:normal'>(Payment Bill.)</span></a>";
                        lblPaymnetBill.Text = lblPaymnetBill.Text + generatePdfPreview(hdnBillPaymentdoc.Value.Trim());

                    }
                }
                #endregion

                Label lblExpConvFinalAmt = (Label)(e.Row.FindControl("lblExpConvFinalAmt"));
                Label lblExpConvApprovedAmt = (Label)(e.Row.FindControl("lblExpConvApprovedAmt"));
                Label lblExpConvRejectedAmt = (Label)(e.Row.FindControl("lblExpConvRejectedAmt"));


                // The "Remark :" caption is shown only when the row has remark text. Otherwise
                // lblRemarksDisp keeps whatever it was bound with.
                if (lblRemarksDisp != null && lblRemarks != null)
                {
                    if (lblRemarks.Text != "")
                    {
                        lblRemarksDisp.Text = "<br /><b>Remark : </b><br />";
                        lblRemarks.Text = lblRemarks.Text;
                    }
                }

                #region Show Visible
                // This mirrors the header: with conversion off, the rate and converted-amount
                // cells are hidden, along with the three converted-amount labels inside the row.
                if (hdnShowCurrConv.Value == "N")
                {
                    e.Row.Cells[cG3ConvRate].Visible = false;
                    e.Row.Cells[cG3FinalConvAmt].Visible = false;

                    lblExpConvFinalAmt.Visible = false;
                    lblExpConvApprovedAmt.Visible = false;
                    lblExpConvRejectedAmt.Visible = false;
                }
                // In edit mode "1", cells 0 and 1 are disabled and greyed. A disabled cell 0 also
                // makes select-all skip the row.
                if (hdnExpEditMode.Value == "1")
                {
                    e.Row.Cells[1].Enabled = false;
                    e.Row.Cells[1].BackColor = System.Drawing.Color.FromName("#EFEFEF");
                    e.Row.Cells[0].Enabled = false;
                    e.Row.Cells[0].BackColor = System.Drawing.Color.FromName("#EFEFEF");
                }
                #endregion

                Label lblCurrencyType = (Label)(e.Row.FindControl("lblCurrencyType"));
            }

            // The footer repeats the header's visibility rules so the total cells stay under their
            // columns. The final-amount total itself is filled in later by GridView3_DataBound,
            // once all rows exist.
            if (e.Row.RowType == DataControlRowType.Footer)
            {
                e.Row.Cells[3].Visible = false;
                e.Row.Cells[cG3LockRemark].Visible = true;

                #region Show/Hide

                if (hdnCallFrom.Value == "Approver")
                {
                    e.Row.Cells[0].Visible = false;
                    e.Row.Cells[1].Visible = false;

                    if (hdnReapplyrejectVouch.Value == "Y")
                    {
                        e.Row.Cells[3].Visible = true;
                    }
                }
                else
                {
                    if (hdnReapplyrejectVouch.Value == "Y")
                    {
                        e.Row.Cells[cG3LockRemark].Visible = true;
                    }
                }
                #endregion


                #region Total

                Label lblTotExpConvFinalAmt = (Label)(e.Row.FindControl("lblTotExpConvFinalAmt"));
                Label lblTotExpConvApproveAmt = (Label)(e.Row.FindControl("lblTotExpConvApproveAmt"));
                Label lblTotExpConvRejectedAmt = (Label)(e.Row.FindControl("lblTotExpConvRejectedAmt"));


                if (hdnShowCurrConv.Value == "N")
                {
                    e.Row.Cells[cG3ConvRate].Visible = false;
                    e.Row.Cells[cG3FinalConvAmt].Visible = false;

                    lblTotExpConvFinalAmt.Visible = false;
                    lblTotExpConvApproveAmt.Visible = false;
                    lblTotExpConvRejectedAmt.Visible = false;
                }

                #endregion
                if (Convert.ToString(hdnJobID.Value) == "N")
                {
                    e.Row.Cells[GridJobIdColumn].Visible = false;
                }

                if (Convert.ToString(hdnInvoiceNo.Value) == "N")
                {
                    e.Row.Cells[cG3InvoicNo].Visible = false;
                }
            }

            // These rules run for header, data and footer rows alike. Cell 5 shows only when the
            // currency-type flag is "Y". Cell 6 and the city-type and travel-type ID columns are
            // always hidden.
            if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Footer)
            {
                if (hdnShowCurrencyType.Value != "Y")
                {
                    e.Row.Cells[5].Visible = false;
                }
                e.Row.Cells[6].Visible = false;

                e.Row.Cells[cg3CityTypeID].Visible = false;
                e.Row.Cells[cg3TravelTypeId].Visible = false;
                if (Convert.ToString(hdnJobID.Value) == "N")
                {
                    e.Row.Cells[GridJobIdColumn].Visible = false;
                }

                if (Convert.ToString(hdnInvoiceNo.Value) == "N")
                {
                    e.Row.Cells[cG3InvoicNo].Visible = false;
                }
            }
        }
        catch (Exception ex)
        {
            // The exception is kept in GlobalFunctions.gException for the error page to read.
            // Passing false to Redirect lets the request finish normally rather than ending the
            // thread with an abort.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// The amount is rewritten to two decimals only when it is numeric, so "12.5" becomes "12.50".
    /// Non-numeric text is left as typed, and CalculateFinalAmt runs in both cases.
    /// </summary>
    protected void txtExpAmt_TextChanged(object sender, EventArgs e)
    {
        try
        {
            if (Information.IsNumeric(txtExpAmt.Text))
            {
                txtExpAmt.Text = string.Format("{0:0.00}", Conversion.Val(txtExpAmt.Text));
            }

            CalculateFinalAmt();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Header select-all handler. When the header box is ticked, each row's chkItem is ticked only
    /// if its cell 0 is enabled, so rows disabled in RowDataBound stay as they were. When it is
    /// cleared, every row is unticked, disabled ones included. The ChkBoxHeader variable is reused
    /// for each row's checkbox.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        try
        {

            int icnt = 0;
            CheckBox ChkBoxHeader;


            ChkBoxHeader = (CheckBox)GridView3.HeaderRow.FindControl("chkAll");
            if (ChkBoxHeader.Checked == true)
            {
                for (icnt = 0; icnt < GridView3.Rows.Count; icnt++)
                {
                    ChkBoxHeader = (CheckBox)GridView3.Rows[icnt].FindControl("chkItem");
                    if (GridView3.Rows[icnt].Cells[0].Enabled == true)
                        ChkBoxHeader.Checked = true;
                }
            }
            else if (ChkBoxHeader.Checked == false)
            {
                for (icnt = 0; icnt < GridView3.Rows.Count; icnt++)
                {
                    ChkBoxHeader = (CheckBox)GridView3.Rows[icnt].FindControl("chkItem");
                    ChkBoxHeader.Checked = false;
                }
            }

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// This runs after every row has been bound, so FooterRow exists. Each row's lblExpFinalAmt is
    /// summed through Conversion.Val, and non-numeric text counts as 0. For example, "100.00" and
    /// "25.50" put "125.50" in the footer.
    /// </summary>
    protected void GridView3_DataBound(object sender, EventArgs e)
    {
        try
        {
            double dblTotAmt = 0;
            Label lblExpFinalAmt;
            for (int i = 0; i < GridView3.Rows.Count; i++)
            {
                lblExpFinalAmt = (Label)GridView3.Rows[i].FindControl("lblExpFinalAmt");
                dblTotAmt = dblTotAmt + Conversion.Val(lblExpFinalAmt.Text);
            }
            // Once the voucher has lines, submit is enabled and the date range, travel type and
            // city are locked so the header cannot change under existing lines. With no lines they
            // reopen, but travel type and city reopen only when hdnShowTravelReqTE is "N".
            if (GridView3.Rows.Count > 0)
            {
                if (hdnCallFrom.Value != "Approver")
                    dvEHL.Visible = true;

                Label lblTotExpFinalAmt = (Label)(GridView3.FooterRow.FindControl("lblTotExpFinalAmt"));
                lblTotExpFinalAmt.Text = string.Format("{0:0.00}", dblTotAmt);

                Menu1.Items[1].Enabled = true; //For Submit
                // An empty PopupButtonID detaches the calendar popups from their image buttons.
                // The else branch reattaches "imagebtn1" and "imagebtn2".
                txtFromDate_CalendarExtender.PopupButtonID = "";
                txtToDate_CalendarExtender.PopupButtonID = "";

                txtFromDate.Enabled = false;
                txtToDate.Enabled = false;

                lTravelType.Enabled = false;
                lCity.Enabled = false;
                ImgTravelType.Visible = false;
                ImgCity.Visible = false;

            }
            else
            {
                dvEHL.Visible = false;
                Menu1.Items[1].Enabled = false; //For Submit
                txtFromDate_CalendarExtender.PopupButtonID = "imagebtn1";
                txtToDate_CalendarExtender.PopupButtonID = "imagebtn2";

                txtFromDate.Enabled = true;
                txtToDate.Enabled = true;

                if (hdnShowTravelReqTE.Value == "N")
                {
                    lTravelType.Enabled = true;
                    lCity.Enabled = true;
                    ImgTravelType.Visible = true;
                    ImgCity.Visible = true;
                }
                else
                {
                    lTravelType.Enabled = false;
                    lCity.Enabled = false;
                    ImgTravelType.Visible = false;
                    ImgCity.Visible = false;
                }

            }
            // The voucher-level project dropdown is disabled when projects are chosen per expense
            // item.
            drpProject.Enabled = true;
            if (hdnShowProjectExpItem.Value == "Y")
            {
                drpProject.Enabled = false;
            }

            // CalculateAmt runs after each GridView3 bind, whether or not it has rows.
            CalculateAmt();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        try
        {

            if (GridView2.Rows.Count == 0)
            {
                lblHistoryMsg.Text = "Details not available. !";
            }
            else
            {
                lblHistoryMsg.Text = "";
            }


        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Each row's final amount is copied as text into its approved-amount textbox. CalculateAmt
    /// then recomputes from the new values.
    /// </summary>
    protected void btnCopyAmt_Click(object sender, EventArgs e)
    {
        try
        {
            Label lblExpFinalAmt;
            TextBox txtExpApprovedAmt;
            for (int i = 0; i < GridView3.Rows.Count; i++)
            {
                lblExpFinalAmt = (Label)GridView3.Rows[i].FindControl("lblExpFinalAmt");
                txtExpApprovedAmt = (TextBox)GridView3.Rows[i].FindControl("txtExpApprovedAmt");

                txtExpApprovedAmt.Text = lblExpFinalAmt.Text;
            }
            CalculateAmt();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    protected void btnPrint_Click(object sender, EventArgs e)
    {
        try
        {
            // Nothing happens when no voucher number is held.
            if (hdnVouchNo.Value != "")
            {
                StringBuilder strQry = new StringBuilder();

                // The parameters form one "$"-separated list of alternating keys and values, such
                // as "mVouchNo$123$mReport$Single Voucher Report$...". The list is encoded with
                // General.EncodeData and passed as Paralist.
                strQry.Append("mVouchNo" + "$" + Convert.ToString(hdnVouchNo.Value));
                strQry.Append("$mReport" + "$" + "Single Voucher Report");
                strQry.Append("$mBaseOn" + "$" + drpBaseOn.SelectedValue);

                strQry.Append("$mCallFrom" + "$" + hdnCallFrom.Value);
                // An approver prints for the employee who applied. Anyone else prints for the
                // current user.
                strQry.Append("$mEmp_Code" + "$" + ((hdnCallFrom.Value == "Approver") ? Convert.ToString(hdnAppliedEmpCode.Value) : Convert.ToString(General.GetCurrentEmp())));
                strQry.Append("$mReportVer" + "$" + "2");

               
                // The contents of hdnBackPageMnu are appended to the query string unchanged.
                Response.Redirect("~/Expense/TERptViewer.aspx?Paralist=" + General.EncodeData(strQry.ToString()) + "&" + hdnBackPageMnu.Value, false);
            }

        }
        catch (Exception)
        {
            // Any failure here shows an inline error message instead of redirecting to the error
            // page.
            Message.ShowError_UP(this, "can not print voucher details.", "Error");
        }
    }
    protected void cboExpNames_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {

            // Choosing a head stores its display text and loads its limits. Conversion.Val turns
            // empty city or travel type IDs into 0. Clearing the selection empties the limits
            // grid.
            if (cboExpNames.SelectedValue != "")
            {
                hdnExpenseHead.Value = Convert.ToString(cboExpNames.SelectedItem.Text);

                BindLimitGrid(General.GetCurrentEmp(), Convert.ToInt32(cboExpNames.SelectedValue), Convert.ToInt32(Conversion.Val(HdnCityTypeID.Value)), Convert.ToInt32(Conversion.Val(HdnTravelTypeID.Value)));
            }
            else
            {
                GridView4.DataSource = null;
                GridView4.DataBind();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void GridView4_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            // RowIndex is -1 for header and footer rows. If such a row's cell 1 is "&nbsp;" or
            // empty, the row is left untouched.
            if (e.Row.RowIndex == -1)
            {
                if (e.Row.Cells.Count > 1)
                {
                    if (e.Row.Cells[1].Text == "&nbsp;" || e.Row.Cells[1].Text == "")
                    {
                        return;
                    }
                }
            }





            // The header captions replace the bound column names. The column count decides which
            // cell, if any, gets the "Allow Additional Amount" caption.
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[0].Text = "Expense Head";
                e.Row.Cells[4].Text = "Daily Claim Limit";
                e.Row.Cells[5].Text = "Monthly Claim Limit";
                e.Row.Cells[6].Text = "Yearly Claim Limit";
                e.Row.Cells[7].Text = "Daily Claim Instance";
                e.Row.Cells[8].Text = "Monthly Claim Instance";
                e.Row.Cells[9].Text = "Yearly Claim Instance";
                e.Row.Cells[1].Text = "Current Voucher Total";


                if (e.Row.Cells.Count == cG3DisApproveAmt)
                {
                    e.Row.Cells[11].Text = "Allow Additional Amount";
                }
                if (e.Row.Cells.Count == 11)
                {
                    e.Row.Cells[cG3ClaimedAmt].Text = "Allow Additional Amount";
                }

                e.Row.Cells[0].Width = new Unit("20%");
                e.Row.Cells[4].Width = new Unit("8%");
                e.Row.Cells[5].Width = new Unit("9%");
                e.Row.Cells[6].Width = new Unit("8%");
                e.Row.Cells[7].Width = new Unit("8%");
                e.Row.Cells[8].Width = new Unit("9%");
                e.Row.Cells[9].Width = new Unit("8%");
                e.Row.Cells[1].Width = new Unit("10%");
                if (e.Row.Cells.Count == cG3DisApproveAmt)
                {
                    e.Row.Cells[11].Width = new Unit("8%");
                }

                e.Row.Cells[0].HorizontalAlign = HorizontalAlign.Center;
                e.Row.Cells[4].HorizontalAlign = HorizontalAlign.Center;
                e.Row.Cells[5].HorizontalAlign = HorizontalAlign.Center;
                e.Row.Cells[6].HorizontalAlign = HorizontalAlign.Center;
                e.Row.Cells[7].HorizontalAlign = HorizontalAlign.Center;
                e.Row.Cells[8].HorizontalAlign = HorizontalAlign.Center;
                e.Row.Cells[9].HorizontalAlign = HorizontalAlign.Center;
                e.Row.Cells[1].HorizontalAlign = HorizontalAlign.Center;
                if (e.Row.Cells.Count == cG3DisApproveAmt)
                {
                    e.Row.Cells[11].HorizontalAlign = HorizontalAlign.Center;
                }

                // The "Current Voucher Total" column is shown only to approvers, and data rows
                // apply the same rule.
                if (hdnCallFrom.Value != "Approver")
                {
                    e.Row.Cells[1].Visible = false;
                }

                e.Row.Cells[2].Width = new Unit("9%");
                e.Row.Cells[3].Width = new Unit("10%");

                e.Row.Cells[2].CssClass = "thRight";
                e.Row.Cells[3].CssClass = "thRight";




            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Claim limits are shown with two decimals, and a zero limit becomes "N.A". For
                // example, "1500" gives "1500.00", while "0" or "0.004" both give "0.00" and then
                // "N.A", because the check runs on the formatted text.
                e.Row.Cells[4].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[4].Text));
                e.Row.Cells[5].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[5].Text));
                e.Row.Cells[6].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[6].Text));

                if (e.Row.Cells[4].Text == "0.00")
                {
                    e.Row.Cells[4].Text = "N.A";
                }
                if (e.Row.Cells[5].Text == "0.00")
                {
                    e.Row.Cells[5].Text = "N.A";
                }
                if (e.Row.Cells[6].Text == "0.00")
                {
                    e.Row.Cells[6].Text = "N.A";
                }

                e.Row.Cells[4].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[5].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[6].HorizontalAlign = HorizontalAlign.Right;

                // Instance counts are rounded to whole numbers before the zero check, so 2.6 shows
                // as "3" and 0.4 shows as "0" and then "N.A".
                e.Row.Cells[7].Text = string.Format("{0:0}", Conversion.Val(e.Row.Cells[7].Text));
                e.Row.Cells[8].Text = string.Format("{0:0}", Conversion.Val(e.Row.Cells[8].Text));
                e.Row.Cells[9].Text = string.Format("{0:0}", Conversion.Val(e.Row.Cells[9].Text));
                e.Row.Cells[1].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[1].Text));
                if (e.Row.Cells[7].Text == "0")
                {
                    e.Row.Cells[7].Text = "N.A";
                }
                if (e.Row.Cells[8].Text == "0")
                {
                    e.Row.Cells[8].Text = "N.A";
                }
                if (e.Row.Cells[9].Text == "0")
                {
                    e.Row.Cells[9].Text = "N.A";
                }
                // The additional-amount flag becomes "Yes" only for the value "1"; any other
                // value, blanks included, shows "No".
                if (e.Row.Cells.Count == cG3DisApproveAmt)
                {
                    if (e.Row.Cells[11].Text == "1")
                    {
                        e.Row.Cells[11].Text = "Yes";
                    }
                    else
                    {
                        e.Row.Cells[11].Text = "No";
                    }

                }
                if (e.Row.Cells.Count == 11)
                {
                    if (e.Row.Cells[cG3ClaimedAmt].Text == "1")
                    {
                        e.Row.Cells[cG3ClaimedAmt].Text = "Yes";
                    }
                    else
                    {
                        e.Row.Cells[cG3ClaimedAmt].Text = "No";
                    }
                }
                if (hdnCallFrom.Value != "Approver")
                {
                    e.Row.Cells[1].Visible = false;
                }


                e.Row.Cells[7].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[8].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[9].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[1].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[2].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[3].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[2].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[2].Text));
                // A bound empty value renders as "&nbsp;". With no unit, the amount is typed
                // directly. Otherwise the unit-value input appears, labelled with the unit, and
                // the amount textbox is disabled. These are page-level controls, so each data row
                // overwrites them and the last bound row decides.
                if (e.Row.Cells[3].Text.Trim() == "&nbsp;")
                {
                    txtUnitValue.Visible = false;
                    lblUnitValue.Visible = false;
                    txtExpAmt.Enabled = true;
                    e.Row.Cells[3].Text = "N.A";
                }
                else
                {
                    txtUnitValue.Visible = true;
                    lblUnitValue.Visible = true;
                    lblUnitValue.Text = "Unit Value (" + e.Row.Cells[3].Text + ") : *";
                    txtExpAmt.Enabled = false;
                }
            }

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Fills GridView4 and resets the attachment and GST inputs for the chosen head. It also
    /// replaces the objExp field with a new ExpenseEntry built from the session's Provider, and
    /// GridView3's rows use that same field for attendance lookups.
    /// </summary>
    private void BindLimitGrid(int Empid, int Expid, int CityTypeId, int TravelTypeId)
    {
        objExp = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));
        // The approver path ignores the Empid and Expid arguments and uses the applicant, the
        // voucher and the hidden city and travel IDs. Here Convert.ToInt32 throws on an empty
        // string, so those hidden fields must hold integers.
        if (Convert.ToString(hdnCallFrom.Value) == "Approver")
        {
            GridView4.DataSource = objExp.GetExpSettedLimitsApprover(Convert.ToInt32(hdnAppliedEmpCode.Value), Convert.ToInt32(hdnVouchNo.Value), Convert.ToInt32(HdnCityTypeID.Value), Convert.ToInt32(HdnTravelTypeID.Value));

            GridView4.DataBind();
        }
        else
        {
            DataTable dtExpLimits = objExp.GetExpSettedLimits(Empid, Expid, CityTypeId, TravelTypeId);
            GridView4.DataSource = dtExpLimits;
            GridView4.DataBind();

            // Only the first limits row decides whether an attachment is required and whether
            // additional amounts are allowed. With no rows, the attachment flag is "N", while the
            // label and the allow-amount flags keep their earlier values.
            hdnAttachmentCompulsory.Value = "N";
            if (dtExpLimits.Rows.Count > 0)
            {
                lblDispAttachment.Text = "Attach Document";
                if (Convert.ToString(dtExpLimits.Rows[0]["IsDocMandatory"]) == "1")
                {
                    hdnAttachmentCompulsory.Value = "Y";
                    lblDispAttachment.Text = "Attach Document *";
                }

                hdnForAllowAddAmt.Value = "No";
                hdnForCkeckAllowAddAmt.Value = "0";
                if (Convert.ToString(dtExpLimits.Rows[0]["AllowAddAmt"]) == "1")
                {
                    hdnForAllowAddAmt.Value = "Yes";
                }
            }

            // Every applicant bind clears the GST vendor choices and hides the GST details block,
            // so switching heads starts GST entry afresh.
            chkshowGSTCreditdetails.Checked = false;
            chkUnRegvendor.Checked = false;
            chkCompRegvendor.Checked = false;
            chkGstRegvendor.Checked = false;
            dvGSTDetails.Style["display"] = "none";
        }
    }

    protected void GridView4_DataBound(object sender, EventArgs e)
    {
    }
    protected void hdnGridIndex_ValueChanged(object sender, EventArgs e)
    {
    }
}
