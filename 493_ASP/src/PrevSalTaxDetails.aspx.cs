/*
 * Code-behind for a page where the current employee records salary and tax totals from a previous
 * employer for the current April–March financial year, with an optional uploaded document. On
 * first load it checks page access, then CheckFormModeAndFillValues asks DraroTro.Prevsal whether
 * the employee joined in this financial year and locks or unlocks the inputs. It then resets the
 * fields to defaults and overlays any stored record. The hidden field hdnAddEditFlag carries add
 * ("1") or edit ("0") mode across postbacks to btnSave_Click, which saves the form and reloads it.
 * The four earnings fields feed the gross total through TotalGross.
 */
using System;
using System.IO;
using System.Text;
using System.Web;
using System.Web.UI;
using TorriTix;

public partial class PrevSalTaxDetails : Page, System.Web.SessionState.IRequiresSessionState
{
    #region Variable Declaration

    Int32 colPos = 0;
    /// <summary>
    /// Set on first load and in btnSave_Click, but a new page instance serves each request, so
    /// every handler that needs it builds a fresh one from the session's "Provider" value.
    /// </summary>
    DraroTro.Prevsal objPrevSal;
    /// <summary>
    /// Folder name passed to General.GetUserDataPath for saving and checking uploads, and put in
    /// front of the file name in the download link.
    /// </summary>
    string PrevForm16_DocPath = "/PrevForm16";
    #endregion

    #region EventHandling
    /// <summary>
    /// The theme is set here because ASP.NET accepts Page.Theme only up to the PreInit stage.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request, postbacks included, so a message shows only for
        // the request that set it.
        lblErrMsg.Text = "";
        lblErrMsg.Attributes.Remove("class");
        lblMsg.Text = "";

        if (!IsPostBack)
        {
            // A result of 0 stops the first load before any form data is filled.
            if (General.ValidatePageAccess(this.Request.AppRelativeCurrentExecutionFilePath + this.Request.Url.Query) == 0)
            {
                return;
            }
            LabelFormTitle.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.GetCurrentEmp();
            hdnIsAprMidJoin.Value = "N";

            CheckFormModeAndFillValues();
        }
    }

    private void CheckFormModeAndFillValues()
    {
        try
        {
            objPrevSal = new DraroTro.Prevsal(Convert.ToString(Session["Provider"]));
            objPrevSal.emp_code = General.GetCurrentEmp();
            hdnEmpCode.Value = objPrevSal.emp_code.ToString();

            int noofMonths = 0;
            Boolean bfyJoinedOk = false;
            Boolean baprMidJoin = false;
            // One call gives three answers: the return value marks a mid-year joiner, and the ref
            // arguments carry the month count and whether joining in this financial year passed
            // the check.
            baprMidJoin = objPrevSal.CheckIfEmpJoinedInCurrentFyYear(ref noofMonths, ref bfyJoinedOk);

            if (bfyJoinedOk)
            {
                txtMnths.Text = noofMonths.ToString();
                // A month count of zero is flagged in a hidden field for the page to read.
                if (noofMonths == 0)
                {
                    hdnIsAprMidJoin.Value = "Y";
                }

                if (baprMidJoin)
                {
                    DisableFormControls();

                    // For mid-year joiners the buttons stay visible but disabled, unlike
                    // DisableFormControls, which hides them.
                    btnSave.Visible = true;
                    btnClear.Visible = true;
                    btnSave.Enabled = false;
                    btnClear.Enabled = false;
                }
                else
                {
                    txtTotBasic.ReadOnly = false;
                    txtTotAllowances.ReadOnly = false;
                    txtTotHra.ReadOnly = false;
                    txtTotDa.ReadOnly = false;
                    txtProfTax.ReadOnly = false;
                    txtTds.ReadOnly = false;
                    txtPf.ReadOnly = false;

                    btnSave.Visible = true;
                    btnClear.Visible = true;
                }
                lblErrMsg.Text = "";
                pnlNote.Visible = true;
            }
            else
            {
                DisableFormControls();

                Message.ShowInfo_UP(this, "This option is allowed only for the employee(s) whose joining date is in Current Financial Year.", "Info");
                pnlNote.Visible = false;
            }

            // Defaults are written first so that callFill, which runs only when a record exists,
            // can overwrite them; with no record the page keeps zeros and the current financial
            // year.
            emptyFill();

            objPrevSal.CallFillPrevSalTaxDetails();

            // emp_code is read after CallFillPrevSalTaxDetails; a nonzero value loads the stored
            // values and puts the page in edit mode, and zero leaves it in add mode.
            if (objPrevSal.emp_code != 0)
            {
                callFill();
                hdnAddEditFlag.Value = "0";
            }
            else
            {
                // in case of add mode
                hdnAddEditFlag.Value = "1";
            }

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    //Function to fill value from the control
    private void emptyFill()
    {
        try
        {
            DateTime dt1;
            DateTime dt2;

            DateTime theDate = DateTime.Now.Date;
            // Works out the April–March financial year. In February of year Y, dt1 is 1 April of
            // Y-1 and dt2 is 31 March of Y; in November of year Y, dt1 is 1 April of Y and dt2 is
            // 31 March of Y+1.
            if (theDate.Month >= 4 && theDate.Month <= 12)
            {
                dt1 = new DateTime(theDate.Year, 4, 1);
            }
            else
            {
                dt1 = new DateTime(theDate.Year - 1, 4, 1);
            }
            dt2 = dt1.AddYears(1).AddDays(-1);
            txtFromYear.Text = Convert.ToString(dt1.Year);
            txtToYear.Text = Convert.ToString(dt2.Year);
            txtTotBasic.Text = "0.00";
            txtTotHra.Text = "0.00";
            txtTotDa.Text = "0.00";
            txtTds.Text = "0.00";
            txtPf.Text = "0.00";
            txtProfTax.Text = "0.00";
            // txtMnths is not reset, so Clear keeps the month count shown on load.
            txtTotAllowances.Text = "0.00";
            txtTotGrs.Text = "0.00";
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    private void callFill()
    {
        try
        {
            txtFromYear.Text = Convert.ToString(objPrevSal.FromFy);
            txtToYear.Text = Convert.ToString(objPrevSal.ToFy);
            txtMnths.Text = Convert.ToString(objPrevSal.Noofmths);
            // Each amount is turned into text and parsed as float before formatting to two
            // decimals, so very large values can lose precision.
            txtTds.Text = GlobalFunctions.Numeric_Lostfocus(float.Parse(objPrevSal.Tds.ToString()), 2);
            txtTotAllowances.Text = GlobalFunctions.Numeric_Lostfocus(float.Parse(objPrevSal.Totalallow.ToString()), 2);
            txtTotBasic.Text = GlobalFunctions.Numeric_Lostfocus(float.Parse(objPrevSal.TotalBasic.ToString()), 2);
            txtTotDa.Text = GlobalFunctions.Numeric_Lostfocus(float.Parse(objPrevSal.TotalDA.ToString()), 2);
            txtTotHra.Text = GlobalFunctions.Numeric_Lostfocus(float.Parse(objPrevSal.TotalHra.ToString()), 2);
            txtProfTax.Text = GlobalFunctions.Numeric_Lostfocus(float.Parse(objPrevSal.ProfTax.ToString()), 2);
            txtPf.Text = GlobalFunctions.Numeric_Lostfocus(float.Parse(objPrevSal.TotalPF.ToString()), 2);
            // Gross is recomputed from the four earnings fields just filled instead of being read
            // from the record.
            TotalGross();

            hdnUploadedFile.Value = Convert.ToString(objPrevSal.AttachFile ?? "");
            HandleAttachment(hdnUploadedFile.Value);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void btnClear_Click(object sender, EventArgs e)
    {
        emptyFill();
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        string result = "";
        try
        {
            Boolean fileOk = true;
            objPrevSal = new DraroTro.Prevsal(Convert.ToString(Session["Provider"]));

            // code 1 goes with add mode and 0 with edit mode.
            if (hdnAddEditFlag.Value == "1")
            {
                objPrevSal.code = 1;
            }
            else
            {
                objPrevSal.code = 0;
            }

            objPrevSal.emp_code = General.GetCurrentEmp();
            objPrevSal.FromFy = Convert.ToInt32(txtFromYear.Text);
            objPrevSal.ToFy = Convert.ToInt32(txtToYear.Text);
            // Convert.ToByte throws for a month count outside 0–255 or non-numeric text; the catch
            // below sends any conversion failure to the error page.
            objPrevSal.Noofmths = Convert.ToByte(txtMnths.Text);
            objPrevSal.TotalBasic = Convert.ToDouble(txtTotBasic.Text);
            objPrevSal.Totalallow = Convert.ToDouble(txtTotAllowances.Text);
            objPrevSal.TotalHra = Convert.ToDouble(txtTotHra.Text);
            objPrevSal.TotalDA = Convert.ToDouble(txtTotDa.Text);
            objPrevSal.TotalPF = Convert.ToDouble(txtPf.Text);
            objPrevSal.ProfTax = Convert.ToDouble(txtProfTax.Text);
            objPrevSal.Tds = Convert.ToDouble(txtTds.Text);

            // Any upload happens before the record is checked or saved; when it fails, the message
            // has already been shown, so the handler just stops.
            objPrevSal.AttachFile = getAttachFileName(ref fileOk);
            if (!fileOk)
            {
                return;
            }

            if (hdnAddEditFlag.Value == "1")
            {
                // Only add mode runs CheckRecord; a non-empty result stops the save and is shown
                // as an error.
                objPrevSal.CheckRecord(ref result);
            }

            if (result == "")
            {
                objPrevSal.SavePrevsal(ref result);
            }

            if (objPrevSal.ex != null || result != "")
            {
                if (result != "")
                {
                    Message.ShowError_UP(this, result, "Error");
                    result = "";
                }
                else
                {
                    GlobalFunctions.gException = objPrevSal.ex;
                    Response.Redirect("~/ErrorPage.aspx");
                }
                return;
            }

            // Reloading after a successful save switches hdnAddEditFlag to edit mode when a record
            // now exists, and shows the attachment link for a newly stored file.
            CheckFormModeAndFillValues();
            Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void txtFromYear_TextChanged(object sender, EventArgs e)
    {
        try
        {
            // The to-year follows the from-year by one. Non-numeric input is ignored, and the
            // to-year keeps its old value.
            txtToYear.Text = Convert.ToString(Convert.ToInt32(txtFromYear.Text) + 1);
        }
        catch (Exception ex)
        { }
    }

    protected void txtTotBasic_TextChanged(object sender, EventArgs e)
    {
        try
        {
            // Gross is recalculated before this field is reformatted, and uses Val on the raw
            // text. Val reads only the leading numeric part and gives 0 for text with no number,
            // so the sum does not depend on the parse below succeeding.
            TotalGross();
            txtTotBasic.Text = GlobalFunctions.Numeric_Lostfocus(float.Parse(txtTotBasic.Text), 2);
        }
        catch (Exception ex)
        {
            txtTotBasic.Text = "0.00";
        }

    }
    protected void txtTotAllowances_TextChanged(object sender, EventArgs e)
    {
        try
        {
            TotalGross();
            txtTotAllowances.Text = GlobalFunctions.Numeric_Lostfocus(float.Parse(txtTotAllowances.Text), 2);
        }
        catch (Exception ex)
        {
            txtTotAllowances.Text = "0.00";
        }

    }
    protected void txtTotHra_TextChanged(object sender, EventArgs e)
    {
        try
        {
            TotalGross();
            txtTotHra.Text = GlobalFunctions.Numeric_Lostfocus(float.Parse(txtTotHra.Text), 2);
        }
        catch (Exception ex)
        {
            txtTotHra.Text = "0.00";
        }

    }
    protected void txtTotDa_TextChanged(object sender, EventArgs e)
    {
        try
        {
            TotalGross();
            txtTotDa.Text = GlobalFunctions.Numeric_Lostfocus(float.Parse(txtTotDa.Text), 2);
        }
        catch (Exception ex)
        {
            txtTotDa.Text = "0.00";
        }

    }
    protected void txtTotGrs_TextChanged(object sender, EventArgs e)
    {
        try
        {
            txtTotGrs.Text = GlobalFunctions.Numeric_Lostfocus(float.Parse(txtTotGrs.Text), 2);
        }
        catch (Exception ex)
        {
            txtTotGrs.Text = "0.00";
        }

    }
    protected void txtProfTax_TextChanged(object sender, EventArgs e)
    {
        try
        {
            // Professional tax, TDS and PF are only reformatted; they are not part of the gross
            // total.
            txtProfTax.Text = GlobalFunctions.Numeric_Lostfocus(float.Parse(txtProfTax.Text), 2);
        }
        catch (Exception ex)
        {
            txtProfTax.Text = "0.00";
        }

    }
    protected void txtTds_TextChanged(object sender, EventArgs e)
    {
        try
        {
            txtTds.Text = GlobalFunctions.Numeric_Lostfocus(float.Parse(txtTds.Text), 2);
        }
        catch (Exception ex)
        {
            txtTds.Text = "0.00";
        }

    }
    protected void txtPf_TextChanged(object sender, EventArgs e)
    {
        try
        {
            txtPf.Text = GlobalFunctions.Numeric_Lostfocus(float.Parse(txtPf.Text), 2);
        }
        catch (Exception ex)
        {
            txtPf.Text = "0.00";
        }

    }

    private void TotalGross()
    {
        // Gross is DA + HRA + allowances + basic. For example, 100 + 400 + 500 + 1000 gives
        // "2000.00".
        txtTotGrs.Text = GlobalFunctions.Numeric_Lostfocus(Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val(txtTotDa.Text ?? "")
                                + Microsoft.VisualBasic.Conversion.Val(txtTotHra.Text ?? "")
                                + Microsoft.VisualBasic.Conversion.Val(txtTotAllowances.Text ?? "")
                                + Microsoft.VisualBasic.Conversion.Val(txtTotBasic.Text ?? "")), 2);
    }

    /// <summary>
    /// Makes every amount field read-only and hides Save and Clear. This is used when the joining
    /// check fails, and for mid-year joiners before their buttons are shown again disabled.
    /// </summary>
    private void DisableFormControls()
    {
        txtTotBasic.ReadOnly = true;
        txtTotAllowances.ReadOnly = true;
        txtTotHra.ReadOnly = true;
        txtTotDa.ReadOnly = true;
        txtProfTax.ReadOnly = true;
        txtTds.ReadOnly = true;
        txtPf.ReadOnly = true;

        btnSave.Visible = false;
        btnClear.Visible = false;
    }

    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            if (hdnUploadedFile.Value.Trim() != "")
            {
                // When the stored file is not found, an error is shown and the stored name is
                // cleared, so a later save without a new upload stores an empty attachment name.
                if (General.CheckFileExists(General.GetUserDataPath(PrevForm16_DocPath, hdnUploadedFile.Value)))
                {

                }
                else
                {
                    Message.ShowError_UP(this, "* File not available to delete", "Error");
                    hdnUploadedFile.Value = "";
                }

            }
        }
        catch (Exception ex)
        {
            Message.ShowError_UP(this, "File not deleted.", "Error");
        }
    }

    private string getAttachFileName(ref Boolean Isvalid)
    {
        String tmppath = "";
        String ext2jpg;
        String filename = "";

        // Isvalid starts true and is set false only on the upload failures below, each of which
        // shows its own message first.
        Isvalid = true;
        try
        {
            if (FileUploadAttachment.HasFile)
            {
                if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(PrevForm16_DocPath)))
                {
                    Message.ShowError_UP(this, "Directory not created.", "Error");
                    // If the directory cannot be created, the previous file name is returned but
                    // marked invalid, and the save is stopped.
                    filename = hdnUploadedFile.Value;
                    Isvalid = false;
                    return filename;
                }

                ext2jpg = "";
                tmppath = FileUploadAttachment.FileName;
                // Spaces are removed from the uploaded name before it is used in the stored file
                // name.
                tmppath = tmppath.Replace(" ", "");

                var MyFileInfo = new FileInfo(tmppath);
                String prefixname;

                // Uploads may be of any size, with names up to 255 characters and extensions from
                // General.ImageExtensions3.
                DocOption DocumentOptions = new DocOption { DocSize = DocOption.Size.Any, DocLength = 255, DocExtensions = General.ImageExtensions3 };

                prefixname = Convert.ToString((txtFromYear.Text) + (txtToYear.Text));

                // Stored name is from-year and to-year text joined, then the session's EmpTCode,
                // then the uploaded name, separated by underscores. For years A and B, code C and
                // upload "f 1.pdf", it becomes "AB_C_f1.pdf".
                filename = (prefixname + "_" + Convert.ToString(Session["EmpTCode"]) + "_" + (tmppath)).Trim();

                // On a failed check, ext2jpg holds the text shown as the error message.
                if (!General.ValidateUploadDocument(FileUploadAttachment, filename, DocumentOptions, ref ext2jpg))
                {
                    Message.ShowError(this.Page, ext2jpg, "Error");
                    filename = string.Empty;
                    Isvalid = false;
                    return filename;
                }
                if (!General.SaveFile(FileUploadAttachment, General.GetUserDataPath(PrevForm16_DocPath, filename)))
                {
                    Message.ShowError(this, "File not uploaded.", "Error");
                    filename = string.Empty;
                    Isvalid = false;
                    return filename;
                }
            }
            else
            {
                // With no new upload, the name already held in the hidden field is kept, so
                // editing a record keeps its attachment.
                filename = hdnUploadedFile.Value;
            }
            return filename;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Passing false lets the response continue without ending the request. The method
            // returns an empty name and Isvalid stays true, so the caller goes on to save.
            Response.Redirect("~/ErrorPage.aspx", false);
            return "";
        }
    }

    private void HandleAttachment(String AttchFile)
    {
        try
        {
            // All three controls are hidden first, then only those that fit the current state are
            // shown.
            FileUploadAttachment.Visible = false;
            lnkAttachment.Visible = false;
            imgDelFile.Visible = false;
            if (AttchFile.Trim() == "")
            {
                FileUploadAttachment.Visible = true;
            }
            else
            {
                lnkAttachment.Visible = true;
                imgDelFile.Visible = true;
                lnkAttachment.Target = "_blank";
                StringBuilder navurl = new StringBuilder();
                navurl.Append("~/fdm.aspx?fpath=");
                // Both the folder path and the file name are encoded with General.EncodeData
                // before going into the query string of fdm.aspx.
                navurl.Append(General.EncodeData(PrevForm16_DocPath + "/" + AttchFile));
                navurl.Append("&fname=");
                navurl.Append(General.EncodeData(Convert.ToString(AttchFile)));
                lnkAttachment.NavigateUrl = navurl.ToString();
            }
            // This runs after both branches, so the delete icon ends up hidden whether or not a
            // file is attached.
            imgDelFile.Visible = false;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    #endregion
}
