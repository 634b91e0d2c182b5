/*
 * Runs a training record form: one handler saves a new record, one saves changes to an existing
 * draft, one asks for a document code when a hidden field changes, and one deletes the attached
 * document file. The two save handlers share the same order: check the session and code box, check
 * the three dates with CheckDt, handle the file upload, and then run a stored procedure through
 * the shared mycon connection, which is opened only if closed and closed again in a finally block.
 * Record ids and workflow ids are carried between postbacks in hidden fields such as hdnTrId,
 * hdnAppActivityId and hdnQsheetId. The session supplies CUR_EMPID for every step and WFMSG as the
 * result text after a new save.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Mail;

public partial class Training : System.Web.UI.Page
{
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        // Exceptions outside the database block end here, for example a null CUR_EMPID entry
        // reaching ToString, and only their message goes to lblMsg.
        try
        {
            lblMsg.Text = "";
            lblError.Text = "";
            // An empty code box or an empty employee id stops the handler before any date work,
            // with a prompt to log in again.
            if (txtCode.Text.Trim() == "" || Session["CUR_EMPID"].ToString().Trim() == "")
            {
                WebFormMessageBox.show(this, "Some Information is missing. Please re-login try again.");
                return;
            }
            DateTime CurDt = DateTime.Now;
            string FullDate;
            // The custom format puts the month first, and its "/" is replaced by the current
            // culture's date separator, so the text given to CheckDt follows that culture.
            FullDate = CurDt.ToString("MM/dd/yyyy");
            bool b;
            // The messages show that each CheckDt call is expected to return false when its first
            // date falls after its second. Here the transaction date is tested against today.
            b = CheckDt(InvoiceDate.Text.ToString().Trim(), FullDate.ToString().Trim());
            if (b == false)
            {
                WebFormMessageBox.show(this, "Future Date can not be selected");
                return;
            }
            // The same test, for the training date against today.
            b = CheckDt(txtFromDate.Text.ToString().Trim(), FullDate.ToString().Trim());
            if (b == false)
            {
                WebFormMessageBox.show(this, "Future Date can not be selected");
                return;
            }
            // The training date is then tested against the transaction date, which the message
            // calls the To Date. All three tests must pass, in this order, before any upload or
            // database call.
            b = CheckDt(txtFromDate.Text.ToString().Trim(), InvoiceDate.Text.ToString().Trim());
            if (b == false)
            {
                WebFormMessageBox.show(this, "From date can not be later than To Date");
                return;
            }

            // The document box is cleared so that only a file uploaded in this postback fills it.
            txtTrDoc.Text = "";
            if (trFileupload.Visible == true)
            {
                // The return value of uploadFile is used as the stored file name and copied to the
                // hidden field and to the box that feeds @VoucherDoc.
                if (FileUpload1.FileName != "")
                {
                    string fName = uploadFile(FileUpload1.PostedFile, txtCode.Text.Trim(), txtForm.Text);
                    hdnUploadedFile.Value = fName;
                    txtTrDoc.Text = fName;
                }
            }

            // With no document name and flgFileExists false, the handler stops here in both
            // branches. The upload row is shown, and the message depends on whether the upload
            // control still has a file name.
            if (txtTrDoc.Text.Trim() == "" && flgFileExists == false)
            {
                trFileupload.Visible = true;
                if (FileUpload1.FileName == "")
                {
                    WebFormMessageBox.show(this, "Please Select a File");
                    return;
                }
                else
                {
                    WebFormMessageBox.show(this, " There is already attachment existing for this document. You can not upload another file.");
                    trFileupload.Visible = false;
                    return;
                }
            }

            string spName;

            string strTrVal;
            strTrVal = chkTr.Text.Trim();
            // The check box text is uppercased before the comparison, so any casing of "training"
            // selects spWFNewApp, which also takes @TrnCode. Any other text selects spWFTraining,
            // whose command text has no @TrnCode.
            if (strTrVal.ToUpper().Trim() == "TRAINING")
            {
                spName = "EXEC [spWFNewApp] @DontChkVcDt=@DontChkVcDt, @MasterQSheet=@MasterQSheet, @MasterQsheetId=@MasterQsheetId,";
                spName = spName + "  @formnumber=@formnumber,";
                spName = spName + "@CreateUser=@CreateUser";
                spName = spName + ",@TrnCode=@TrnCode,";
                spName = spName + "@TrnDt=@TrnDt,";
                spName = spName + "@TrainingDt=@TrainingDt,";
                spName = spName + "@TrainingTime=@TrainingTime,";
                spName = spName + "@DressCode=@DressCode,";
                spName = spName + "@Institute=@Institute,";
                spName = spName + "@Faculty=@Faculty,";
                spName = spName + "@FacultyEmail=@FacultyEmail,";
                spName = spName + "@Venue=@Venue,";
                spName = spName + "@venueaddress1=@venueaddress1,";
                spName = spName + "@venueaddress2=@venueaddress2,";
                spName = spName + "@venueaddress3=@venueaddress3,";
                spName = spName + "@Remark=@Remark,";
                spName = spName + "@VoucherDoc=@VoucherDoc,";
                spName = spName + "@VoucherUrl=@VoucherUrl";
            }
            else
            {
                spName = "EXEC [spWFTraining] @DontChkVcDt=@DontChkVcDt, @MasterQSheet=@MasterQSheet, @MasterQsheetId=@MasterQsheetId,";
                spName = spName + "  @formnumber=@formnumber,";
                spName = spName + "@CreateUser=@CreateUser,";
                spName = spName + "@TrnDt=@TrnDt,";
                spName = spName + "@TrainingDt=@TrainingDt,";
                spName = spName + "@TrainingTime=@TrainingTime,";
                spName = spName + "@DressCode=@DressCode,";
                spName = spName + "@Institute=@Institute,";
                spName = spName + "@Faculty=@Faculty,";
                spName = spName + "@FacultyEmail=@FacultyEmail,";
                spName = spName + "@Venue=@Venue,";
                spName = spName + "@venueaddress1=@venueaddress1,";
                spName = spName + "@venueaddress2=@venueaddress2,";
                spName = spName + "@venueaddress3=@venueaddress3,";
                spName = spName + "@Remark=@Remark,";
                spName = spName + "@VoucherDoc=@VoucherDoc,";
                spName = spName + "@VoucherUrl=@VoucherUrl";
            }
            // Each form value is passed as a parameter, not written into the command text. The
            // dates go in as trimmed strings, so SQL Server converts them.
            SqlCommand cmdf = new SqlCommand(spName, mycon);
            cmdf.Parameters.AddWithValue("@DontChkVcDt", hdnDontChkVcDt.Value);
            cmdf.Parameters.AddWithValue("@MasterQSheet", Convert.ToString(DataQsheet));
            cmdf.Parameters.AddWithValue("@MasterQsheetId", hdnQsheetId.Value.Trim());
            cmdf.Parameters.AddWithValue("@formnumber", txtForm.Text.Trim());
            cmdf.Parameters.AddWithValue("@CreateUser", Session["CUR_EMPID"].ToString());
            cmdf.Parameters.AddWithValue("@TrnCode", txtCode.Text.Trim());
            cmdf.Parameters.AddWithValue("@TrnDt", InvoiceDate.Text.ToString().Trim());
            cmdf.Parameters.AddWithValue("@TrainingDt", txtFromDate.Text.ToString().Trim());
            cmdf.Parameters.AddWithValue("@TrainingTime", txtTrainingTime.Text.ToString().Trim());
            cmdf.Parameters.AddWithValue("@DressCode", txtDressCode.Text.ToString().Trim());
            cmdf.Parameters.AddWithValue("@Institute", txtInstitute.Text.ToString().Trim());
            cmdf.Parameters.AddWithValue("@Faculty", txtFaculty.Text.ToString().Trim());
            cmdf.Parameters.AddWithValue("@FacultyEmail", txtFacultyEmail.Text.ToString().Trim());
            cmdf.Parameters.AddWithValue("@Venue", txtVenue.Text.ToString().Trim());
            cmdf.Parameters.AddWithValue("@venueaddress1", txtAdd1.Text.ToString().Trim());
            cmdf.Parameters.AddWithValue("@venueaddress2", txtAdd2.Text.ToString().Trim());
            cmdf.Parameters.AddWithValue("@venueaddress3", txtAdd3.Text.ToString().Trim());
            cmdf.Parameters.AddWithValue("@Remark", txtRemark.Text.ToString().Trim());
            cmdf.Parameters.AddWithValue("@VoucherDoc", txtTrDoc.Text.ToString().Trim());
            cmdf.Parameters.AddWithValue("@VoucherUrl", txtDocURL.Text.ToString().Trim());

            // The output parameter starts at 0. After execution its value is read as the new id,
            // and 0 or less counts as failure.
            SqlParameter PvId = new SqlParameter("@Id", SqlDbType.Int);
            PvId.Direction = ParameterDirection.Output;
            PvId.Size = 10;
            PvId.Value = 0;

            cmdf.Parameters.Add(PvId);

            // The connection is opened only when closed, and the finally block closes it only when
            // open, so it ends closed on every path through the database block.
            if (mycon.State == ConnectionState.Closed) { mycon.Open(); }

            try
            {
                SqlDataReader mysqlreader;
                // CommandTimeout is in seconds, so 999999 allows about 11.6 days before the client
                // gives up.
                cmdf.CommandTimeout = 999999;
                mysqlreader = cmdf.ExecuteReader();
                // Output parameter values are filled in only once the data reader is closed, so
                // this Close must come before @Id is read.
                mysqlreader.Close();
                // If @Id comes back as DBNull, Convert.ToString returns an empty string and
                // int.Parse throws, which the inner catch handles.
                int doctrn = int.Parse(Convert.ToString(cmdf.Parameters["@Id"].Value));

                // A failure shows the session's WFMSG text in a message box. A success puts the
                // same text into lblMsg.
                if (doctrn <= 0)
                {
                    WebFormMessageBox.show(this, Session["WFMSG"].ToString());

                }
                else
                {
                    if (chkTr.Text.Trim() == "TRAINING")
                    {
                        hdnTrId.Value = Convert.ToString(doctrn);

                        // The draft and new buttons are shown only after a save that took the
                        // uppercase "TRAINING" comparison, since this check does not uppercase the
                        // text.
                        btnDraft.Visible = true;
                        btnNew.Visible = true;
                    }
                    lblMsg.Text = Session["WFMSG"].ToString();
                }
                // This reset runs after both success and failure. It switches off the
                // required-field validators, hides the upload row and empties four hidden fields.
                rfvLeaveAddress2.Enabled = false;
                rfvLeaveAddress3.Enabled = false;
                rfvStDt.Enabled = false;
                rfvEnDt.Enabled = false;
                rfvTrainingDt.Enabled = false;
                rfvTrainingTime.Enabled = false;
                rfvDressCode.Enabled = false;
                rfvInstitute.Enabled = false;
                rfvFaculty.Enabled = false;
                rfvFacultyEmail.Enabled = false;
                rfvVenue.Enabled = false;
                rfvRemark.Enabled = false;
                trFileupload.Visible = false;
                hdnUploadedFile.Value = "";
                hdnTrn.Value = "";
                hdnTrId.Value = "";
                hdnCalfrom.Value = "";

                // An empty hidden value skips the workflow updates. A value that is not an integer
                // makes int.Parse throw into the inner catch.
                if (hdnAppActivityId.Value != "")
                {
                    int activityId = int.Parse(hdnAppActivityId.Value);
                    // Only positive activity ids are processed, and this runs whether or not
                    // doctrn was positive.
                    if (activityId > 0)
                    {
                        SpinWorkFlow.clsWorkFlowCommon myWorkFlow = new SpinWorkFlow.clsWorkFlowCommon();
                        string sql;

                        // The activity row gets the current employee, the returned id, a met flag
                        // and the server time, and its reject reason is cleared. CUR_EMPID must
                        // parse as an integer.
                        sql = "update WFactivity set Toempid = " + int.Parse(Session["CUR_EMPID"].ToString());
                        sql = sql + ",TRnId = " + doctrn;
                        sql = sql + ",Met=1,MetDt = getdate(),RejectReason='' where id = " + activityId;
                        myWorkFlow.ExeScalar(sql, Session["ConnString"].ToString());
                        // The value "0" passes the empty check on a later click but fails the
                        // greater-than-zero test, so the same activity is not updated twice.
                        hdnAppActivityId.Value = 0.ToString();

                        SpinWorkFlow.clsWorkFlowActive myActive = new SpinWorkFlow.clsWorkFlowActive();
                        sql = "update wfActive set Met=1,MetDt=getdate() where ActivityId = " + activityId;
                        // Single quotes in the category label are doubled so the literal keeps
                        // them, for example it's becomes 'it''s'. Only rows matching the activity,
                        // the returned id and this category are marked.
                        sql = sql + " and TrnId= " + doctrn + " and AppType='" + lblCategory.Text.Replace("'", "''") + "'";
                        myActive.ExeScalar(sql, Session["ConnString"].ToString());

                    }
                }



            }

            catch (Exception exp)
            {
                // Database errors are shown as the full exception text, including the stack trace,
                // in a message box.
                WebFormMessageBox.show(this, exp.ToString());
            }

            finally
            {
                // This also runs after the inner catch has handled an error.
                if (mycon.State == ConnectionState.Open) { mycon.Close(); }
            }


        }

        catch (Exception ex)
        {
            lblMsg.Text = ex.Message;
        }
    }

    /// <summary>
    /// Runs when the posted hdnQAS value differs from the one stored for the previous request.
    /// </summary>
    protected void hdnQAS_ValueChanged(object sender, EventArgs e)
    {
        if (Session["CUR_EMPID"] == null)
        {
            // Response.Redirect with only a URL ends the response by raising ThreadAbortException,
            // so the code below does not run when the session is missing.
            Response.Redirect("~/login.aspx");
        }
        try
        {
            // Here the txtLeCode box, not the code box, must be non-empty, along with the employee
            // id.
            if (txtLeCode.Text.Trim() == "" || Session["CUR_EMPID"].ToString().Trim() == "")
            {
                WebFormMessageBox.show(this, "Some Information is missing. Please Log in try again.");
                return;
            }

            // Clearing the value means that setting the same value again on the client still
            // counts as a change on the next postback.
            hdnQAS.Value = "";
            // The hdnTrCall value, both text boxes and the shared connection go to
            // getDocumentCode, and any exception it throws is shown in lblMsg.
            FormFunction.AutoGenerationTr.getDocumentCode(hdnTrCall.Value.Trim(), txtLeCode, txtCode, mycon);
        }
        catch (Exception ex)
        {
            lblMsg.Text = ex.Message;
        }
    }

    /// <summary>
    /// Loads the result sets of spFillTraining for the id in hdnQsheetId, with 'ALL' as the second
    /// argument, into a new DataSet. The connection must arrive closed, because Open on an open
    /// connection throws, and it is closed again before returning.
    /// </summary>
    private DataSet Fill_Data_Set_For_Qsheet(SqlConnection myConnection)
    {
        string CommandString;

        myConnection.Open();
        CommandString = "exec spFillTraining @QsheetId,'ALL'";

        SqlDataAdapter myAdapter;
        myAdapter = new SqlDataAdapter();
        myAdapter.SelectCommand = new SqlCommand(CommandString, myConnection);
        myAdapter.SelectCommand.Parameters.AddWithValue("@QsheetId", hdnQsheetId.Value);
        DataSet myDataSet = new DataSet();
        // Fill adds one table for each result set returned.
        myAdapter.Fill(myDataSet);
        myConnection.Close();
        return myDataSet;
    }

    /// <summary>
    /// Saves changes to an existing record. It repeats the session and date checks of the
    /// new-record save, then sends the record id, the form fields and a draft-reset statement to
    /// one of two modify procedures.
    /// </summary>
    protected void btnDraft_Click(object sender, EventArgs e)
    {
        try
        {

            if (Session["CUR_EMPID"] == null)
            {
                // If the session is missing, the redirect ends the request here.
                Response.Redirect("~/login.aspx");
            }
            lblMsg.Text = "";
            lblError.Text = "";
            if (txtCode.Text.Trim() == "" || Session["CUR_EMPID"].ToString().Trim() == "")
            {
                WebFormMessageBox.show(this, "Some Information is missing. Please re-login try again.");
                return;
            }
            DateTime CurDt = DateTime.Now;
            string FullDate;
            FullDate = CurDt.ToString("MM/dd/yyyy");
            bool b;
            b = CheckDt(InvoiceDate.Text.ToString().Trim(), FullDate.ToString().Trim());
            if (b == false)
            {
                WebFormMessageBox.show(this, "Future Date can not be selected");
                return;
            }
            b = CheckDt(txtFromDate.Text.ToString().Trim(), FullDate.ToString().Trim());
            if (b == false)
            {
                WebFormMessageBox.show(this, "Future Date can not be selected");
                return;
            }
            b = CheckDt(txtFromDate.Text.ToString().Trim(), InvoiceDate.Text.ToString().Trim());
            if (b == false)
            {
                WebFormMessageBox.show(this, "From date can not be later than To Date");
                return;
            }


            string errMsg;
            string spCommand;
            // An upload is tried only when a document name already exists and the posted file has
            // content. Here a non-empty return from uploadFile is read as an error message and
            // stops the save.
            if (txtTrDoc.Text != "")
            {
                if (FileUpload1.PostedFile.ContentLength != 0)
                {
                    errMsg = uploadFile(FileUpload1.PostedFile, 0, txtTrDoc.Text);
                    if (errMsg != "")
                    {
                        WebFormMessageBox.show(this, errMsg);
                        return;
                    }
                }
            }

            int trId;
            // TryParse leaves trId at 0 when hdnTrId is empty or not a number, so 0 is then sent
            // as @Id and used in the reset statement.
            int.TryParse(hdnTrId.Value, out trId);
            string spCommand2;

            string strTrVal;
            strTrVal = chkTr.Text.Trim();
            // This uses the same uppercased test as the new-record save: spWFNewModTr takes
            // @trnCode, and spWFModTraining does not.
            if (strTrVal.ToUpper().Trim() == "TRAINING")
            {
                spCommand = "exec spWFNewModTr ";
                spCommand = spCommand + "@Id=@Id,";
                spCommand = spCommand + "@trnCode=@trnCode,";
                spCommand = spCommand + "@trnDt=@trnDt,";
                spCommand = spCommand + "@TrainingDt=@TrainingDt,";
                spCommand = spCommand + "@TrainingTime=@TrainingTime,";
                spCommand = spCommand + "@DressCode=@DressCode,";
                spCommand = spCommand + "@Institute=@Institute,";
                spCommand = spCommand + "@Faculty=@Faculty,";
                spCommand = spCommand + "@FacultyEmail=@FacultyEmail,";
                spCommand = spCommand + "@Venue=@Venue,";
                spCommand = spCommand + "@venueaddress1=@venueaddress1,";
                spCommand = spCommand + "@venueaddress2=@venueaddress2,";
                spCommand = spCommand + "@venueaddress3=@venueaddress3,";
                spCommand = spCommand + "@Remark = @Remark,";
                spCommand = spCommand + "@voucherDoc=@voucherDoc";
                spCommand = spCommand + ",@VoucherUrl=@VoucherUrl,";
                // The statement that clears the completion, met and verify fields of the draft row
                // is built as text with trId. It is passed to the procedure as @sql, not run here,
                // and each branch names its own draft table.
                spCommand2 = "update trDraftTrTrn set CompleteMark=0,CompleteUser=0,Completedt=null";
                spCommand2 = spCommand2 + ",metdt=null,verifydt=null where id=" + trId;
                spCommand = spCommand + "@sql = @sql";
            }
            else
            {
                spCommand = "exec spWFModTraining ";
                spCommand = spCommand + "@Id=@Id,";
                spCommand = spCommand + "@trnDt=@trnDt,";
                spCommand = spCommand + "@TrainingDt=@TrainingDt,";
                spCommand = spCommand + "@TrainingTime=@TrainingTime,";
                spCommand = spCommand + "@DressCode=@DressCode,";
                spCommand = spCommand + "@Institute=@Institute,";
                spCommand = spCommand + "@Faculty=@Faculty,";
                spCommand = spCommand + "@FacultyEmail=@FacultyEmail,";
                spCommand = spCommand + "@Venue=@Venue,";
                spCommand = spCommand + "@venueaddress1=@venueaddress1,";
                spCommand = spCommand + "@venueaddress2=@venueaddress2,";
                spCommand = spCommand + "@venueaddress3=@venueaddress3,";
                spCommand = spCommand + "@Remark = @Remark,";
                spCommand = spCommand + "@voucherDoc=@voucherDoc";
                spCommand = spCommand + ",@VoucherUrl=@VoucherUrl,";
                spCommand2 = "update trDraftTraining set CompleteMark=0,CompleteUser=0,Completedt=null";
                spCommand2 = spCommand2 + ",metdt=null,verifydt=null where id=" + trId;
                spCommand = spCommand + "@sql = @sql";
            }


            SqlCommand cmdf = new SqlCommand(spCommand, mycon);
            cmdf.Parameters.AddWithValue("@Id", trId);
            cmdf.Parameters.AddWithValue("@trnCode", txtCode.Text.Trim());
            cmdf.Parameters.AddWithValue("@trnDt", InvoiceDate.Text.ToString().Trim());
            cmdf.Parameters.AddWithValue("@TrainingDt", txtFromDate.Text.ToString().Trim());
            cmdf.Parameters.AddWithValue("@TrainingTime", txtTrainingTime.Text.ToString().Trim());
            cmdf.Parameters.AddWithValue("@DressCode", txtDressCode.Text.ToString().Trim());
            cmdf.Parameters.AddWithValue("@Institute", txtInstitute.Text.ToString().Trim());
            cmdf.Parameters.AddWithValue("@Faculty", txtFaculty.Text.ToString().Trim());
            cmdf.Parameters.AddWithValue("@FacultyEmail", txtFacultyEmail.Text.ToString().Trim());
            cmdf.Parameters.AddWithValue("@Venue", txtVenue.Text.ToString().Trim());
            cmdf.Parameters.AddWithValue("@venueaddress1", txtAdd1.Text.ToString().Trim());
            cmdf.Parameters.AddWithValue("@venueaddress2", txtAdd2.Text.ToString().Trim());
            cmdf.Parameters.AddWithValue("@venueaddress3", txtAdd3.Text.ToString().Trim());
            cmdf.Parameters.AddWithValue("@Remark", txtRemark.Text.Trim());
            cmdf.Parameters.AddWithValue("@voucherDoc", txtTrDoc.Text.ToString().Trim());
            cmdf.Parameters.AddWithValue("@VoucherUrl", txtDocURL.Text.ToString().Trim());
            // @trnCode is added in both branches, though only the first command text names it.
            cmdf.Parameters.AddWithValue("@sql", spCommand2);
            if (mycon.State == ConnectionState.Closed) { mycon.Open(); }
            try
            {
                SqlDataReader drff;
                cmdf.CommandTimeout = 999999;
                // The reply is read from the first row only. An empty column 0 means failure, any
                // value other than "0" is shown as the message, and "0" means the text in column 1
                // is shown instead.
                drff = cmdf.ExecuteReader();
                if (drff.HasRows == true)
                {
                    drff.Read();
                    if (String.IsNullOrEmpty(drff.GetValue(0).ToString().Trim()) == true)
                    {
                        lblMsg.Text = "Data uploading problem";
                        // A return inside the try block still runs the finally block, so the
                        // connection is closed on these early exits too.
                        return;
                    }
                    else
                    {
                        if (drff.GetValue(0).ToString().Trim() != "0") { lblMsg.Text = drff.GetValue(0).ToString().Trim(); }
                        else
                        {
                            lblMsg.Text = drff.GetValue(1).ToString().Trim();
                            return;
                        }
                    }
                }
                else
                {
                    // A reply with no rows is reported with the same text as an empty first
                    // column.
                    lblMsg.Text = "Data uploading problem";
                    return;
                }


            }
            catch (Exception exp)
            {
                // As in the new-record save, database errors appear as the full exception text.
                WebFormMessageBox.show(this, exp.ToString());
            }

            finally
            {
                if (mycon.State == ConnectionState.Open) { mycon.Close(); }
            }
        }

        catch (Exception ex)
        {
            lblMsg.Text = ex.Message;
        }
    }
    /// <summary>
    /// Deletes the file named in txtTrDoc from the Training\Doc folder one level above the page and
    /// puts the form back into upload mode.
    /// </summary>
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        string FPath1;
        string FPath;
        FPath = "..\\Training\\Doc\\";
        // MapPath resolves the relative folder from the page's location, and GetFullPath gives it
        // a normalised absolute form.
        string docFolder = System.IO.Path.GetFullPath(Server.MapPath(FPath));
        // The trailing separator stops the prefix check below from matching a sibling folder whose
        // name begins the same way, such as Doc2.
        if (!docFolder.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
        {
            docFolder = docFolder + System.IO.Path.DirectorySeparatorChar;
        }
        // GetFullPath collapses ".." segments, and Path.Combine returns the second argument if it
        // is rooted. For example, a name of "..\x.txt" resolves to the Training folder and fails
        // the check.
        FPath1 = System.IO.Path.GetFullPath(System.IO.Path.Combine(docFolder, txtTrDoc.Text));
        if (!FPath1.StartsWith(docFolder, StringComparison.OrdinalIgnoreCase))
        {
            // A path outside the folder ends the handler silently and leaves the form unchanged.
            return;
        }
        // File.Delete does not throw when the file is already gone, so the form is still reset in
        // that case.
        System.IO.File.Delete(FPath1);
        // The URL box is hidden, the upload row is shown and the link text is cleared. txtTrDoc
        // keeps the old name.
        txtDocURL.Visible = false;
        trFileupload.Visible = true;
        lnkExpVouchDoc.Text = "";
    }
}
