/*
 * Runs a page for maintaining PMS categories, with a list view, an edit form and a file-import
 * view held in one MultiView. Each request builds the SQL connection from the client database name
 * kept in session. Menu, grid and button handlers then call PMSCategoryBAL to insert, update,
 * delete or bulk-import categories. After saves and imports the category table is read again,
 * written to an XML file and sent as JSON rows to a central log. The session right "Tbl_467"
 * controls features: "E" or "A" allows delete and assign, and only "A" allows import.
 */
using System;
using System.Linq;
using System.Web;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Security.Authentication;
using System.Security.Cryptography;
using AjaxControlToolkit;
public partial class PMSCategory : System.Web.UI.Page
{
    /// <summary>
    /// Rebuilt in Page_Load on every request, so each handler that runs after it sees a connection
    /// aimed at the current client's database.
    /// </summary>
    SqlConnection sqlCon;
    /// <summary>
    /// Page-level DataSet; the central-log query in btnImport_Click fills this field, not the local
    /// of the same name declared inside its if block.
    /// </summary>
    DataSet dsOB = new DataSet();
    MessageMgr messageMgr;
    /// <summary>
    /// Holds the text returned by ErrLog.CreateLog when the central log fails during a save.
    /// </summary>
    string strMsg = string.Empty;
    protected void Page_Init(object sender, EventArgs e)
    {
        Page.Title = "PMS Category";
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        sqlCon = new SqlConnection();
        // Session["JVCLient"] must be set before this page loads; if it is null, ToString throws
        // before any handler runs.
        sqlCon.ConnectionString = GetConnString(Session["JVCLient"].ToString());

        if (!IsPostBack)
        {
            HttpCookie cookie = Request.Cookies["CurJVItem"];
            // On a first load, a missing or empty CurJVItem cookie is replaced by a new one;
            // either way it is then written back empty with a 90-day expiry.
            if ((cookie == null) || (string.IsNullOrEmpty(cookie.Value)) || IsPostBack == true)

                cookie = new HttpCookie("CurJVItem");

            cookie.Expires = DateTime.Now.AddDays(90);
            cookie.Value = string.Empty;
            Response.Cookies.Add(cookie);

            SystemEventLog objEventLog = new SystemEventLog();

            // A value of "2" is set by lnkbtnAssignPMSCat_Click before it transfers away. The flag
            // is read once and then cleared, so only the next first load opens the form.
            if (Session["PMSCategoryPage"] != null)
            {
                if (Session["PMSCategoryPage"].ToString() == "2")
                {
                    // The form view is always opened with this hidden field set to the current
                    // second (0–59), as the menu, grid-select and assign handlers also do.
                    hdnBackPageMnu.Value = (DateTime.Now.Second.ToString());
                    MultiView1.SetActiveView(viewForm);
                }
                else
                {
                    MultiView1.SetActiveView(viewList);
                }
                Session["PMSCategoryPage"] = null;
            }
            else
            {
                MultiView1.SetActiveView(viewList);
            }
            txtPMSCategoryName.Focus();
        }

        // Runs on postbacks too, so the client's shift and preference status is stored on every
        // request that has a client id in session.
        messageMgr = MessageMgr.GetMessageMgr(this.Page);
        if (messageMgr != null)
        {
            //Store shift preference
            if (Session["JVCLient"] != null)
            {
                string strClientId = Session["JVCLient"].ToString();
                messageMgr.StoreShiftAndPreferenceStatus(strClientId);
            }
        }
    }
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        switch (Menu1.SelectedItem.Index)
        {
            // Add: ClearFields resets the hidden id to "0", so the next btnSave_Click inserts
            // instead of updating.
            case 0: //Add
                hdnBackPageMnu.Value = DateTime.Now.Second.ToString();
                MultiView1.SetActiveView(viewForm);
                ClearFields();
                break;
            case 1: //Delete
                // Visits every grid row and deletes each one whose checkbox in cell 1 is ticked.
                // The category id comes from the row's DataKeys entry at the same index.
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    CheckBox chkBxSelect = (CheckBox)GridView1.Rows[i].Cells[1].FindControl("chkItem");
                    if (chkBxSelect.Checked == true)
                    {
                        int intMasterItemID = Convert.ToInt32(GridView1.DataKeys[i].Value);
                        PMSCategoryBAL objMasItem = new PMSCategoryBAL();
                        objMasItem.DeletePMSCat(sqlCon, intMasterItemID);
                    }
                }               
                break;
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        ExceptionLogging SSLogErrLog;
        PMSCategoryBAL objCatPrj = new PMSCategoryBAL();
        // An empty or "0" hidden id means a new record, from ClearFields or the initial state; any
        // other value is the id set by GridView1_SelectedIndexChanged and leads to an update.
        if (hdnPMSCategoryId.Value == "" || hdnPMSCategoryId.Value == "0")
        {
            string strWorkGrp = objCatPrj.SavePMSCategory(sqlCon, txtPMSCategoryName.Text, txtDescription.Text);
            // Uses the messageMgr set in Page_Load, so a page without a message manager would
            // throw here.
            messageMgr.ShowMessage("record has been saved successfully!");
        }
        else
        {
            string strWorkGrp = objCatPrj.UpdatePMSCategory(sqlCon, hdnPMSCategoryId.Value, txtPMSCategoryName.Text, txtDescription.Text);
            messageMgr.ShowMessage("record has been updated successfully!");
        }
        // Reads the full category table again after the write and saves it to the PMSCategory1.xml
        // file under xmlFiles.
        DataSet dsTemp = objCatPrj.GetPMSCategory(sqlCon);
        if (dsTemp != null)
        {
            SessionMgr.SessionSaveTableToXml(dsTemp, Server.MapPath("../xmlFiles/PMSCategory1.xml"));
        }
        try
        {
            // Builds a four-column table that matches the category columns and sends it to the
            // central JSON log.
            DataTable dt = new DataTable();

            dt.Columns.Add(new System.Data.DataColumn("lngPMSCategoryId", typeof(long)));
            dt.Columns.Add(new System.Data.DataColumn("chvPMSCategoryName", typeof(String)));
            dt.Columns.Add(new System.Data.DataColumn("flgDeleted", typeof(bool)));
            dt.Columns.Add(new System.Data.DataColumn("chvDescription", typeof(String)));

            for (int i = 0; i < dsTemp.Tables[0].Rows.Count; i++)
            {
                // Only rows whose description is not empty are copied. For example, of three
                // categories where one has a blank description, two rows are logged.
                if(dsTemp.Tables[0].Rows[i]["chvDescription"].ToString() != "")
                {
                    dt.Rows.Add(Convert.ToInt64(dsTemp.Tables[0].Rows[i]["lngPMSCategoryId"]), dsTemp.Tables[0].Rows[i]["chvPMSCategoryName"].ToString(), Convert.ToBoolean(dsTemp.Tables[0].Rows[i]["flgDeleted"]), dsTemp.Tables[0].Rows[i]["chvDescription"].ToString());
                }
               
            }
            SSLogErrLog = new ExceptionLogging();
            SSLogErrLog.InsertSSLogJSON("PMS_PMS_Category", "lngPMSCategoryId", dt);
        }
        catch (Exception ex)
        {
            ErrLog objErr = new ErrLog();
            strMsg = objErr.CreateLog("Error in page PMSCategory.aspx.cs while inserting log in CentralDB for PMS - " + ex.Message);
        }
        MultiView1.SetActiveView(viewList);
    }
    #region Methods
    /// <summary>
    /// Clears the form for a new entry. The "0" id is what btnSave_Click treats as an insert.
    /// </summary>
    private void ClearFields()
    {
        hdnPMSCategoryId.Value = "0";
        txtPMSCategoryName.Text = "";
        txtDescription.Text = "";
        txtPMSCategoryName.Focus();
    }
    #endregion
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        string strIdSelected = GridView1.SelectedValue.ToString();
        // A selected key of "0" is ignored, and the view stays on the list.
        if (strIdSelected != "0")
        {
            hdnBackPageMnu.Value = DateTime.Now.Second.ToString();
            hdnPMSCategoryId.Value = strIdSelected;
            DisplayPMSCategoryData(strIdSelected);
            MultiView1.SetActiveView(viewForm);
        }
    }
    private void DisplayPMSCategoryData(string strPMSCategoryId)
    {
        DataSet dsPMSCategory = new DataSet();
        PMSCategoryBAL objCatPrj = new PMSCategoryBAL();

        // The BAL call fills the DataSet passed in. Only the first row is shown, and if no row
        // comes back, the text boxes keep their previous values.
        objCatPrj.GetPMSCategoryDetail(sqlCon, strPMSCategoryId, dsPMSCategory);
        if (dsPMSCategory.Tables[0].Rows.Count > 0)
        {
            txtPMSCategoryName.Text = dsPMSCategory.Tables[0].Rows[0]["chvPMSCategoryName"].ToString();
            txtDescription.Text = dsPMSCategory.Tables[0].Rows[0]["chvDescription"].ToString();
        }
    }
    /// <summary>
    /// Decrypts the configured connection string with the SpineKey setting and splits it on ';'.
    /// Segments 0, 2, 3 and 4 are kept, and segment 1 is replaced by "database=" plus the given
    /// name. A decrypted string with fewer than five segments throws IndexOutOfRangeException, and
    /// anything after the fifth segment is dropped.
    /// </summary>
    String GetConnString(string strDBName)
    {
        String strConn = ConfigurationManager.ConnectionStrings["SqlConnectionString"].ToString();
        String strKey = ConfigurationManager.AppSettings["SpineKey"].ToString();
        AppCryptography objCrypt = new AppCryptography();
        strConn = objCrypt.Decrypt(strConn, strKey);
        String[] strValue = strConn.Split(';');
        return strValue[0] + ";database=" + strDBName + ";" + strValue[2] + ";" + strValue[3] + ";" + strValue[4];
    }
    protected void btnClear_Click(object sender, EventArgs e)
    {
        MultiView1.SetActiveView(viewList);
    }
    protected void lnkbtnAssignPMSCat_Click(object sender, EventArgs e)
    {
        // Both master-page controls are looked up by id and may be null, so each is checked before
        // use.
        Label lblErrMessage = (Label)Page.Master.FindControl("lblErrMsg");
        CollapsiblePanelExtender clpeCollapsible1 = (CollapsiblePanelExtender)Page.Master.FindControl("clpeCollapsible1");
        string strRight = Convert.ToString(Session["Tbl_467"]);
        // Assigning is allowed for rights "E" and "A". The session flag "2" makes this page open
        // on the form view the next time it loads for the first time.
        if (strRight == "E" || strRight == "A")
        {
            hdnBackPageMnu.Value = DateTime.Now.Second.ToString();
            Session["PMSCategoryPage"] = "2";
            Server.Transfer("../PMS/P_PMSCatList.aspx");
        }
        else
        {
            if (lblErrMessage != null)
            {
                lblErrMessage.Text = "You don't have permission to Assign PMS Category(s).";
            }
            if (clpeCollapsible1 != null)
            {
                clpeCollapsible1.Collapsed = false;
                clpeCollapsible1.Enabled = true;
            }
        }
    }
    protected void lnkbtnImport(object sender, EventArgs e)
    {
        Label lblErrMessage = (Label)Page.Master.FindControl("lblErrMsg");
        CollapsiblePanelExtender clpeCollapsible1 = (CollapsiblePanelExtender)Page.Master.FindControl("clpeCollapsible1");
        // Import needs right "A" only, which is stricter than the "E" or "A" needed for assign and
        // delete.
        if (Convert.ToString(Session["Tbl_467"]) == "A")
        {
            MultiView1.SetActiveView(viewImport);
            lnkErrorLog.Visible = false;
            lnkErrorLog.NavigateUrl = "";
            lnkErrorLog.ForeColor = System.Drawing.Color.Blue;
            // Cancelling keydown on the upload control stops typing into it, so a file can only be
            // picked through the browse dialog.
            importPMSCat.Attributes.Add("onkeydown", "return false;");
            importPMSCat.Attributes.Add("Text", "Click on Browse");
            ltrFileFormatDisp.Text = string.Empty;
            // Shows the expected import columns, the same format string that btnImport_Click
            // checks the uploaded file against.
            ltrFileFormatDisp.Text = PMSCategoryBAL.CategoryImportColumnDisp;
            lblMsg1.Text = "";
            lblErrorMsg1.Text = "";
        }
        else
        {
            if (lblErrMessage != null)
            {
                lblErrMessage.Text = "You don't have permission to Import PMS Category(s).";
            }
            if (clpeCollapsible1 != null)
            {
                clpeCollapsible1.Collapsed = false;
                clpeCollapsible1.Enabled = true;
            }
        }
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Finds the first column whose header reads "delete", in any letter case, and hides it for
        // users whose right is neither "E" nor "A". The loop stops at the first match.
        for (int intCount = 0; intCount < this.GridView1.Columns.Count; intCount++)
        {
            if (this.GridView1.Columns[intCount].HeaderText.ToUpper() == "DELETE")
            {
                string strRight = Convert.ToString(Session["Tbl_467"]);
                if (strRight != "E" && strRight != "A")
                {
                    GridView1.Columns[intCount].Visible = false;
                }
                break;
            }
        }
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Hides the row checkbox under the same rights rule as the delete column. Rows without a
        // chkItem control, such as header or footer rows, are skipped.
        if (e.Row.Cells.Count > 0)
        {
            CheckBox cbxSelect = (CheckBox)e.Row.FindControl("chkItem");
            if (cbxSelect != null)
            {
                string strRight = Convert.ToString(Session["Tbl_467"]);
                if (strRight != "E" && strRight != "A")
                {
                    cbxSelect.Visible = false;
                }
            }
        }
    }
    protected void btnImport_Click(object sender, EventArgs e)
    {
        ExceptionLogging SSLogErrLog;
        Boolean blnBulkInsertInLog = false;

        Label lblErrorMsg = (Label)Page.Master.FindControl("lblErrMsg");
        CollapsiblePanelExtender clpeCollapsible1 = (CollapsiblePanelExtender)Page.Master.FindControl("clpeCollapsible1");
        ErrLog objErr = new ErrLog();
        string strMsg = string.Empty;
        lnkErrorLog.Visible = false;
        lnkErrorLog.NavigateUrl = "";
        lnkErrorLog.ForeColor = System.Drawing.Color.Blue;

        // The checks run in order: a file is present, its extension is .csv or .txt, its size is
        // within the limit, and its content matches the column format. The file is saved and
        // parsed only after all four pass.
        if (importPMSCat.HasFile == false)
        {
            lblErrorMsg1.Text = "Please select a file";
        }
        else if (importPMSCat.HasFile)
        {
            string strBaseDir = AppDomain.CurrentDomain.BaseDirectory.ToString();
            string strFilePath = "";
            string[] path = HttpContext.Current.Request.Path.Split('/');
            string[] strFileExtensions = new string[] { ".csv", ".txt" };
            string strErrMsg = "";
            Boolean flgIsCombineClmFile;
            flgIsCombineClmFile = false;

            if (CFileUpload.IsValidFileExtension(importPMSCat.PostedFile.FileName, strFileExtensions) == false)
            {
                lblErrorMsg1.Text = "Invalid File upload.(only .txt, .csv are allowed)";
                if (clpeCollapsible1 != null)
                {
                    clpeCollapsible1.Collapsed = false;
                    clpeCollapsible1.Enabled = true;
                }
            }
            else if (CFileUpload.GetFileLength(importPMSCat.PostedFile) > 209715200)
            {
                lblMsg1.Text = "File size limit exceeded, only 200MB is allowed. Please check!";
                if (clpeCollapsible1 != null)
                {
                    clpeCollapsible1.Collapsed = false;
                    clpeCollapsible1.Enabled = true;
                }
            }
            else
            {
                DataTable dtResult;
                int intRecordProcessed = 0;
                int intErrorCount = 0;
                // The saved file gets a new GUID name and keeps the uploaded file's extension, so
                // uploads with the same name do not overwrite each other in ~/Uploads.
                strFilePath = MapPath("~/Uploads/") + Guid.NewGuid() + System.IO.Path.GetExtension(importPMSCat.PostedFile.FileName);
                string[] strFilePath1;
                string strFilePath2;
                string strSoftwareName = string.Empty;
                string strFileFormatCategory = PMSCategoryBAL.CategoryImportColumnDisp;
                if (CommonBAL.CheckFileFormat(strFileFormatCategory, importPMSCat) == false)
                {
                    lblErrorMsg1.Text = "Invalid File upload.";
                }
                else
                {
                    
                    importPMSCat.PostedFile.SaveAs(strFilePath);
                    PMSCategoryBAL objPrj = new PMSCategoryBAL();
                    // Keeps only the file name after the last backslash of the saved path, so the
                    // error-log link can be built from it later.
                    strFilePath1 = strFilePath.Split('\\');
                    strFilePath2 = strFilePath1[(strFilePath1.Length - 1)];
                    // Parses the saved file into a DataTable and reports the number of records
                    // processed. A null result skips the insert and the XML refresh.
                    dtResult = CommonBAL.LoadFileOfCommaInEachLine(strFilePath, out intRecordProcessed, out strErrMsg, out flgIsCombineClmFile);
                    if (dtResult != null)
                    {
                        strSoftwareName = "";
                        string strResult;
                        // The insert reports its error count and writes its status into lblMsg1
                        // through the out parameter.
                        strResult = objPrj.InsertPMSCategoryDetail(dtResult, out intErrorCount, out lblMsg1);
                        DataSet dsOB = new DataSet();
                        PMSCategoryBAL objCatPrj = new PMSCategoryBAL();
                        dsOB = objCatPrj.GetPMSCategory(sqlCon);
                        if (dsOB != null)
                        {
                            SessionMgr.SessionSaveTableToXml(dsOB, Server.MapPath("../xmlFiles/PMSCategory1.xml"));
                        }
                    }
                    if (intErrorCount > 0)
                    {
                        // The error-log link is the saved name with "." replaced by "_ErrLog.". A
                        // GUID contains no dots, so only the extension changes: "<guid>.csv"
                        // becomes "<guid>_ErrLog.csv". If the parse returned null, intErrorCount
                        // stays 0 and no link is shown.
                        lnkErrorLog.NavigateUrl = "Uploads/" + strFilePath2.Replace(".", "_ErrLog.");
                        lnkErrorLog.Visible = true;
                    }
                    #region Import To Central DB
                    try
                    {
                        // Selects categories whose id belongs to rows with the given software
                        // name. Single quotes in the name are doubled before it is placed in the
                        // SQL text.
                        string sqlQueryString = "SELECT lngPMSCategoryId,chvPMSCategoryName,flgDeleted,chvDescription from PMS_PMS_Category (NOLOCK) WHERE lngPMSCategoryId IN (SELECT lngPMSCategoryId FROM PMS_PMS_Category WHERE chvSoftwareName = '" + strSoftwareName.Replace("'", "''") + "')";
                        if (this.msSQLConn.GetSQLDataSet(ref sqlQueryString, ref dsOB, 0, "DTR") == true)
                        {
                            // The table is named "DTR" so that it can be found again in the page's
                            // dsOB field below.
                            if (DataAccess.SQLdb.GetRecordCount(dsOB, "DTR") > 0)
                            {
                                DataView dvData = (DataView)dsOB.Tables["DTR"].DefaultView;
                                if (dvData != null)
                                {
                                    DataTable dt = new DataTable();
                                    dt.Columns.Add(new System.Data.DataColumn("lngPMSCategoryId", typeof(long)));
                                    dt.Columns.Add(new System.Data.DataColumn("chvPMSCategoryName", typeof(string)));
                                    dt.Columns.Add(new System.Data.DataColumn("flgDeleted", typeof(bool)));
                                    dt.Columns.Add(new System.Data.DataColumn("chvDescription", typeof(string)));

                                    for (int i = 0; i < dvData.Count; i++)
                                    {
                                        // Applies the same rule as btnSave_Click: only categories
                                        // with a non-empty description are copied into the JSON
                                        // log table.
                                        if(dvData[i]["chvDescription"].ToString() != "")
                                        {
                                            dt.Rows.Add(Convert.ToInt64(dvData[i]["lngPMSCategoryId"]), dvData[i]["chvPMSCategoryName"].ToString(), Convert.ToBoolean(dvData[i]["flgDeleted"]), dvData[i]["chvDescription"].ToString());
                                        }
                                        
                                    }
                                    SSLogErrLog = new ExceptionLogging();
                                    SSLogErrLog.InsertSSLogJSON("PMS_PMS_Category", "lngPMSCategoryId", dt);
                                    blnBulkInsertInLog = true;

                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrLog objErrLog = new ErrLog();
                        strMsg = objErrLog.CreateLog("Error in page PMSCategory.aspx.cs while calling import method InsertSSLogJSON for PMS - " + ex.Message);
                    }
                    #endregion
                }
            }
        }
    }
    protected void btnCancelImport_Click(object sender, EventArgs e)
    {
        MultiView1.SetActiveView(viewList);
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Paging the grid sets this session key to "-1".
        Session["JVCUR_IDX_PatMaster"] = "-1";
    }
}
