/*
 * Runs the swipe request page in ASP.NET Web Forms: it checks the session on load, fills the
 * status list and the master page settings on the first request, uploads an attachment with its
 * metadata, and fetches document lists and paths through stored procedures. Page_Load redirects
 * when there is no user id and otherwise sets up the page once, not again on postback.
 * btnUpdate_Click checks the file extension against a config list, inserts a metadata row and only
 * then writes the file, and then reloads documents. The document helpers all follow the same order
 * on the shared DB object: Init, then AddParameter calls, then ExecuteTransQuery, then reading
 * DTable.
 */
using SpineHREss.classes;
using SpineUserSetup.Classes;
using SpineWorkFlow.classes;
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class AddSwipeRequest : System.Web.UI.Page
{
    /// <summary>
    /// Being static, this value is shared by every request in the application; LoadDocuments
    /// overwrites it from the current URL before passing it as the workflow module.
    /// </summary>
    public static string workFlowNm = "SWIPEREQUEST";

    protected void Page_Init(object sender, EventArgs e)
    {
        this.Page.Theme = Convert.ToString(ConfigurationSettings.AppSettings["ThemeName"]);
    }
    protected void Page_PreRenderComplete(object sender, EventArgs e)
    {
        // Runs after control events and PreRender have finished, so the check comes last before
        // rendering.
        UserSetup.WebpageAuthentication();

    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // The page header must contain a title element, because its text is stored in session as
        // the current page name.
        Session["PageName"] = (Page.Header.Controls.Cast<Control>().FirstOrDefault(x => x is HtmlTitle) as HtmlTitle).Text;
        if (Session["EsslUsertId"] == null)
        {
            // With no user id the session counts as expired, so the current URL is kept to return
            // to and the user is sent to the configured timeout page.
            Session["SourcePage"] = Request.Url.ToString();
            Response.Redirect(DbConnectionDAL.GetValue("SessionTimeOutUrl"), false);
            // Passing false to Redirect does not end the request, so this return is what stops the
            // rest of Page_Load.
            return;
        }
        if (!IsPostBack)
        {
            // Filled only on the first request; on postbacks the items and the selection come back
            // from view state.
            DBMethod.DropDownFillMethodWhereFiterWithShortFrom("ATTENDANCE", "HR_LEAVE_APP_STATUS", "txtWhere", "OrderFld", "LEAPPSTA_ID", "LEAPPSTA_NAME", dpAppStatus);
        }

        if (!IsPostBack)
        {
            MasterPageDefValues();
            hdfSaveButtonClick.Value = "0";
            // Needs the Esspath and UserName session values; ToString throws if either is missing.
            storeUserRightsInHidden();
        }
    }


    private void MasterPageDefValues()
    {

        try
        {
            Master.FormHeading = "Swipe Request ";


            #region New Code
            Master.myPanel = Panel4;
            Master.HideGridPanel = true;
            Master.CurrentPage = "atten_addswiperequest.aspx";
            #endregion

            // Clears any loaded entity data so the master page shows its no-data header.
            SettingSaveData();

        }
        finally
        {

        }

    }


    //Store User Rights in view state
    void storeUserRightsInHidden()
    {
        string[] EmpUserRights;

        EmpUserRights = UserSetup.GetUserRights(Session["Esspath"].ToString(), Session["UserName"].ToString());

        ViewState["UserRights"] = EmpUserRights;
    }

    private void SettingSaveData()
    {

        if (EntityData != null)
        {
            Master.ShowNoDataHeader = true;
            EntityData.Clear();
        }
    }

    #region Validation

    private string CheckValidation()
    {

        // Locks the request when the day from hrfFromDate1 is below the configured lock count; for
        // example, with a count of 5 and a day of 3, 3 < 5 returns the lock message.
        if (Date.GetDay(hrfFromDate1.Text) < Convert.ToInt16(DataCtrl.GetData(@"SELECT SWREQ_DAY_LOCK_CNT  FROM  HR_SETTINGS")))
        {
            return "Select Shift Has been locked";
        }

        // An empty string means the checks passed, which is how Save_RECORD reads the result.
        return "";
    }


    #endregion


    #region Original Form Date

    public void TotalAmount()
    {
        string strSQL = "";
        DataTable dtData = new DataTable();

        // Selects attendance rows for the employee held in ViewState EMP_SLNO, so that value must
        // be set first; both date boxes must hold text in DD-MON-YYYY form, and single quotes are
        // doubled before being joined into the SQL.
        strSQL = " SELECT  TO_CHAR(SFTA_DATE,'DD/MM/YYYY') SFTA_DATE ,TO_CHAR(NVL(SFTA_INTIME,0),'hh24:mi') SFTA_INTIME,TO_CHAR(NVL(SFTA_OUTTIME,0),'hh24:mi') SFTA_OUTTIME FROM HR_T_SHIFT_ATTENDANCE WHERE SFTA_EMP_NO='" + ViewState["EMP_SLNO"].ToString().Replace("'", "''") + "' ";
        strSQL += " AND TO_DATE(SFTA_DATE,'DD-MON-YYYY') >=TO_DATE('" + Txt_FromDate.Text.Replace("'", "''") + "','DD-MON-YYYY')";
        strSQL += " AND TO_DATE(SFTA_DATE,'DD-MON-YYYY') <=TO_DATE('" + Txt_ToDate.Text.Replace("'", "''") + "','DD-MON-YYYY')";

        dtData = DataAccess.FetchRS(CommandType.Text, strSQL, null);
        // The grid and date label are shown only when rows exist; otherwise both are hidden so
        // earlier results do not stay visible.
        if (dtData.Rows.Count > 0)
        {
            SqlGridView1.DataSourceMode = SqlDataSourceMode.DataSet;
            SqlGridView1.DataSource = dtData;
            SqlGridView1.DataBind();
            SqlGridView1.Visible = true;
            lblDate.Visible = true;
        }
        else
        {
            lblDate.Visible = false;
            SqlGridView1.Visible = false;
        }
    }
    #endregion

    #region Record Add/Modify/Delete


    public void Save_RECORD()
    {
        #region final Save Logic

        string strValidation = CheckValidation();
        // Only the failure case is handled: an error message is shown, and when validation passes
        // nothing further is done.
        if (!strValidation.Equals(""))
        {
            Master.ShowMessage(strValidation, "Error");
        }

        #endregion
    }
    #endregion

    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        if (FileUpload1.PostedFile != null)
        {
            if (FileUpload1.PostedFile.FileName.Length > 0)
            {
                // Needs the USERID, InstituteCode and YEARID session values; ToString throws if
                // any is missing.
                string C_USER_ID = HttpContext.Current.Session["USERID"].ToString();
                string C_INSTID = HttpContext.Current.Session["InstituteCode"].ToString();
                string C_YEARID = HttpContext.Current.Session["YEARID"].ToString();
                string strPath = "~/UploadFile/StudentAttachment/";

                DataTable dtDataSource = new DataTable();
                string FileName = Path.GetFileName(FileUpload1.PostedFile.FileName);
                Session["FileUpload"] = "SwipeRequest" + "^" + FileName;
                // The 23 columns, Field1 to Field20 and then the three ids, line up by position
                // with the 23 values in the Rows.Add call below.
                dtDataSource.Columns.Add("Field1");
                dtDataSource.Columns.Add("Field2");
                dtDataSource.Columns.Add("Field3");
                dtDataSource.Columns.Add("Field4");
                dtDataSource.Columns.Add("Field5");
                dtDataSource.Columns.Add("Field6");

                dtDataSource.Columns.Add("Field7");
                dtDataSource.Columns.Add("Field8");
                dtDataSource.Columns.Add("Field9");
                dtDataSource.Columns.Add("Field10");
                dtDataSource.Columns.Add("Field11");
                dtDataSource.Columns.Add("Field12");
                dtDataSource.Columns.Add("Field13");
                dtDataSource.Columns.Add("Field14");
                dtDataSource.Columns.Add("Field15");
                dtDataSource.Columns.Add("Field16");
                dtDataSource.Columns.Add("Field17");
                dtDataSource.Columns.Add("Field18");
                dtDataSource.Columns.Add("Field19");
                dtDataSource.Columns.Add("Field20");
                dtDataSource.Columns.Add("USER_ID");
                dtDataSource.Columns.Add("INST_ID");
                dtDataSource.Columns.Add("YEAR_ID");


                // Field1 holds the bare file name, Field2 the target folder, and the last three
                // columns hold the session user, institute and year ids.
                dtDataSource.Rows.Add(Path.GetFileName(FileUpload1.PostedFile.FileName), strPath, "FEE.PNG", "", "ASP_UPLOAD", "BACHELOR", "8", "", "0", "1", "", "Admin", "2015-05-17 13:17:21", "", "", "", "Test", "filepath", "doc_id", "Document Title", C_USER_ID, C_INSTID, C_YEARID);

                GenerateFileName generateFileName = new GenerateFileName() { FileName = FileUpload1.PostedFile.FileName };

                // A posted file of zero bytes skips validation and saving but still leads to the
                // document reload.
                if (FileUpload1.PostedFile.ContentLength > 0)
                {
                    //  Get the Input File Name and Extension
                    string filterExtension = generateFileName.strFileExtension.Trim().Replace(".", "").ToUpper();
                    string sDocExt = ConfigurationSettings.AppSettings["DocExtension"];

                    // DocExtension is a comma-separated list; each entry is trimmed and
                    // upper-cased, so " jpg" still matches "JPG".
                    string[] strAllowedExtension = sDocExt.Split(',');

                    bool blnExtensionAllowed = false;

                    foreach (string strExtension in strAllowedExtension)
                    {
                        if (filterExtension == strExtension.Trim().ToUpper())
                        {
                            blnExtensionAllowed = true;
                            break;
                        }
                    }

                    if (!blnExtensionAllowed)
                    {
                        Master.ShowMessage("Document extension not allowed\\Please allowed extensions are " + sDocExt, "Error");
                        return;
                    }

                    // The metadata row is inserted first; the file is written to disk only when
                    // the call returns 0, and any other value shows the failure message without
                    // saving the file.
                    if (DataAccess.ExecuteSPErr("EGOV.INSERT_REPORT_META_DATA", dtDataSource) == 0)
                    {
                        // Path.GetFileName removes any folder part sent by the client, so the file
                        // always lands directly in the attachment folder.
                        NewDocPath = Server.MapPath("~/UploadFile/StudentAttachment/") + Path.GetFileName(FileUpload1.PostedFile.FileName);
                        FileUpload1.SaveAs(Server.MapPath("~/UploadFile/StudentAttachment/" + Path.GetFileName(FileUpload1.PostedFile.FileName)));

                        Master.ShowMessage("Document Uploaded Successfully.", "Info");
                    }
                    else
                    {
                        Master.ShowMessage("Document Updation Process is Failed.", "Error");
                    }
                }
            }
        }
        // Reached on every path except the early return for a disallowed extension.
        LoadDocuments();
    }

    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        // The list is reloaded only while the button reads "Update"; in any other mode the user
        // gets an info message and nothing else happens.
        if (btnUpdate.Text.Equals("Update"))
        {
            LoadDocuments();
        }
        else
        {
            Master.ShowMessage("You Can't Update The Document.", "Info");

            return;
        }
    }

    private void LoadDocuments()
    {
        DB.Init(CommandType.Text);
        DB.AddParameter(":USERID", Session["UserId"].ToString());
        DB.AddParameter(":TABLE_NAME", "HR_T_REQUEST");
        DB.AddParameter(":REF_ID", hdfDocNumber.Value);
        // With an empty document number, a second :REF_ID with the value 0 is added after the
        // empty one.
        if (hdfDocNumber.Value == "") DB.AddParameter(":REF_ID", 000);
        // :ID and @SCTID are added only in Update or Save mode, where the attachment link is also
        // cleared and its row hidden.
        if (btnUpdate.Text.Equals("Update") || btnUpdate.Text.Equals("Save"))
        {
            DB.AddParameter(":ID", 0);
            DB.AddParameter("@SCTID", "SRQST");
            lnkExpVouchDoc.Text = "";
            tractdoc1.Visible = false;
        }
        // Requests from the atten_snc_addswiperequest page use the SNCSWIPEREQUEST workflow, and
        // every other request uses SWIPEREQUEST.
        if (!HttpContext.Current.Request.Url.ToString().Contains("atten_snc_addswiperequest.aspx"))
        {
            workFlowNm = "SWIPEREQUEST";
        }
        else
        {
            workFlowNm = "SNCSWIPEREQUEST";
        }
        DB.AddParameter(":wfmod", workFlowNm);
        DB.AddParameter(":pg_mod", "att_atten_addswiperequest.aspx");
        DB.AddParameter(":cur_dt", DateTime.Now);
        DB.ExecuteTransQuery("USP_DOCUMENTS_FETCH");
    }
    protected void LoadDocFile()
    {
        DB.Init(CommandType.Text);
        DB.AddParameter(":TABLE_NAME", "SAMPLE_ATTCH");
        DB.ExecuteTransQuery("SP_DOCUMENT_FETCH");
        // Only the first row is used; the link opens the stored file from the attachment folder in
        // a new window.
        if (DB.DTable.Rows.Count > 0)
        {
            lnkExpVouchDoc.Text = DB.DTable.Rows[0]["ESTsp_DOC_NM"].ToString();
            lnkExpVouchDoc.NavigateUrl = "~/UploadFile/StudentAttachment/" + DB.DTable.Rows[0]["ESTsp_DOC_NM"].ToString();
            lnkExpVouchDoc.Target = "_blank";
            tractdoc1.Visible = true;
        }
    }
    public string FetchDocs(string documentId)
    {
        DB.Init(CommandType.Text);
        DB.AddParameter(":TABLE_NAME", "PER_LOC_ATTCH");
        DB.AddParameter(":COL_NAME", "PERLO_SLNO");
        DB.AddParameter(":VALUE", documentId.ToString());
        DB.ExecuteTransQuery("USP_DOCUMENT_DONWLOAD");
        // Returns the full server path of the first matching document, or an empty string when the
        // procedure finds no row.
        if (DB.DTable.Rows.Count > 0)
        {
            string path = Server.MapPath("~/UploadFile/StudentAttachment/");
            path += DB.DTable.Rows[0]["PERLo_DOC_NM"].ToString();
            return path;
        }
        else
            return "";
    }
}
