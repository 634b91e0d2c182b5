/*
 * An ASP.NET page that imports approver assignments from an uploaded spreadsheet. On first load it
 * shows the configured size and extension limits and the expected file layout. On import it checks
 * the file's extension and size, uploads it and reads it into a DataSet, then calls
 * AssignApp.ImportAssignApprover with an owner id. Any rows that call leaves in its result table
 * are written to an output workbook through OLE DB and linked as an error log. Failures are shown
 * on labels and sent through Errorlog; the back button undoes the import keyed by Session["DTKEY"]
 * and reloads the page.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using SpineFB;
using SpineESS;
using SpineSecurity;
using System.Globalization;
using SpineCommon;
using System.Data.OleDb;

public partial class ImportAssignApprover : System.Web.UI.Page
{
    /// <summary>
    /// Sec and oFb are static, so one instance of each is shared by every request to this page in
    /// the application domain; the other fields are created per request.
    /// </summary>
    static SpineSecurity.clsSecurity Sec = new SpineSecurity.clsSecurity();
    Methods oMethod = new Methods();
    static SpineFB.FileBase oFb = new SpineFB.FileBase();
    CultureInfo enGbCulture = new CultureInfo("en-GB", true);
    DateTimeFormatInfo enGbDtf = new CultureInfo("en-GB", false).DateTimeFormat;
    Phoenix_COMMON.Login oLogin = new Phoenix_COMMON.Login();
    Phoenix_WorkFlow.AssignApprover AssignApp = new Phoenix_WorkFlow.AssignApprover();
    ESSMethods EssMtd = new ESSMethods();

    #region "PageLoad Event Handling"

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            if (!IsPostBack)
            {
                lblErrMsg.Text = "";
                lblMsg.Text = "";
                lblMsg1.Text = "";
                lblErrorMsg1.Text = "";
                lnkErrorLog.Visible = false;
                chkSecondaryApr.Checked = false;
                btnBack1.Visible = false;
                btnNo.Attributes.Add("data-dismiss", "model");
                ltrFileSize.Text = "";

                AllowFile();
                // The format description for import type 58 is rendered so the user can match
                // columns before uploading.
                ltrFileFormatDisp.Text = EssMtd.ESSGetFileFormatStucture(58, "");
            }

            // Added on every request, including postbacks, so the client-side SecondaryImport
            // check always runs first; if it returns false the browser cancels the postback.
            btnImport.Attributes.Add("onclick", "return SecondaryImport()");
        }
        catch (Exception Ex)
        {
            lblErrorMsg1.Text = Ex.Message;
            Errorlog(Ex.Message);
        }
    }

    #endregion

    #region "Execution Methods"

    private void Errorlog(string PsError)
    {
        // Mails the request path, message and current user id; used both for exceptions and to
        // report the failing file name.
        oFb.SendErrorMail(Request.Path, PsError, Session["UserID"].ToInt32());
    }

    /// <summary>
    /// Builds the limits text from row 0 of the settings query; other rows are ignored, and if no
    /// row comes back ltrFileSize is cleared.
    /// </summary>
    private void AllowFile()
    {
        Double lnFileSize = 0;
        DataSet dsTest = new DataSet();
        string lsMsg = "";
        string lsAllowedFiles = "";
        Int32 liRowEffected = Phoenix_WorkFlow.AssignApprover.HrImportAssignApproverSettingsSelect(ref dsTest);

        if (liRowEffected > 0)
        {
            if (dsTest.Tables[0].Rows[0]["FLDALLOWEDFILESIZE"].ToString() != "")
            {
                lnFileSize = Convert.ToInt64(dsTest.Tables[0].Rows[0]["FLDALLOWEDFILESIZE"].ToString());
                // The stored limit is in bytes; dividing by 1048576 gives megabytes, e.g. 1500000
                // becomes 1.430511 and then 1.43 after rounding.
                lnFileSize = lnFileSize / 1048576;
                lnFileSize = Math.Round(lnFileSize, 2);
                lsMsg = "Allowed Size:" + lnFileSize;
            }

            // The "- -Select- -" placeholder counts as no setting, just like an empty value.
            if (dsTest.Tables[0].Rows[0]["FLDALLOWEDIMPORTFILES"].ToString() != "" && dsTest.Tables[0].Rows[0]["FLDALLOWEDIMPORTFILES"].ToString() != "- -Select- -")
            {
                lsAllowedFiles = dsTest.Tables[0].Rows[0]["FLDALLOWEDIMPORTFILES"].ToString();
                // The two parts are joined with no separator, e.g. "Allowed Size:1.43Allowed
                // File(s):" followed by the stored list.
                lsMsg = lsMsg + "Allowed File(s):" + dsTest.Tables[0].Rows[0]["FLDALLOWEDIMPORTFILES"].ToString();
            }
        }

        ltrFileSize.Text = lsMsg;
    }

    #endregion

    #region "Button / Command Event Handling"

    protected void btnImport_Click(object sender, EventArgs e)
    {
        try
        {
            if (importApproval.HasFile)
            {
                String FileName = importApproval.FileName;
                DataSet dsFileFormatData = new DataSet();
                DataTable dt = new DataTable();
                Double FileSize = 0;
                string lsUploadFileDetails;
                string lsErrorMsg = "";

                lnkErrorLog.Visible = false;
                lblErrMsg.Text = "";
                lblMsg.Text = "";
                lblMsg1.Text = "";
                lblErrorMsg1.Text = "";
                btnBack1.Visible = false;
                // ContentLength is in bytes, which is the unit checkMaxFileSize receives.
                FileSize = importApproval.PostedFile.ContentLength;

                // Each check returns an empty string on success; any other text is left on
                // lblErrMsg as the shown error and stops the import.
                lblErrMsg.Text = ImporrtAssignApprove.checkExension(FileName);

                if (lblErrMsg.Text != "")
                {
                    return;
                }

                lblErrMsg.Text = ImporrtAssignApprove.checkMaxFileSize(FileSize);

                if (lblErrMsg.Text != "")
                {
                    return;
                }

                lblErrMsg.Text = ImporrtAssignApprove.FileUpload(importApproval, FileName, out lsUploadFileDetails);

                if (lblErrMsg.Text != "")
                {
                    Errorlog(FileName);
                    return;
                }

                string lsUploadFile;
                // The upload details are '#'-separated and only the first part is kept.
                lsUploadFile = lsUploadFileDetails.Split('#')[0];
                // The extension keeps its leading dot, e.g. ".xlsx"; the error-log name is derived
                // from it later.
                string lsUploadFileType = Path.GetExtension(FileName);
                string lsOutputFile = lsUploadFileType;

                ImporrtAssignApprove.ImportAssignApprover(importApproval, FileName, out dsFileFormatData, out lsErrorMsg);

                ltrFileFormatDisp.Text = EssMtd.ESSGetFileFormatStucture(58, "");

                // No DataSet or no tables means the file could not be read at all.
                if ((dsFileFormatData == null || dsFileFormatData.Tables.Count == 0))
                {
                    lblErrMsg.Text = "unable to open file !!!";
                    Errorlog(FileName);
                }
                else if ((dsFileFormatData != null || dsFileFormatData.Tables.Count != 0) && (dsFileFormatData.Tables[0].Rows.Count == 0 || dsFileFormatData.Tables[1].Rows.Count == 0))
                {
                    // At least one table exists, but Tables[0] or Tables[1] has no rows, so the
                    // file is rejected as having the wrong structure.
                    lblErrMsg.Text = "Improper File !!!";
                    Errorlog(FileName);
                }
                else
                {
                    // Column names of Tables[0] are uppercased so later lookups do not depend on
                    // the header casing in the uploaded file.
                    for (int i = 0; i < dsFileFormatData.Tables[0].Columns.Count; i++)
                    {
                        dsFileFormatData.Tables[0].Columns[i].ColumnName = dsFileFormatData.Tables[0].Columns[i].ColumnName.ToUpper();
                    }

                    // PowerUser returns 0 when the role gives no owner, and the current user's id
                    // is used instead.
                    int liOwner = Sec.PowerUser(Session["USERROLE"].ToString());

                    if (liOwner == 0)
                        liOwner = Session["USERID"].ToInt32();

                    DataSet ds = new DataSet();

                    if ((dsFileFormatData != null && dsFileFormatData.Tables.Count > 0) && (dsFileFormatData.Tables[0].Rows.Count > 0 || dsFileFormatData.Tables[1].Rows.Count > 0))
                    {
                        // ds is passed empty; after the call, its first table is read as the list
                        // of rows to report back to the user.
                        AssignApp.ImportAssignApprover(FileName, ds, liOwner, dpdImportType.SelectedItem.Text);

                        // No rows in the result table means every row was accepted, so the success
                        // message is shown.
                        if (ds.Tables[0].Rows.Count == 0)
                        {
                            if (Convert.ToString(ViewState["EXCEPTION"]) != "")
                            {
                                lblErrorMsg1.ForeColor = System.Drawing.Color.OrangeRed;
                                lblErrorMsg1.Text = Convert.ToString(ViewState["EXCEPTION"]);
                                Errorlog(Convert.ToString(ViewState["EXCEPTION"]));
                            }

                            lblErrMsg.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
                            lblErrMsg.Text = "File Uploaded Successfully !!!";
                            btnBack1.Visible = false;
                            ltrFileFormatDisp.Text = EssMtd.ESSGetFileFormatStucture(58, "");
                            lnkErrorLog.Visible = false;
                        }
                        else
                        {
                            if (Convert.ToString(ViewState["EXCEPTION"]) != "")
                            {
                                lblErrorMsg1.ForeColor = System.Drawing.Color.OrangeRed;
                                lblErrorMsg1.Text = Convert.ToString(ViewState["EXCEPTION"]);
                                Errorlog(Convert.ToString(ViewState["EXCEPTION"]));
                            }
                            
                            lnkErrorLog.Visible = true;
                            btnBack1.Visible = false;
                            lnkErrorLog.Text = "Error Log";
                            // Removes the dot, so ".xlsx" becomes "xlsx" and the path ends in
                            // "/Output_xlsx".
                            lsOutputFile = lsOutputFile.Substring(1);
                            string path = ConfigurationManager.AppSettings["FILE_PATH_UPLOAD_IMPORTASSIGNAPPROVER"].ToString() + "/Output_" + lsOutputFile;
                            lnkErrorLog.NavigateUrl = path;

                            // The error workbook is opened through the Excel OLE DB provider at
                            // the same path the link points to.
                            using (OleDbConnection oConnection = new OleDbConnection(SpineFB.FileBase.ExcelConnectionString(path)))
                            {
                                oConnection.Open();

                                #region Create Worksheets and Create Header Row
                                OleDbCommand oCmd1 = new OleDbCommand();
                                oCmd1.Connection = oConnection;
                                // CREATE TABLE through the Excel provider adds a worksheet named
                                // Sheet1 whose header row comes from the result table's columns;
                                // ExportToExcel then fills it through the same open connection.
                                oCmd1.CommandText = "CREATE TABLE [Sheet1]" + SpineFB.FileBase.ExcelColumnsDef(ds.Tables[0]);
                                oCmd1.ExecuteNonQuery();
                                #endregion

                                SpineFB.FileBase.ExcelColumnWidth(importApproval, SpineFB.FileBase.ConnectionString(path), dpdImportType.SelectedItem.ToString());
                                SpineFB.FileBase.ExportToExcel(ds.Tables[0], oConnection);
                            }

                            lblErrorMsg1.ForeColor = System.Drawing.Color.Red;
                            // The number shown is the count of rows in the result table.
                            lblErrorMsg1.Text = "Error in Import Excel Column Index:  " + ds.Tables[0].Rows.Count + " ---View Log";
                        }
                    }
                    else
                    {
                        lblErrorMsg1.ForeColor = System.Drawing.Color.Red;
                        lblErrorMsg1.Text = Convert.ToString(ViewState["EXCEPTION"]);
                        Errorlog(Convert.ToString(ViewState["EXCEPTION"]));
                    }
                }
            }
            else
            {
                lnkErrorLog.Visible = false;
                lblErrMsg.Text = "Select File !!!";
                btnBack1.Visible = false;
            }
        }
        catch (Exception Ex)
        {
            lblErrorMsg1.Text = Ex.Message;
            Errorlog(Ex.Message);
        }
        finally
        {
            // The finally block also runs after the early returns above, so the back button stays
            // hidden whenever lblErrMsg holds any text, including the success message.
            if (lblErrMsg.Text != "")
            {
                btnBack1.Visible = false;
            }
        }
    }

    /// <summary>
    /// Resets the import type, rolls back the pending import, and redirects to the same URL so the
    /// page reloads as a fresh first load.
    /// </summary>
    protected void btnBack1_Click(object sender, EventArgs e)
    {
        try
        {

            dpdImportType.SelectedIndex = 0;
            undothesession();
            Response.Redirect(Request.RawUrl);
        }
        catch (Exception Ex)
        {
            lblErrorMsg1.Text = Ex.Message;
            Errorlog(Ex.Message);
        }

    }

    private void undothesession()
    {
        // Runs only when an import key is stored; clearing it afterwards keeps a second back click
        // from undoing the same import again.
        if (Session["DTKEY"] != null)
        {
            DataSet ds = new DataSet();
            oMethod.Undotheimport(Session["DTKEY"].ToString(), ref ds);
            Session["DTKEY"] = null;
        }
    }

    #endregion
}
