/*
 * Drives an employee self-service page with two grids: one lists required documents (milestones)
 * for uploading, viewing and removing files, and one lists generated employee letters for viewing.
 * Page_Load checks access, then calls LoadDataGridView on every request, which points
 * SqlDataSource1 at the employee's milestones and sets EmpTCode and filePrefix for the row-binding
 * handlers. Each row's links, previews and remove-button data attributes are built in
 * GridView1_RowDataBound. The upload and remove handlers save or delete the file under the user
 * data path and record the change through EmpPersonalDetail.UpdateEmpOtherDetails. Storage layout
 * follows General.IsWebPayrollDB(): per-milestone subfolders under /MileStone when it is true, and
 * prefixed flat names under /EmpDoc otherwise.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BridaFen;
using HRUserSetup;
using System.Text;
using SpineCommon;

public partial class OtherDetails : System.Web.UI.Page
{
    #region Declartion Block

    /// <summary>
    /// Positions of GridView1 columns, matching the literal cell indexes used in
    /// GridView1_RowDataBound: cell 3 is the milestone name, 4 the stored document name, 5 the
    /// completed status, 6 the document flag, 7 the milestone id and 9 the onboarding mandatory
    /// flag.
    /// </summary>
    private const int ctplLink = 0;
    private const int cBtnUpload = 1;
    private const int cRemoveDoc = 2;
    private const int cMM_name = 3;
    private const int cMe_docName = 4;
    private const int cMe_completed = 5;
    private const int cMm_docflag = 6;
    private const int cMM_ID = 7;
    private const int cApproverRemark = 8;
    private const int cForOnboardMand = 9;

    /// <summary>
    /// Positions of GridView2 columns, matching the literal cell indexes in GridView2_RowDataBound:
    /// cell 2 is the category (also the letter subfolder), 3 the generated date, 5 the file name
    /// and 6 the letter source type.
    /// </summary>
    private const int cemp_code = 1;
    private const int cCategory = 2;
    private const int cGeneratedDT = 3;
    private const int cRemark = 4;
    private const int FileName = 5;
    private const int cLetterSourceType = 6;

    /// <summary>
    /// Set by LoadDataGridView on each Page_Load, so the upload handler can use it without creating
    /// its own instance.
    /// </summary>
    private EmpPersonalDetail obj;
    private WebSetUp objWebsetup;
    private PayslipUserSetUp usersetup;

    /// <summary>
    /// Employee code read from EmpInfo in LoadDataGridView, used to strip the company and code
    /// prefix from displayed document names.
    /// </summary>
    private string EmpTCode = "";
    /// <summary>
    /// Company code and employee code joined with underscores and a trailing underscore, for
    /// example "C1_T100_". It prefixes stored file names in the non web-payroll layout.
    /// </summary>
    private string filePrefix = "";
    /// <summary>
    /// Shared across rows but reset at the start of each bound row. It holds the stored name that
    /// the remove link will delete.
    /// </summary>
    private string uploadedFileName = string.Empty;
    private string SelfServiceMyDoc_EmpDoc_DocPath = "/EmpDoc";
    private string SelfServiceMyDoc_MileStone_DocPath = "/MileStone";

    private string SelfServiceMy_LetterPath = @"/Output/LetterWriting";
    private string SelfServiceMy_DocxLetterPath = @"/Output/DocxBuilder";

    #endregion Declartion Block

    #region Control Events Handler

    /// <summary>
    /// Each request clears both message labels first, so a message from an earlier postback is not
    /// shown again.
    /// </summary>
    protected void Page_Load(Object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        if (!IsPostBack)
        {
            // With coc=1 the page runs in the change-of-control/induction flow, which skips the
            // menu access check.
            if (Convert.ToString(Request.QueryString["coc"] ?? "") == "1")
            {
                General.NewEmployee = true; // induction
            }
            else
            {
                // A result of 0 ends Page_Load entirely, so the grids and upload settings below
                // are not loaded for a user who is denied access.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }
            }

            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            GridView1.PageSize = General.GridPageSize;
            // Set only on the first request. Later postbacks rely on the hidden field to carry the
            // employee code back, and every handler reads it from there.
            hdnEmpCode.Value = Convert.ToString(General.GetCurrentEmp());

            // Makes sure the /EmpDoc root exists before any upload or listing touches it.
            if (General.CheckDirectoryExists(General.GetUserDataPath(SelfServiceMyDoc_EmpDoc_DocPath)))
                lblIsDirectoryExists.Text = "";
            else
                General.CreateDirectory(General.GetUserDataPath(SelfServiceMyDoc_EmpDoc_DocPath));
        }

        #region Fill Grid View

        lblMsg.Text = "";
        // Runs on every request, not only the first, because EmpTCode, filePrefix and obj are
        // instance fields that the row-binding and upload handlers need again after each postback.
        LoadDataGridView();


        #endregion Fill Grid View


        usersetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        usersetup.GetOtherWebUserSetup();
        // Passes the zip-upload setting to the client through a hidden field.
        hdnAllowZip.Value = Convert.ToString(usersetup.UploadZipFile);


        GridView2.PageSize = General.GridPageSize;

        TabContainer2.Visible = true;
        TabContainer2.ActiveTabIndex = 0;
        // The letters tab is offered only for the web payroll database, which matches
        // GridView2_RowDataBound building links only in that mode.
        if (!General.IsWebPayrollDB())
        {
            TabEmployeeLetter.Visible = false;
        }
    }

    /// <summary>
    /// Loads milestones for the employee decoded from the MgrDesk query value when one is present,
    /// and otherwise for the employee in hdnEmpCode. The employee code and file prefix always come
    /// from hdnEmpCode.
    /// </summary>
    protected void LoadDataGridView()
    {
        obj = new EmpPersonalDetail(Convert.ToString(Session["Provider"]));
        if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
        {
            obj.CallFill_EmpMileStone(ref SqlDataSource1, Convert.ToInt32(hdnEmpCode.Value));
        }
        else
        {
            obj.CallFill_EmpMileStone(ref SqlDataSource1, Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))));
        }
        EmpInfo objf = new EmpInfo(Convert.ToString(Session["Provider"]));
        objf.CallFill_EmpInfo(Convert.ToInt32(hdnEmpCode.Value));    // db to screen
        EmpTCode = objf.EmpTCode;
        filePrefix = string.Concat(Convert.ToString(Session["CompanyCode"]), "_", Convert.ToString(objf.EmpTCode ?? ""), "_");
    }

    /// <summary>
    /// Binds letters only when MgrDesk is absent, so a manager view leaves SqlDataSource2
    /// unconfigured. It reuses the EmpTCode that LoadDataGridView set earlier in the same request.
    /// </summary>
    protected void LoadEmployeeLetter()
    {
        obj = new EmpPersonalDetail(Convert.ToString(Session["Provider"]));
        if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
        {
            obj.CallFill_EmployLetter(ref SqlDataSource2, Convert.ToInt32(hdnEmpCode.Value));
        }
        filePrefix = string.Concat(Convert.ToString(Session["CompanyCode"]), "_", Convert.ToString(EmpTCode ?? ""), "_");
    }

    protected void GridView1_DataBound(Object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            // display message box
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
        }
    }

    /// <summary>
    /// Header rows get readable captions. Data rows whose document flag (cell 6) is "Y" get a view
    /// link, an optional PDF preview, an upload link and remove-button attributes, while rows
    /// without the flag get their upload and remove cells disabled. Every data row then has its
    /// displayed name shortened and its status codes turned into words.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        HyperLink hlk = null;
        if (e.Row.RowType == DataControlRowType.Header)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                // Matches on the raw data field names shown as header text. Unmatched headers keep
                // their text.
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "mm_name":
                        e.Row.Cells[i].Text = "Particular";
                        e.Row.Cells[i].Width = Unit.Percentage(30);
                        break;
                    case "me_docname":
                        e.Row.Cells[i].Text = "Remark";
                        e.Row.Cells[i].Width = Unit.Percentage(30);
                        break;
                    case "me_completed":
                        e.Row.Cells[i].Text = "Authorized";
                        e.Row.Cells[i].Width = Unit.Percentage(20);
                        break;
                    case "mm_docflag":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "approverremark":
                        e.Row.Cells[i].Text = General.HODCaption + " Remark";
                        e.Row.Cells[i].Width = Unit.Percentage(20);
                        break;
                    default:
                        break;

                }
            }
            // Cell 9 is renamed by position instead of by its header text.
            e.Row.Cells[9].Text = "Mandatory";
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (e.Row.Cells[6].Text == "Y")
            {
                uploadedFileName = string.Empty;
                
                StringBuilder strQry = new StringBuilder();
                strQry.Append("fdmMgr.aspx?fpath=");

                hlk = (HyperLink)e.Row.FindControl("HyperLink1");
                hlk.Target = "_new";
                hlk.CssClass = "linkStyle";

                if (General.IsWebPayrollDB())
                {
                    if (Convert.ToString(e.Row.Cells[4].Text ?? "") != "")
                    {
                        // Passing the milestone name plus a backslash as the prefix makes the
                        // preview look inside that milestone's subfolder.
                        GeneratePdfPreview(e, e.Row.Cells[3].Text + "\\");   // MileStone_Doc Code
                        strQry.Append(General.EncodeData(SelfServiceMyDoc_MileStone_DocPath + "/" + e.Row.Cells[3].Text + "/" + e.Row.Cells[4].Text));
                        strQry.Append("&fname=");
                        strQry.Append(General.EncodeData(Convert.ToString(e.Row.Cells[4].Text)));
                        strQry.Append("&pagetype=");
                        strQry.Append(General.EncodeData("mydoc"));
                        strQry.Append("&cdInfo=");
                        strQry.Append(General.EncodeData(Convert.ToString(Session["EmpTCode"])));
                        uploadedFileName = Server.HtmlDecode(e.Row.Cells[4].Text);
                    }
                    else
                    {
                        GeneratePdfPreview(e, ""); // MileStone_Doc Code
                        strQry.Append(General.EncodeData(SelfServiceMyDoc_MileStone_DocPath + "/" + e.Row.Cells[3].Text + "/" + e.Row.Cells[4].Text));
                        strQry.Append("&fname=");
                        strQry.Append(General.EncodeData(Convert.ToString(e.Row.Cells[4].Text)));
                        strQry.Append("&pagetype=");
                        strQry.Append(General.EncodeData("mydoc"));
                        strQry.Append("&cdInfo=");
                        strQry.Append(General.EncodeData(Convert.ToString(Session["EmpTCode"])));
                        uploadedFileName = Server.HtmlDecode(e.Row.Cells[4].Text).Trim();
                    }

                }
                else
                {
                    // In the other layout the stored file may carry filePrefix, so the prefixed
                    // name is checked on disk first. If it is not found, the bare cell text is
                    // used for the link, the preview and the removal name.
                    if (General.CheckFileExists(General.GetUserDataPath(SelfServiceMyDoc_EmpDoc_DocPath, filePrefix + e.Row.Cells[4].Text)))
                    {
                        GeneratePdfPreview(e, filePrefix);
                        strQry.Append(General.EncodeData(SelfServiceMyDoc_EmpDoc_DocPath + "/" + filePrefix + Convert.ToString(e.Row.Cells[4].Text)));
                        strQry.Append("&fname=");
                        strQry.Append(General.EncodeData(filePrefix + Convert.ToString(e.Row.Cells[4].Text)));
                        strQry.Append("&pagetype=");
                        strQry.Append(General.EncodeData("mydoc"));
                        strQry.Append("&cdInfo=");
                        strQry.Append(General.EncodeData(Convert.ToString(Session["EmpTCode"])));
                        // The prefixed name is what lnkRemoveDoc_Click must delete, so it is
                        // stored for the remove button's data attributes.
                        uploadedFileName = filePrefix + Server.HtmlDecode(e.Row.Cells[4].Text);
                    }
                    else
                    {
                        GeneratePdfPreview(e, "");
                        strQry.Append(General.EncodeData(SelfServiceMyDoc_EmpDoc_DocPath + "/" + Convert.ToString(e.Row.Cells[4].Text)));
                        strQry.Append("&fname=");
                        strQry.Append(General.EncodeData(Convert.ToString(e.Row.Cells[4].Text)));
                        strQry.Append("&pagetype=");
                        strQry.Append(General.EncodeData("mydoc"));
                        strQry.Append("&cdInfo=");
                        strQry.Append(General.EncodeData(Convert.ToString(Session["EmpTCode"])));
                        uploadedFileName = Server.HtmlDecode(e.Row.Cells[4].Text).Trim();
                    }
                }
                e.Row.Cells[3].CssClass = "custDocName";
                hlk.NavigateUrl = strQry.ToString();

                hlk = (HyperLink)e.Row.FindControl("uploadLink");
                // Cell 7 (milestone id) is used as this link's target. The column stays hidden but
                // its text can still be read.
                hlk.NavigateUrl = e.Row.Cells[7].Text;
                hlk.CssClass = "linkStyle link";

                // A completed ("Y") row can no longer be changed: upload and remove are disabled
                // and the upload link loses its style.
                if (e.Row.Cells[5].Text == "Y")
                {
                    e.Row.Cells[1].Enabled = false;
                    e.Row.Cells[2].Enabled = false;
                    hlk.CssClass = "";
                }
                else
                {
                    // The remove button receives everything lnkRemoveDoc_Click needs in data
                    // attributes: the stored file name, the grid row index, the milestone id and
                    // the milestone name (the subfolder in web payroll mode).
                    if (uploadedFileName.Trim() != string.Empty)
                    {
                        LinkButton lnkRemove = (LinkButton)e.Row.FindControl("lnkRemoveDoc");
                        lnkRemove.CssClass = "linkStyle";
                        lnkRemove.Attributes.Add("data-propname", uploadedFileName);
                        lnkRemove.Attributes.Add("data-id", Convert.ToString(e.Row.RowIndex));
                        lnkRemove.Attributes.Add("data-MM_id", e.Row.Cells[7].Text);
                        lnkRemove.Attributes.Add("data-MM_name", e.Row.Cells[3].Text);
                    }
                    else
                    {
                        e.Row.Cells[2].Enabled = false;
                    }
                }
            }
            else
            {
                e.Row.Cells[1].Enabled = false;
                e.Row.Cells[2].Enabled = false;
            }


            // Hides the stored prefix when the second underscore-separated part equals the
            // employee code. For example "C1_T100_id_card.pdf" with EmpTCode "T100" splits into 4
            // parts, and parts 2 onward are joined without separators, giving "idcard.pdf". Names
            // whose second part differs are left as they are.
            if (e.Row.Cells[4].Text.Contains("_"))
            {
                string[] fileNameArr = e.Row.Cells[4].Text.Split('_');
                if (fileNameArr.Length >= 3)
                {
                    if (Convert.ToString(EmpTCode ?? "") == fileNameArr[1])
                    {
                        StringBuilder strDocName = new StringBuilder();
                        for (int i = 2; i < fileNameArr.Length; i++)
                        {
                            strDocName.Append(fileNameArr[i]);
                        }
                        e.Row.Cells[4].Text = strDocName.ToString();
                    }
                }
            }

            // Turns the single-letter completion code into a word. "D" (discarded) also tints the
            // row red, and any other value is left unchanged.
            if (e.Row.Cells[5].Text == "N")
            {
                e.Row.Cells[5].Text = "No";
            }
            else if (e.Row.Cells[5].Text == "Y")
            {
                e.Row.Cells[5].Text = "Yes";
            }
            else if (e.Row.Cells[5].Text == "D")
            {
                e.Row.Cells[5].Text = "Discard";
                e.Row.BackColor = System.Drawing.ColorTranslator.FromHtml("#FFE5E5");
            }

            if (e.Row.Cells[9].Text == "1")
            {
                e.Row.Cells[9].Text = "Yes";
            }
            else
            {
                e.Row.Cells[9].Text = "No";
            }
        }
        // Cells 6 and 7 are hidden for display only. Their text has already been read above. The
        // mandatory column appears only in the coc=1 flow.
        if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[7].Visible = false;
            if (Convert.ToString(Request.QueryString["coc"] ?? "") == "1")
            {
                e.Row.Cells[9].Visible = true;
            }
            else
            {
                e.Row.Cells[9].Visible = false;

            }
        }
    }

    /// <summary>
    /// Fills the row's ltrlPreview literal with preview HTML from General only when the stored
    /// file's extension, lowercased, is ".pdf". For example, prefix "C1_T100_" and cell text
    /// "Scan.PDF" give ".pdf" and a preview, while a ".docx" file leaves the literal untouched.
    /// </summary>
    private void GeneratePdfPreview(GridViewRowEventArgs e, string strfilePrefix)
    {
        StringBuilder strQry = new StringBuilder();
        string fileExtension = "";
        // The base folder follows the same layout choice as the row links: /MileStone when
        // IsWebPayrollDB() is true, /EmpDoc otherwise.
        string strCode = (General.IsWebPayrollDB()) ? SelfServiceMyDoc_MileStone_DocPath : SelfServiceMyDoc_EmpDoc_DocPath;

        fileExtension = System.IO.Path.GetExtension(General.GetUserDataPath(strCode, strfilePrefix + e.Row.Cells[4].Text));
        fileExtension = Convert.ToString(fileExtension ?? "").ToLower();
        if (fileExtension == ".pdf")
        {
            Literal ltrlPreview = (e.Row.FindControl("ltrlPreview") as Literal);
            if (ltrlPreview != null)
            {
                ltrlPreview.Text = General.GetPDFPreviewHtmlObject(string.Concat(strCode, "/", strfilePrefix), e.Row.Cells[4].Text, "", false, 0, "", false, "", "");
            }
        }
    }

    #endregion Control Events Handler

    #region Form events

    /// <summary>
    /// Theme and master page are set here because ASP.NET accepts both only during PreInit. The coc
    /// flow uses its own master.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
        if (Convert.ToString(Request.QueryString["coc"] ?? "") == "1")
        {
            this.Page.MasterPageFile = "~/startcoc.master";  // Page Shows on Change of Control...
        }
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Reloads the page by its own URL, which drops all posted form state.
        Response.Redirect(this.Request.Url.OriginalString);
        LoadDataGridView();
    }

    /// <summary>
    /// Saves one uploaded file for the milestone in hdnMMID and records its name against the
    /// employee. The file goes into a milestone-name subfolder in web payroll mode, or under a
    /// prefixed name in /EmpDoc otherwise. Any failed step shows a message and returns before the
    /// database is updated.
    /// </summary>
    protected void AsyncFileUpload1_UploadedComplete(object sender, AjaxControlToolkit.AsyncFileUploadEventArgs e)
    {
        string strMsg = "";
        int EmpCode = Convert.ToInt32(hdnEmpCode.Value);
        EmpInfo objw = new EmpInfo(Convert.ToString(Session["Provider"]));
        objw.CallFill_EmpInfo(EmpCode);
        // Rebuilt from hdnEmpCode here, so the prefix matches the employee whose row is being
        // uploaded.
        filePrefix = string.Concat(Convert.ToString(Session["CompanyCode"]), "_", Convert.ToString(objw.EmpTCode ?? ""), "_");


        string notAllowCLSpecialChar = "\\|!#$()=?»«@£§€{};<>^-~`_&/,'+%";
        string msg = "";
        // Limits uploads to 100 MB with the extensions in General.DocExtensions3, checked by
        // ValidateUploadDocument below.
        DocOption docoption = new DocOption { DocSize = DocOption.Size.MB, DocLength = 100, DocExtensions = General.DocExtensions3 };

        if (General.IsWebPayrollDB())
        {
            #region Save File WPS

            string strPath = General.GetUserDataPath(SelfServiceMyDoc_MileStone_DocPath);
            if (!General.CheckDirectoryExists_Create(strPath))
            {
                Message.ShowError_UP(this.Page, "Directory not created.", "Error");
                return;
            }
            // hdnCustDocname comes from the client, so the combined subfolder must resolve inside
            // the /MileStone root before it is created or written to.
            if (!IsWithinFolder(strPath, string.Concat(strPath, "/", hdnCustDocname.Value)))
            {
                Message.ShowError_UP(this.Page, "Directory not created.", "Error");
                return;
            }
            if (!General.CheckDirectoryExists_Create(string.Concat(strPath, "/", hdnCustDocname.Value)))
            {
                Message.ShowError_UP(this.Page, "Directory not created.", "Error");
                return;
            }


            // The timestamp suffix (day, month, year, then 12-hour time to the second) keeps
            // repeat uploads of the same name apart.
            string timeStamp = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
            string fileName1 = System.IO.Path.GetFileNameWithoutExtension(fileuploadctrl.FileName);
            string fileExt = System.IO.Path.GetExtension(fileuploadctrl.FileName);
            StringBuilder sb = new StringBuilder();
            // Keeps only ASCII letters, digits, '.', '_' and '-' in the base name. For example "my
            // report (1)" becomes "myreport1". The extension is taken from the original name and
            // added back unfiltered.
            foreach (char c in fileName1)
            {
                if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || c == '.' || c == '_' || c == '-')
                {
                    sb.Append(c);
                }
            }
            fileName1 = sb.ToString();
            string strFileName = string.Concat(fileName1, "_", timeStamp, fileExt);

            if (!General.ValidateUploadDocument(fileuploadctrl, strFileName, docoption, ref msg))
            {
                Message.ShowInfo_UP(this.Page, msg, "Info");
                return;
            }

            if (!General.SaveFile(fileuploadctrl, General.GetUserDataPath(string.Concat(SelfServiceMyDoc_MileStone_DocPath, "/", hdnCustDocname.Value), strFileName)))
            {
                Message.ShowError_UP(this.Page, "Record not deleted", "Error");
                return;
            }
            // Uses the obj created by LoadDataGridView during this request's Page_Load.
            obj.UpdateEmpOtherDetails(strFileName, Convert.ToInt32(hdnMMID.Value), EmpCode);

            #endregion
        }
        else
        {
            #region Save File PaySpine

            // Here the whole prefixed name, extension included, passes through the same character
            // filter. Because the prefix is filtered too, spaces or other characters in the
            // company or employee code are dropped from the stored name.
            string fileName1 = string.Concat(filePrefix, fileuploadctrl.FileName);
            StringBuilder sb = new StringBuilder();
            foreach (char c in fileName1)
            {
                if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || c == '.' || c == '_' || c == '-')
                {
                    sb.Append(c);
                }
            }
            fileName1 = sb.ToString();

            if (!General.ValidateUploadDocument(fileuploadctrl, fileName1, docoption, ref msg))
            {
                Message.ShowInfo_UP(this.Page, msg, "Info");
                return;
            }

            if (!General.SaveFile(fileuploadctrl, General.GetUserDataPath(SelfServiceMyDoc_EmpDoc_DocPath, fileName1)))
            {
                Message.ShowError_UP(this.Page, "Record not deleted", "Error");
                return;
            }

            obj.UpdateEmpOtherDetails(fileName1, Convert.ToInt32(hdnMMID.Value), EmpCode);

            #endregion
        }

        // Only uploads outside the coc flow trigger the email notification to HR.
        if (Request.QueryString["coc"] == null)
        {
            // Send email notification to the active HR email account after the user uploads a document
            obj.SendEmailForMyDocUpload(General.GetCurrentEmp(), hdnCustDocname.Value);
        }

        // Sets a session marker read by the change-of-control flow after an upload.
        Session["CallOtherDetailsForCOC"] = "1";// Used for Change of Control...
    }

    protected void AsyncFileUpload1_UploadedFileError(object sender, AjaxControlToolkit.AsyncFileUploadEventArgs e)
    {

    }

    /// <summary>
    /// Returns true only if path resolves under basePath. Adding a trailing separator to the base
    /// stops a sibling such as "/MileStone2" from matching "/MileStone". The comparison ignores
    /// case. Any exception from resolving the paths, such as invalid characters, counts as outside.
    /// </summary>
    private static bool IsWithinFolder(string basePath, string path)
    {
        try
        {
            string fullBase = System.IO.Path.GetFullPath(basePath).TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
            string fullPath = System.IO.Path.GetFullPath(path);
            return fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Deletes the file named in the button's data attributes, clears the stored name for the
    /// milestone, then redirects to the same URL so the grid reloads. A failed file delete only
    /// shows an error, and the database entry is still cleared afterwards.
    /// </summary>
    protected void lnkRemoveDoc_Click(object sender, EventArgs e)
    {
        try
        {
            string delFilePath = string.Empty; string hdnId = string.Empty; string hdnMMid_ = string.Empty; string hdnMM_name = string.Empty;
            int EmpCode = Convert.ToInt32(hdnEmpCode.Value);

            LinkButton dbtn = (LinkButton)(sender);
            if (dbtn != null)
            {
                delFilePath = dbtn.Attributes["data-propname"];
                hdnId = dbtn.Attributes["data-id"];
                hdnMMid_ = dbtn.Attributes["data-MM_id"];
                hdnMM_name = dbtn.Attributes["data-MM_name"];

                string message = "";
                if (General.IsWebPayrollDB())
                {
                    #region Delete From WPS
                    // In web payroll mode the file lives in the milestone-name subfolder taken
                    // from data-MM_name.
                    if (!General.CheckFileExists_Delete(General.GetUserDataPath(string.Concat(SelfServiceMyDoc_MileStone_DocPath, "/", hdnMM_name), delFilePath), ref message))
                    {
                        Message.ShowError(this.Page, message, "Error");
                    }
                    #endregion
                }
                else
                {
                    #region Delete From PaySpine
                    if (!General.CheckFileExists_Delete(General.GetUserDataPath(SelfServiceMyDoc_EmpDoc_DocPath, delFilePath), ref message))
                    {
                        Message.ShowError(this.Page, message, "Error");
                    }

                    #endregion
                }
                // An empty data-id means the attributes were never filled or were cleared, so no
                // database update is attempted.
                if (hdnId.Trim() != string.Empty)
                {
                    obj = new EmpPersonalDetail(Convert.ToString(Session["Provider"]));
                    // Passing an empty file name clears the document recorded for this milestone
                    // and employee.
                    if (obj.UpdateEmpOtherDetails(string.Empty, Convert.ToInt32(hdnMMid_), EmpCode ))
                    {
                        dbtn.Attributes["data-propname"] = string.Empty;
                        dbtn.Attributes["data-id"] = string.Empty;
                        dbtn.CssClass = "";
                        // Updates the current row at once: the remove cell is disabled and the
                        // displayed name is blanked.
                        GridView1.Rows[Convert.ToInt32(hdnId)].Cells[2].Enabled = false;
                        GridView1.Rows[Convert.ToInt32(hdnId)].Cells[4].Text = "";
                        Message.ShowSuccess_UP(this, "Record deleted successfully", "Success");
                    }
                    else
                    {
                        Message.ShowError_UP(this, "Record not deleted", "Error");
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Stores the exception where the error page can read it before redirecting there.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
        Response.Redirect(this.Request.Url.OriginalString);
    }

    /// <summary>
    /// Reads the selected row's document name cell when a row is selected. Any exception goes to
    /// the error page without ending the response.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (GridView1.SelectedIndex >= 0)
            {
                string hdnFileName = GridView1.SelectedRow.Cells[4].Text;
            }
        }
        catch (Exception ep)
        {
            SpineCommon.GlobalFunctions.gException = ep;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion Form events

    #region Employee Letter Event

    /// <summary>
    /// Shows the empty-list notice only when the letters tab is the active one.
    /// </summary>
    protected void GridView2_DataBound(Object sender, EventArgs e)
    {
        if (GridView2.Rows.Count == 0)
        {
            if (TabContainer2.ActiveTabIndex == 1)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        else
        {
            lblMsg.Text = "";
        }
    }

    /// <summary>
    /// Hides the employee code, file name and source type columns, formats the generated date, and
    /// in web payroll mode builds a view link and optional PDF preview for each letter.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        HyperLink hlk = null;
        if (e.Row.RowType == DataControlRowType.Header)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "emp_code":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "remark":
                        e.Row.Cells[i].Text = "Remark";
                        e.Row.Cells[i].Width = Unit.Percentage(30);
                        break;
                    case "generateddt":
                        e.Row.Cells[i].Text = "Generated Date";
                        e.Row.Cells[i].Width = Unit.Percentage(20);
                        break;
                    case "filename":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "lettersourcetype":
                        e.Row.Cells[i].Visible = false;
                        break;
                    default:
                        break;
                }
            }
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[5].Visible = false;
            e.Row.Cells[6].Visible = false;

            // Read after the cell is hidden, which hides it from display without clearing its
            // text. Source type 2 selects the DocxBuilder output folder, and any other value
            // selects LetterWriting. A non-numeric value makes Convert.ToInt32 throw.
            Int32 lettersourcetype = Convert.ToInt32(e.Row.Cells[6].Text);
            string str = (lettersourcetype == 2) ? SelfServiceMy_DocxLetterPath : SelfServiceMy_LetterPath;

            // Reformats the stored date as day-abbreviated month-two digit year with 12-hour time,
            // for example "05-Mar-24 02:30 PM".
            e.Row.Cells[3].Text = Convert.ToDateTime(e.Row.Cells[3].Text).ToString("dd-MMM-yy hh:mm tt");

            {
                uploadedFileName = string.Empty;
                StringBuilder strQry = new StringBuilder();
                strQry.Append("fdmMgr.aspx?fpath=");

                hlk = (HyperLink)e.Row.FindControl("HyperLink1");
                hlk.Target = "_new";
                hlk.CssClass = "linkStyle";

                if (General.IsWebPayrollDB())
                {
                    if (Convert.ToString(e.Row.Cells[5].Text ?? "") != "")
                    {
                        // The category (cell 2) is the letter's subfolder, so it plus a backslash
                        // becomes the preview prefix.
                        GeneratePdfPreview(e, e.Row.Cells[2].Text + "\\", "");
                        strQry.Append(General.EncodeData(str + "/" + e.Row.Cells[2].Text + "/" + e.Row.Cells[5].Text));
                        strQry.Append("&fname=");
                        strQry.Append(General.EncodeData(Convert.ToString(e.Row.Cells[5].Text)));
                        strQry.Append("&pagetype=");
                        strQry.Append(General.EncodeData("letterwriting"));
                        strQry.Append("&cdInfo=");
                        strQry.Append(General.EncodeData(Convert.ToString(Session["EmpTCode"])));
                        uploadedFileName = Server.HtmlDecode(e.Row.Cells[5].Text);
                    }
                    else
                    {
                        GeneratePdfPreview(e, "", "");
                        strQry.Append(General.EncodeData(str + "/" + e.Row.Cells[2].Text + "/" + e.Row.Cells[5].Text));
                        strQry.Append("&fname=");
                        strQry.Append(General.EncodeData(Convert.ToString(e.Row.Cells[5].Text)));
                        strQry.Append("&pagetype=");
                        strQry.Append(General.EncodeData("letterwriting"));
                        strQry.Append("&cdInfo=");
                        strQry.Append(General.EncodeData(Convert.ToString(Session["EmpTCode"])));
                        uploadedFileName = Server.HtmlDecode(e.Row.Cells[5].Text).Trim();
                    }

                    e.Row.Cells[2].CssClass = "custDocName";
                    hlk.NavigateUrl = strQry.ToString();
                }

            }
        }
    }

    /// <summary>
    /// Letter version of the preview helper. It reads the file name from cell 5, and its preview
    /// base is always SelfServiceMy_LetterPath, whatever the row's letter source type. The third
    /// parameter is not read.
    /// </summary>
    private void GeneratePdfPreview(GridViewRowEventArgs e, string strfilePrefix, string str)
    {
        StringBuilder strQry = new StringBuilder();
        string fileExtension = "";
        string strCode = SelfServiceMy_LetterPath;

        fileExtension = System.IO.Path.GetExtension(General.GetUserDataPath(strCode + "/" + strfilePrefix, e.Row.Cells[5].Text));
        fileExtension = Convert.ToString(fileExtension ?? "").ToLower();
        if (fileExtension == ".pdf")
        {
            Literal ltrlPreview = (e.Row.FindControl("ltrlPreview") as Literal);
            if (ltrlPreview != null)
            {
                ltrlPreview.Text = General.GetPDFPreviewHtmlObject(string.Concat(strCode, "/", strfilePrefix), e.Row.Cells[5].Text, "", false, 0, "", false, "", "");
            }
        }
    }

    /// <summary>
    /// Letters are bound only when the user switches tabs, not on every Page_Load.
    /// </summary>
    protected void TabContainer2_ActiveTabChanged(object sender, EventArgs e)
    {
        LoadEmployeeLetter();
    }
    #endregion Employee Letter Event
}
