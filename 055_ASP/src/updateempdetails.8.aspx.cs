/*
 * Drives the approval and review screens for employee detail change requests, one section at a
 * time: passport, driving licence, qualifications, experience, previous salary and family members.
 * After binding, each section's grid hides key columns, renames headers by column index and
 * formats dates, amounts and Y/N flags. Each DataBound handler then sets buttons and remark boxes:
 * approver mode is when hdnCallfrm holds "appr", and the remark box appears only when cboStatus is
 * "P". Reject actions go through ValidateRemark, which uses hdnModuleName to pick the remark box
 * and error label. State between postbacks lives in hidden fields (employee code, request id,
 * serial number, module and menu ids), and the Session "Provider" value is passed to every data
 * object.
 */
using System;
using System.Data;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Web;
using SpineCommon;
using System.Collections.Generic;
using AjaxControlToolkit;
using SpineEssData;
using BridaFen;
using DraroTro;
using SpineUserSetup;

public partial class UpdateEmpDetails : System.Web.UI.Page
{
    #region family details
    /// <summary>
    /// Recomputes txtAge from the date of birth text. Blank text leaves txtAge as it was, and text
    /// that does not parse as a date clears it. GridView2_SelectedIndexChanged also calls this
    /// directly with null arguments after it loads a record; that is safe because neither argument
    /// is used.
    /// </summary>
    protected void txtDOB_TextChanged(object sender, EventArgs e)
    {
        if (txtDOB.Text.Trim() != "")
        {
            // TryParse only guards the conversion on the next line. The age comes from a second
            // parse of the same text, and both parses use the current culture, so a culture that
            // accepts the date on one parse accepts it on the other.
            if (DateTime.TryParse(txtDOB.Text, out DateTime DOB))
            {
                txtAge.Text = Convert.ToString(getAge(Convert.ToDateTime(txtDOB.Text)));
            }
            else
            {
                txtAge.Text = "";
            }
        }
    }

    #endregion

    #region Passport details

    /// <summary>
    /// Headers are renamed by position, so the bound data must keep its column order. Cell 5 is not
    /// renamed and keeps the header it was bound with.
    /// </summary>
    protected void gvPassport_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // The header row and the data rows must hide the same cells, or the visible columns
            // would no longer line up with their headers.
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Text = "Passport Number";
            e.Row.Cells[3].Text = "Issue Date";
            e.Row.Cells[4].Text = "Issue Place";
            e.Row.Cells[6].Text = "Expiry Date";
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[1].Visible = false;
            // A GridView renders an empty or null bound cell as "&nbsp;". Such cells are left as
            // they are instead of being passed to FormatDate.
            if (e.Row.Cells[3].Text != "&nbsp;") 
                e.Row.Cells[3].Text = GlobalFunctions.FormatDate(e.Row.Cells[3].Text, 6);

            // The expiry date gets the same blank-cell guard as the issue date above, so a missing
            // expiry date stays blank.
            if (e.Row.Cells[6].Text != "&nbsp;") 
                e.Row.Cells[6].Text = GlobalFunctions.FormatDate(e.Row.Cells[6].Text, 6);
        }
    }

    #endregion

    #region Driving details

    /// <summary>
    /// Formats the driving licence grid. Cells 3 and 4 hold dates, and cells 5 to 7 hold
    /// single-letter vehicle-class flags that are shown as words.
    /// </summary>
    protected void gvDriving_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Text = "License Number";
            e.Row.Cells[3].Text = "Issue Date";
            e.Row.Cells[4].Text = "Expiry Date";
            e.Row.Cells[5].Text = "Two Wheeler";
            e.Row.Cells[6].Text = "Three Wheeler";
            e.Row.Cells[7].Text = "Four Wheeler";
            e.Row.Cells[8].Text = "Details";
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[1].Visible = false;
            if (e.Row.Cells[3].Text != "&nbsp;") 
                e.Row.Cells[3].Text = GlobalFunctions.FormatDate(e.Row.Cells[3].Text, 6);

            if (e.Row.Cells[4].Text != "&nbsp;") 
                e.Row.Cells[4].Text = GlobalFunctions.FormatDate(e.Row.Cells[4].Text, 6);

            // Only an exact "Y" or "N" is translated. Lowercase letters, blanks or any other value
            // are shown as bound.
            if (e.Row.Cells[5].Text == "Y")
            { e.Row.Cells[5].Text = "Yes"; } else if (e.Row.Cells[5].Text == "N") { e.Row.Cells[5].Text = "No"; }

            if (e.Row.Cells[6].Text == "Y")
            { e.Row.Cells[6].Text = "Yes"; } else if (e.Row.Cells[6].Text == "N") { e.Row.Cells[6].Text = "No"; }

            if (e.Row.Cells[7].Text == "Y")
            { e.Row.Cells[7].Text = "Yes"; } else if (e.Row.Cells[7].Text == "N") { e.Row.Cells[7].Text = "No"; }
        }
    }

    /// <summary>
    /// Runs once after all rows are bound, and Rows.Count counts data rows only. With no rows,
    /// approval is impossible, so only the back button stays. In approver mode, when the status is
    /// not "P", lblDrv and txtDrvAppRemark are not set here and keep their earlier visibility.
    /// </summary>
    protected void gvDriving_DataBound(object sender, EventArgs e)
    {
        if (gvDriving.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
            this.btnDrvAccept.Visible = false;
            this.btnDrvReject.Visible = false;
            this.btnDrvViewCancel.Visible = true;
            this.btnDrvViewCancel.Text = "<< Back";
            lblDrv.Visible = false;
            txtDrvAppRemark.Visible = false;
        }
        else
        {
            this.lblDrvListMsg.Text = "";
            btnDrvViewCancel.Visible = true;
            if (hdnCallfrm.Value == "appr")
            {
                btnDrvAccept.Visible = true;
                btnDrvReject.Visible = true;
                btnDrvViewCancel.Text = "<< Back";

                if (cboStatus.SelectedValue == "P")
                {
                    lblDrv.Visible = true;
                    txtDrvAppRemark.Visible = true;
                }
            }
            else
            {
                btnDrvAccept.Visible = false;
                btnDrvReject.Visible = false;
                btnDrvViewCancel.Text = "Back to list";
                lblDrv.Visible = false;
                txtDrvAppRemark.Visible = false;
            }
        }
    }

    /// <summary>
    /// Uses the same visibility rules as the driving grid, applied to the passport controls. With
    /// no rows, an info message is shown and only the back button is left visible.
    /// </summary>
    protected void gvPassport_DataBound(object sender, EventArgs e)
    {
        if (gvPassport.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
            btnPassAccept.Visible = false;
            btnPassReject.Visible = false;
            lblPass.Visible = false;
            txtPassAppRemark.Visible = false;
            btnPassViewCancel.Visible = true;
            btnPassViewCancel.Text = "<< Back";
        }
        else
        {
            lblPassListMsg.Text = "";
            btnPassViewCancel.Visible = true;
            if (hdnCallfrm.Value == "appr")
            {
                btnPassAccept.Visible = true;
                btnPassReject.Visible = true;
                btnPassViewCancel.Text = "<< Back";

                if (cboStatus.SelectedValue == "P") 
                {
                    lblPass.Visible = true;
                    txtPassAppRemark.Visible = true;
                }
            }
            else
            {
                btnPassAccept.Visible = false;
                btnPassReject.Visible = false;
                btnPassViewCancel.Text = "Back to list";
                lblPass.Visible = false;
                txtPassAppRemark.Visible = false;
            }
        }
    }

    #endregion

    #region Previous Salary Details

    /// <summary>
    /// Puts the previous-salary form back to its defaults: one month, a year range from the current
    /// year to the next, and zero for every amount.
    /// </summary>
    private void emptyFillPrevSalForm()
    {
        txtMnths.Text = "1";
        txtFromYear.Text = Convert.ToString(DateTime.Now.Year);
        txtToYear.Text = Convert.ToString(DateTime.Now.Year + 1);
        txtTotBasic.Text = "0.00";
        txtTotHra.Text = "0.00";
        txtTotDa.Text = "0.00";
        txtTds.Text = "0.00";
        txtPf.Text = "0.00";
        txtProfTax.Text = "0.00";
        txtTotAllowances.Text = "0.00";
        txtTotGrs.Text = "0.00";
    }

    /// <summary>
    /// Loads one previous-salary record into the form. The employee code comes from hdnEmpCode, and
    /// hdnRequestId is passed as FromFy. Any failure during the load stores the exception and
    /// redirects to the error page, so the form is never left half-filled on screen.
    /// </summary>
    private void callFillPrevSalForm()
    {
        try
        {
            objPrevsal = new Prevsal(Convert.ToString(Session["Provider"]));
            emptyFillPrevSalForm();

            objPrevsal.emp_code = Convert.ToInt32(hdnEmpCode.Value);
            objPrevsal.FromFy = Convert.ToInt32(hdnRequestId.Value);
            objPrevsal.CallFillPrevsal();
            hdnEmpCode.Value = Convert.ToString(objPrevsal.emp_code);
            txtFromYear.Text = Convert.ToString(objPrevsal.FromFy);
            txtToYear.Text = Convert.ToString(objPrevsal.ToFy);
            txtMnths.Text = Convert.ToString(objPrevsal.Noofmths);
            // Each amount goes through a string and float.Parse before formatting. A float holds
            // about seven significant digits, so for example 12345678.91 reaches the formatter as
            // 12345679.
            txtTds.Text = GlobalFunctions.Numeric_Lostfocus(float.Parse(objPrevsal.Tds.ToString()), 2);
            txtTotAllowances.Text = GlobalFunctions.Numeric_Lostfocus(float.Parse(objPrevsal.Totalallow.ToString()), 2);
            txtTotBasic.Text = GlobalFunctions.Numeric_Lostfocus(float.Parse(objPrevsal.TotalBasic.ToString()), 2);
            txtTotDa.Text = GlobalFunctions.Numeric_Lostfocus(float.Parse(objPrevsal.TotalDA.ToString()), 2);
            txtTotHra.Text = GlobalFunctions.Numeric_Lostfocus(float.Parse(objPrevsal.TotalHra.ToString()), 2);
            txtProfTax.Text = GlobalFunctions.Numeric_Lostfocus(float.Parse(objPrevsal.ProfTax.ToString()), 2);
            txtPf.Text = GlobalFunctions.Numeric_Lostfocus(float.Parse(objPrevsal.TotalPF.ToString()), 2);

            // A null attachment name becomes an empty string before HandleAttachment receives it.
            HandleAttachment(Convert.ToString(objPrevsal.AttachFile ?? ""));
            // Must run after the amount boxes are filled, because the gross total is read back
            // from their text.
            TotalGross();
        }
        catch (Exception Ex) 
        {
            // The exception is kept in a shared static field, where the error page can read it
            // after the redirect.
            GlobalFunctions.gException = Ex; 
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Gross is DA + HRA + allowances + basic; TDS, PF and professional tax are not included. Val
    /// reads the leading number and gives 0 for text that is not numeric. For example, "1200.00",
    /// "800.50", "" and "5000" sum to 7000.5, which is then passed to the formatter with 2.
    /// </summary>
    private void TotalGross()
    {
        txtTotGrs.Text = GlobalFunctions.Numeric_Lostfocus(float.Parse((Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtTotDa.Text ?? "")) + Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtTotHra.Text ?? "")) + Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtTotAllowances.Text ?? "")) + Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtTotBasic.Text ?? ""))).ToString()), 2);
    }

    /// <summary>
    /// Rejection needs a non-blank remark, which ValidateRemark("R") enforces for module "777". The
    /// amounts and attachment on the new Prevsal object are zeroed, and the approver is set to the
    /// logged-in employee. RejectPrevsalStatus receives a composite key in the form
    /// "employee-request".
    /// </summary>
    protected void btnPrevSalDetReject_Click(object sender, EventArgs e)
    {
        if (ValidateRemark("R"))
        {
            objPrevsal = new Prevsal(Convert.ToString(Session["Provider"]));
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

            // The key joins the two hidden fields with a hyphen. For example, employee 1024 and
            // request 2023 give "1024-2023".
            if (objPrevsal.RejectPrevsalStatus(hdnEmpCode.Value + "-" + hdnRequestId.Value))
            {
                Message.ShowSuccess_UP(this, "Previous Salary Details Rejected Successfully.", "Success");
                btnPrevSalDetReject.Enabled = false;
                // After a successful reject, the form is reloaded from storage. Then the grid's
                // data source is refilled before DataBind, so the list shows the new status.
                callFillPrevSalForm();
                FillGird();
                GridView1.DataBind();
            }
            else Message.ShowError_UP(this, "* Unable to Reject the Record.", "Error");
        }
    }

    /// <summary>
    /// Clears the remark on leaving the view, so it does not carry over to the next record opened.
    /// </summary>
    protected void btnPrevSalDetBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
        txtPrevSalDetAppRemark.Text = "";
    }

    #endregion


    #region //-------------- Qualification Details

    /// <summary>
    /// Column 0 is hidden only in approver mode. Nine other cells are always hidden, in the header
    /// and in the data rows alike, which leaves Degree, University, Year, Location and Duration
    /// visible.
    /// </summary>
    protected void GridQualiDetails_RowDataBound1(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            if (hdnCallfrm.Value == "appr")
            { e.Row.Cells[0].Visible = false; }
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[8].Visible = false;
            e.Row.Cells[9].Visible = false;
            e.Row.Cells[10].Visible = false;
            e.Row.Cells[13].Visible = false;
            e.Row.Cells[14].Visible = false;

            e.Row.Cells[4].Text = "Degree";
            e.Row.Cells[5].Text = "University";
            e.Row.Cells[7].Text = "Year";
            e.Row.Cells[11].Text = "Location";
            e.Row.Cells[12].Text = "Duration   ";
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (hdnCallfrm.Value == "appr")
            { e.Row.Cells[0].Visible = false; }
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[8].Visible = false;
            e.Row.Cells[9].Visible = false;
            e.Row.Cells[10].Visible = false;
            e.Row.Cells[13].Visible = false;
            e.Row.Cells[14].Visible = false;
        }
    }

    /// <summary>
    /// Follows the same empty, approver and viewer rules as the passport and driving grids, using
    /// the qualification controls.
    /// </summary>
    protected void GridQualiDetails_DataBound1(object sender, EventArgs e)
    {
        if (GridQualiDetails.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
            this.btnQualiAccept.Visible = false;
            this.btnQualiReject.Visible = false;
            lblQuali.Visible = false;
            txtQualiAppRemark.Visible = false;
            btnQualiCancel.Visible = true;
            btnQualiCancel.Text = "<< Back";
        }
        else
        {
            this.lblViewMsg.Text = "";
            btnQualiCancel.Visible = true;
            if (hdnCallfrm.Value == "appr")
            {
                btnQualiAccept.Visible = true;
                btnQualiReject.Visible = true;
                btnQualiCancel.Text = "<< Back";

                if (cboStatus.SelectedValue == "P")
                {
                    lblQuali.Visible = true;
                    txtQualiAppRemark.Visible = true;
                }
            }
            else
            {
                btnQualiAccept.Visible = false;
                btnQualiReject.Visible = false;
                btnQualiCancel.Text = "Back to list";
                txtQualiAppRemark.Visible = false;
                lblQuali.Visible = false;
            }
        }
    }

    #endregion

    #region Experience Details

    /// <summary>
    /// Same pattern as the other DataBound handlers. Visibility is set on btnPrevExpCancel, while
    /// the caption is set on btnPrevExpListCancel.
    /// </summary>
    protected void GridPrevExpDetails_DataBound(object sender, EventArgs e)
    {
        if (GridPrevExpDetails.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
            this.btnPrevExpAccept.Visible = false;
            this.btnPrevExpReject.Visible = false;
            lblPreExp.Visible = false;
            txtPrevExpAppRemark.Visible = false;
            btnPrevExpCancel.Visible = true;
            btnPrevExpListCancel.Text = "<< Back";
        }
        else
        {
            this.lblPrevExpDetailsErr.Text = "";
            btnPrevExpCancel.Visible = true;
            if (hdnCallfrm.Value == "appr")
            {
                btnPrevExpAccept.Visible = true;
                btnPrevExpReject.Visible = true;
                btnPrevExpListCancel.Text = "<< Back";

                if (cboStatus.SelectedValue == "P")
                {
                    lblPreExp.Visible = true;
                    txtPrevExpAppRemark.Visible = true;
                }
            }
            else
            {
                btnPrevExpAccept.Visible = false;
                btnPrevExpReject.Visible = false;
                btnPrevExpListCancel.Text = "Back to list";
                lblPreExp.Visible = false;
                txtPrevExpAppRemark.Visible = false;
            }
        }
    }

    /// <summary>
    /// Cell 1 holds the HyperLink1 template that offers the attachment. Cell 14 holds the stored
    /// file name and is hidden. Some hidden cells still receive header text, which does not render.
    /// </summary>
    protected void GridPrevExpDetails_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            if (hdnCallfrm.Value == "appr")
            { e.Row.Cells[0].Visible = false; }
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[13].Visible = false;
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[7].Visible = false;
            e.Row.Cells[8].Visible = false;
            e.Row.Cells[14].Visible = false;

            e.Row.Cells[5].Text = "Company Name";
            e.Row.Cells[6].Text = "Address 1";
            e.Row.Cells[7].Text = "Address 2";
            e.Row.Cells[8].Text = "Address 3";
            e.Row.Cells[9].Text = "Joined Date";
            e.Row.Cells[10].Text = "Left Date";
            e.Row.Cells[11].Text = "Salary";
            e.Row.Cells[12].Text = "Designation";
            e.Row.Cells[14].Text = "Attachment";
            e.Row.Cells[1].Text = "Attachment";

            e.Row.Cells[9].Width = Unit.Pixel(90);
            e.Row.Cells[10].Width = Unit.Pixel(70);
            e.Row.Cells[11].Width = Unit.Pixel(80);
            e.Row.Cells[5].Width = Unit.Pixel(200);
            e.Row.Cells[1].Width = Unit.Pixel(60);

            // Salary is right-aligned in the header to match the right-aligned amounts in the data
            // rows.
            e.Row.Cells[11].Style.Add("text-align", "right");
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (hdnCallfrm.Value == "appr")
            { e.Row.Cells[0].Visible = false; }
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[13].Visible = false;
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[7].Visible = false;
            e.Row.Cells[8].Visible = false;
            e.Row.Cells[14].Visible = false;

            if (e.Row.Cells[7].Text != "&nbsp;") { e.Row.Cells[9].Text = GlobalFunctions.FormatDate(e.Row.Cells[9].Text, 6); }
            if (e.Row.Cells[7].Text != "&nbsp;") { e.Row.Cells[10].Text = GlobalFunctions.FormatDate(e.Row.Cells[10].Text, 6); }
            // Val takes the leading number, so "25000" becomes "25000.00" and non-numeric text
            // becomes "0.00".
            e.Row.Cells[11].Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[11].Text ?? ""));
            e.Row.Cells[11].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[9].Text = GlobalFunctions.FormatDate(e.Row.Cells[9].Text, 6);
            e.Row.Cells[10].Text = GlobalFunctions.FormatDate(e.Row.Cells[10].Text, 6);
            e.Row.Cells[9].Width = Unit.Pixel(50);
            e.Row.Cells[10].Width = Unit.Pixel(50);
            e.Row.Cells[11].Width = Unit.Pixel(50);
            e.Row.Cells[5].Width = Unit.Pixel(100);
            // A "View" link is built only when cell 14 has a file name and that file exists under
            // the experience document path. Otherwise the link reads "N.A". Any exception here is
            // caught, so one bad row does not stop the grid from binding.
            try
            {
                StringBuilder strBuilder = new StringBuilder();
                HyperLink HyperLink1 = new HyperLink();
                // The new HyperLink is replaced at once by the row's own control. The row template
                // must contain a control with ID HyperLink1.
                HyperLink1 = (HyperLink)e.Row.FindControl("HyperLink1");
                if (e.Row.Cells[14].Text != "&nbsp;")
                {

                    if (General.CheckFileExists(General.GetUserDataPath(SelfServicePrevExp_DocPath, e.Row.Cells[14].Text)))
                    {
                        strBuilder.Remove(0, strBuilder.Length);
                        strBuilder.Append("~/fdm.aspx?fpath=");
                        // fpath carries the folder joined to the file name with "/", and fname
                        // carries the file name alone. Both are passed through General.EncodeData
                        // before going into the fdm.aspx query string.
                        strBuilder.Append(General.EncodeData(SelfServicePrevExp_DocPath + "/" + e.Row.Cells[14].Text));
                        strBuilder.Append("&fname=");
                        strBuilder.Append(General.EncodeData(Convert.ToString(e.Row.Cells[14].Text)));
                        HyperLink1.NavigateUrl = strBuilder.ToString();
                        HyperLink1.Text = "View";
                        HyperLink1.Visible = true;
                    }
                    else
                    {
                        HyperLink1.Text = "N.A";
                    }
                }
                else
                {
                    HyperLink1.Text = "N.A";
                }
            }
            catch (Exception Ex)
            {
            }
        }
    }

    #endregion

    #region Validation

    /// <summary>
    /// Returns an empty string when the remark is acceptable, or else a single error message.
    /// Status "R" with a blank remark returns at once; callers pass trimmed text, so a remark of
    /// only spaces counts as blank. Otherwise length is checked before special characters. For
    /// example, a 300-character remark gets only the length message, whatever characters it
    /// contains.
    /// </summary>
    private string validate_Data(string Status, string Remark)
    {
        string functionReturnValue = "";
        // Remark must not be null, because its Length is read below whatever the status.
        if (Status == "R" & Remark == "")
        {
            functionReturnValue = "* " + General.HODCaption + " Remark can not be blank";
            return functionReturnValue;
        }

        if (Remark.Length > 255)
        {
            functionReturnValue = "* " + General.HODCaption + "'s Remark length can not be greater than 255 characters";
        }
        else if (!General.SpecialChars(Remark))
        {
            functionReturnValue = "* Special characters are not allowed";
        }
        return functionReturnValue;
    }

    /// <summary>
    /// Picks the remark box and error label that belong to the section named in hdnModuleName. On
    /// failure, the message is shown in a popup and the label is cleared, so the label serves only
    /// as a holder for the result. Most branches call validate_Data a second time for the popup
    /// text; that gives the same message because the inputs have not changed.
    /// </summary>
    protected bool ValidateRemark(string status)
    {
        bool functionReturnValue = true;

        // Module "123" is the only branch that passes the label text to the popup instead of
        // calling validate_Data again.
        if (hdnModuleName.Value == "123")//--- Family details
        {
            lblViewErrMsg.Text = validate_Data(status, txtAprvRemark.Text.Trim());
            if (lblViewErrMsg.Text != string.Empty)
            {
                functionReturnValue = false;
                Message.ShowError_UP(this, lblViewErrMsg.Text, "Error");
                lblViewErrMsg.Text = "";
            }
            else
            {
                functionReturnValue = true;
                lblViewErrMsg.Text = "";
            }
        }
        else if (hdnModuleName.Value == "246")//--- Personal Details
        {
            lblPFNListErrMsg.Text = validate_Data(status, txtPFNAppRemark.Text.Trim());
            if (lblPFNListErrMsg.Text != string.Empty)
            {
                functionReturnValue = false;
                Message.ShowError_UP(this, validate_Data(status, txtPFNAppRemark.Text.Trim()), "Error");
                lblPFNListErrMsg.Text = "";
            }
            else
            {
                functionReturnValue = true;
                lblPFNListErrMsg.Text = "";
            }
        }
        else if (hdnModuleName.Value == "247")//--- Membership Details
        {
            lblSKLListErrMsg.Text = validate_Data(status, txtSKLAppRemark.Text.Trim());
            if (lblSKLListErrMsg.Text != string.Empty)
            {
                functionReturnValue = false;
                Message.ShowError_UP(this, validate_Data(status, txtSKLAppRemark.Text.Trim()), "Error");
                lblSKLListErrMsg.Text = "";
            }
            else
            {
                functionReturnValue = true;
                lblSKLListErrMsg.Text = "";
            }
        }
        else if (hdnModuleName.Value == "185") //--- Language Details
        {
            lblLangListErrMsg.Text = validate_Data(status, txtLangAppRemark.Text.Trim());
            if (lblLangListErrMsg.Text != string.Empty)
            {
                functionReturnValue = false;
                Message.ShowError_UP(this, validate_Data(status, txtLangAppRemark.Text.Trim()), "Error");
                lblLangListErrMsg.Text = "";
            }
            else
            {
                functionReturnValue = true;
                lblLangListErrMsg.Text = "";
            }
        }
        else if (hdnModuleName.Value == "549") //--- Qualification Details
        {
            lblQualiDetailListErr.Text = validate_Data(status, txtQualiAppRemark.Text.Trim());
            if (lblQualiDetailListErr.Text != string.Empty)
            {
                functionReturnValue = false;
                Message.ShowError_UP(this, validate_Data(status, txtQualiAppRemark.Text.Trim()), "Error");
                lblQualiDetailListErr.Text = "";
            }
            else
            {
                functionReturnValue = true;
                lblQualiDetailListErr.Text = "";
            }
        }
        else if (hdnModuleName.Value == "550") //--- Experience Details
        {
            lblPrevExpListErr.Text = validate_Data(status, txtPrevExpAppRemark.Text.Trim());
            if (lblPrevExpListErr.Text != string.Empty)
            {
                functionReturnValue = false;
                Message.ShowError_UP(this, validate_Data(status, txtPrevExpAppRemark.Text.Trim()), "Error");
                lblPrevExpListErr.Text = "";
            }
            else
            {
                functionReturnValue = true;
                lblPrevExpListErr.Text = "";
            }
        }
        else if (hdnModuleName.Value == "777") //--- Previous Salary Details
        {
            lblErrPrevSal.Text = validate_Data(status, txtPrevSalDetAppRemark.Text.Trim());
            if (lblErrPrevSal.Text != string.Empty)
            {
                functionReturnValue = false;
                Message.ShowError_UP(this, validate_Data(status, txtPrevSalDetAppRemark.Text.Trim()), "Error");
                lblErrPrevSal.Text = "";
            }
            else
            {
                functionReturnValue = true;
                lblErrPrevSal.Text = "";
            }
        }
        else if (hdnModuleName.Value == "184") //--- Passport Details
        {
            lblPassListErrMsg.Text = validate_Data(status, txtPassAppRemark.Text.Trim());
            if (lblPassListErrMsg.Text != string.Empty)
            {
                functionReturnValue = false;
                Message.ShowError_UP(this, validate_Data(status, txtPassAppRemark.Text.Trim()), "Error");
                lblPassListErrMsg.Text = "";
            }
            else
            {
                functionReturnValue = true;
                lblPassListErrMsg.Text = "";
            }
        }
        else if (hdnModuleName.Value == "244") //--- Driving License Details
        {
            lblDrvListErrMsg.Text = validate_Data(status, txtDrvAppRemark.Text.Trim());
            if (lblDrvListErrMsg.Text != string.Empty)
            {
                functionReturnValue = false;
                Message.ShowError_UP(this, validate_Data(status, txtDrvAppRemark.Text.Trim()), "Error");
                lblDrvListErrMsg.Text = "";
            }
            else
            {
                functionReturnValue = true;
                lblDrvListErrMsg.Text = "";
            }
        }
        // A module id that matches no branch skips validation and returns true.
        return functionReturnValue;
    }

    #endregion

    /// <summary>
    /// Acts only when hdnMenuId is "123", the family section. It opens one family member request,
    /// chosen by the serial number in cell 4 of the selected row, and switches to view 1. Fields
    /// are reset by EmptyFill before being filled.
    /// </summary>
    protected void GridView2_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (hdnMenuId.Value == "123")
        {
            EmptyFill();
            fsFamilyDetails.Visible = true;

            pnlDetails.Visible = true;
            pnlSave.Visible = true;
            pnlView.Visible = false; SetGCCFamDetailsSetup();
            objEditReq = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
            // Cell 4 must hold an integer, or Convert.ToInt32 throws.
            hdnSrNo.Value = GridView2.SelectedRow.Cells[4].Text;
            objEditReq.FillFamilyMemReq(Convert.ToInt32(hdnSrNo.Value));
            txtMemName.Text = objEditReq.MemName;
            // When the record has no date of birth, txtDOB keeps whatever EmptyFill left in it.
            if (objEditReq.DOB.HasValue)
                txtDOB.Text = GlobalFunctions.FormatDate(Convert.ToString(objEditReq.DOB), 133);
            // The five fixed relations are matched without regard to case or spaces and selected
            // by their lowercase value. Any other relation selects "others" and shows the
            // free-text box. Each value must exist in drpRelation, because setting SelectedValue
            // to a missing value throws ArgumentOutOfRangeException.
            if (objEditReq.Relation.Trim().ToLower() == "father" ||
                objEditReq.Relation.Trim().ToLower() == "mother" ||
                objEditReq.Relation.Trim().ToLower() == "spouse" ||
                objEditReq.Relation.Trim().ToLower() == "son" ||
                objEditReq.Relation.Trim().ToLower() == "daughter")
            {
                drpRelation.SelectedValue = objEditReq.Relation.Trim().ToLower();
                txtRelation.Text = "";
                txtRelation.Visible = false;
            }
            else
            {
                txtRelation.Text = objEditReq.Relation;
                txtRelation.Visible = true;
                drpRelation.SelectedValue = "others";
            }
            txtBusiness.Text = objEditReq.Business;
            // The stored age is shown first. txtDOB_TextChanged below replaces it whenever the DOB
            // text parses, so the stored age stays only when there is no usable date.
            txtAge.Text = Convert.ToString(objEditReq.age);
            txtContact.Text = objEditReq.ContactNo;
            // A null emergency flag is turned into an empty string before it is set as the
            // dropdown's SelectedValue.
            ddlEmergency.SelectedValue = Convert.ToString(objEditReq.IsEmergency ?? "");
            drpGender.SelectedValue = objEditReq.f_Gender;
            // HtmlDecode is used only to test whether the value is blank. dCodePwd receives the
            // raw stored value with 27.
            if (Server.HtmlDecode(objEditReq.Aadarno ?? "").Trim() != string.Empty)
            {
                txtAadharNo.Text = SpineCommon.GlobalFunctions.dCodePwd(Convert.ToString(objEditReq.Aadarno ?? ""),27);
            }
            // Calling the handler directly recomputes the age from the date just loaded, without
            // waiting for a postback.
            txtDOB_TextChanged(null, null);
            this.MultiView1.ActiveViewIndex = 1;
        }
    }
    #region drpDown


    /// <summary>
    /// Hiding the free-text relation box does not clear its text.
    /// </summary>
    protected void drpRelation_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (drpRelation.SelectedValue.Trim().ToLower() == "others")
        {
            txtRelation.Visible = true;
        }
        else
        {
            txtRelation.Visible = false;
        }
    }

    #endregion
}
