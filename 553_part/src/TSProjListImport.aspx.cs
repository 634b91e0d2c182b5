/*
 * Imports employee-to-project assignments from an uploaded tab-separated (.txt) or comma-separated
 * file. Page_Load rebuilds the expected column list strCol from the timesheet group caption and
 * shows it as an HTML format table. On import, ValidateFile checks and stores the upload, and
 * importPMSCatFile checks the header line against strCol. CollectData then validates each data row
 * and groups consecutive rows of one employee into "empCode_projectIds" entries merged with that
 * employee's existing projects, and SaveAssignApproverImportData saves them. Errors build up in
 * the shared ErrorMessage and are written to a timestamped log file linked from the page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using Microsoft.VisualBasic;
using SpineAttendance;
using DraroTro;
using BridaFen;

public partial class Atten_TimeSheet_TSProjListImport : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Shared by CollectData and SaveAssignApproverImportData; each of them replaces it with a new
    /// TimeSheet before use rather than relying on an earlier instance.
    /// </summary>
    TimeSheet objTimeSheet = null;
    # region variable

    /// <summary>
    /// Created fresh in importPMSCatFile for each import, filled by the header checks and by
    /// CollectData's error text, then read by ShowErrorLogLink, so it must be set before the log
    /// link is built.
    /// </summary>
    StringBuilder ErrorMessage = null;
    DataTable tempImportDT = null;
    string strProjectNameCap = "";
    /// <summary>
    /// Each entry is "Field_Size_Mandatory", split on '_': "Employee Code_10_Yes" gives field
    /// "Employee Code", size 10, mandatory "Yes". Rebuilt on every Page_Load; the header check may
    /// drop optional entries from it.
    /// </summary>
    string[] strCol = null;
    /// <summary>
    /// Minimum number of non-empty header fields a file must have before the per-column header
    /// checks run.
    /// </summary>
    private int MandatoryColCount = 2;
    /// <summary>
    /// CollectData appends the second field of every data row that has one, in file order,
    /// including empty values; SaveAssignApproverImportData reads it by the position of each
    /// employee entry.
    /// </summary>
    List<string> lstProjectName = new List<string>();
    /// <summary>
    /// Folder under the user data path that holds both the stored uploads and the generated error
    /// logs, and from which the error log download link is built.
    /// </summary>
    string Attendance_DocPath = "/ImportPMSCat/";
    private StreamWriter sWrite;

    # endregion

    #region Page Events

    /// <summary>
    /// Runs on postbacks too, so strCol and the caption are rebuilt before btnImport_Click reads
    /// them.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Import");
        // The decoded calfrom value is kept in a hidden field; the value "hod" switches
        // CollectData to approver checks and changes the cancel redirect.
        if (Convert.ToString(Request["calfrom"] ?? "").Trim() != string.Empty)
        {
            hdnCalFrom_HOD.Value = General.DecodeData(Convert.ToString(Request["calfrom"] ?? "").Trim());
        }
        HRUserSetup.PayslipUserSetUp objPayslipUserSetUp = new HRUserSetup.PayslipUserSetUp();
        objPayslipUserSetUp.GetTimeSheetSett();
        // The configured caption becomes the name of the second column, so an uploaded header must
        // use this caption for the project column.
        strProjectNameCap = HdnGroupNameCaption.Value = Convert.ToString(objPayslipUserSetUp.TSGrpCaption ?? "");

        // Both columns are mandatory, so the header check compares positions 0 and 1 exactly and
        // no optional column can be dropped.
        strCol = new string[] { "Employee Code_10_Yes", strProjectNameCap + "_50_Yes" };
        displayFormat();
        // Only displays the session limit; the size rule is enforced by
        // General.ValidateUploadDocument with DocOption.Size.Normal.
        ltrFileSize.Text = "File size should not be more than  " + Convert.ToString(Session["FileUploadSize"]) + " MB";

    }

    /// <summary>
    /// The theme has to be set in PreInit; ASP.NET rejects setting Page.Theme after that stage.
    /// </summary>
    private void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    # endregion

    #region Button Events

    protected void btnImport_Click(object sender, EventArgs e)
    {
        // All work, including error display, happens inside ValidateFile and the methods it calls.
        ValidateFile();
    }

    protected void btnCancelImport_Click(object sender, EventArgs e)
    {
        // In approver mode the calfrom value is encoded again so the list page can restore the
        // same mode.
        if(hdnCalFrom_HOD.Value=="hod")
        {
            Response.Redirect("TSProjList.aspx?reqFor=" + Convert.ToString(Request["reqFor"] ?? "").Trim() + "&calfrom=" + General.EncodeData(hdnCalFrom_HOD.Value) + "&mnusr=" + Convert.ToString(Request["mnusr"] ?? "").Trim());
        }
        else
        {
            Response.Redirect("TSProjList.aspx?reqFor=" + Convert.ToString(Request["reqFor"] ?? "").Trim() + "&mnusr=" + Convert.ToString(Request["mnusr"] ?? "").Trim());
        }
    }

    #endregion

    #region PrivateFunctions

    /// <summary>
    /// Builds the format table from strCol into a DataTable, then renders that table as HTML into
    /// ltrFileFormatDisp; any failure shows "N.A" instead.
    /// </summary>
    private void displayFormat()
    {
        try
        {
            DataTable objDt = new DataTable();
            DataRow objDr = null;
            string strCaption = string.Empty;
            ltrFileFormatDisp.Text = string.Empty;
            string strRequired = "";
            strCaption = "File Format Structure";

            objDt.Columns.Add("No.");
            objDt.Columns.Add("Field");
            objDt.Columns.Add("Type and Size");
            objDt.Columns.Add("Mandatory");

            // For "Employee Code_10_Yes" this adds row 1 with Field "Employee Code", Type and Size
            // "Text (10)" and Mandatory "Yes".
            for (int n = 0; n < strCol.Length; n++)
            {
                objDr = objDt.NewRow();
                objDr["No."] = n + 1;
                objDr["Field"] = strCol[n].Split('_')[0];
                objDr["Type and Size"] = "Text (" + strCol[n].Split('_')[1] + ")";
                objDr["Mandatory"] = strCol[n].Split('_')[2];
                objDt.Rows.Add(objDr);
            }

            if (objDt != null)
            {
                if (objDt.Rows.Count > 0)
                {
                    StringBuilder strDisp;
                    strDisp = new StringBuilder();

                    strDisp.Append("<table class='tableBordered' width='400px'> <tr>");
                    strDisp.Append("<td colspan='4' style='text-align: center; text-decoration: underline; background-color: #FAFAFA;'>");
                    strDisp.Append(strCaption);
                    strDisp.Append("</td>  </tr>");
                    strDisp.Append("<tr >");
                    strDisp.Append("<td  colspan='4'> <div class='divMandatoryFld'> </div>");
                    strDisp.Append(" Mandatory Fields</td>");
                    strDisp.Append("</tr>");

                    strDisp.Append("<tr style='font-weight:bold;'>");
                    for (int n = 0; n < objDt.Columns.Count; n++)
                    {
                        strDisp.Append("<td style='white-space: nowrap;'>");
                        strDisp.Append(Convert.ToString(objDt.Columns[n].ColumnName));
                        strDisp.Append("</td>");
                    }
                    strDisp.Append("</tr>");
                    for (int i = 0; i < objDt.Rows.Count; i++)
                    {
                        // Column 3 is "Mandatory"; rows marked "Yes" get the green background
                        // matching the mandatory legend above.
                        strRequired = Convert.ToString(objDt.Rows[i][objDt.Columns[3].ColumnName]);
                        if (strRequired == "Yes")
                        {
                            strDisp.Append("<tr style='background-color: #DFFFDF;'>");

                        }
                        else
                        {
                            strDisp.Append("<tr >");
                        }

                        for (int j = 0; j < objDt.Columns.Count; j++)
                        {
                            strDisp.Append("<td>");
                            strDisp.Append(Convert.ToString(objDt.Rows[i][objDt.Columns[j].ColumnName]));
                            strDisp.Append("</td>");
                        }
                        strDisp.Append("</tr>");
                    }

                    strDisp.Append("</table>");
                    ltrFileFormatDisp.Text = strDisp.ToString();
                }
            }
        }
        catch (Exception)
        {
            //with try catch bcoz called in page load

            ltrFileFormatDisp.Text = "N.A";
        }
    }

    /// <summary>
    /// Checks that a file was chosen, validates and saves it under a timestamped name, then hands
    /// the stored path and the extension to importPMSCatFile.
    /// </summary>
    private void ValidateFile()
    {
        try
        {
            string filename = "";
            if (importPMSCat.HasFile)
            {
                filename = importPMSCat.FileName;
                // FileInfo on the bare client file name is used only for Extension, which later
                // decides between tab and comma splitting.
                FileInfo objFileInfo = new FileInfo(filename);
                // Timestamp prefix of day, month, year, 12-hour hour, minutes and seconds, so
                // uploads with the same file name get different stored names unless they fall in
                // the same clock second.
                string FilesaveName = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);

                string FilepathImport = General.GetUserDataPath(Attendance_DocPath, FilesaveName + "_" + filename);
                string ErrMessage = string.Empty;
                // Checks size, allowed import extensions and a name length of 100 against the
                // prefixed name before anything is written.
                if (!General.ValidateUploadDocument(importPMSCat, FilesaveName + "_" + filename, new DocOption
                {
                    DocSize = DocOption.Size.Normal,
                    DocExtensions = General.ImportExtensions1,
                    DocLength = 100
                }, out ErrMessage))
                {
                    Message.ShowError(this, ErrMessage, "Error");
                    lnkErrorLog.Visible = false;
                    return;
                }
                else
                {
                    // Saves to the same path as FilepathImport, computed again here; a save
                    // failure stops the import with the returned message.
                    if (!General.SaveFile_CreateDir(importPMSCat, General.GetUserDataPath(Attendance_DocPath, FilesaveName + "_" + filename), out ErrMessage))
                    {
                        Message.ShowError(this, ErrMessage, "Error");
                        return;
                    }
                }

                // The extension includes the dot, for example ".txt", which is what
                // importPMSCatFile and CollectData compare against.
                importPMSCatFile(FilepathImport, objFileInfo.Extension);
            }
            else
            {
                Message.ShowInfo(this, "Please Select File to import", "Info");
                lblMsg1.Text = string.Empty;
                lblMsg.Text = string.Empty;
            }
        }
        catch (Exception ex)
        {
            // The exception is stored in a global holder for the error page to read.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Validates only the header line itself, then lets CollectData check the data rows; nothing is
    /// saved unless both produce no error text.
    /// </summary>
    protected void importPMSCatFile(string FilePath, string pFileName)
    {
        try
        {
            string[] strData = null;
            string[] splitData = null;
            bool isValid = true;
            SqlDataSource objSql = new SqlDataSource();
            string lstEmp = "";
            ErrorMessage = new StringBuilder();
            // Reads the whole file into memory; blank lines stay as empty entries and count toward
            // line numbers.
            strData = File.ReadAllLines(FilePath);

            bool returnstatus = false;
            bool IsExist = false;
            List<string> objLstCol = new List<string>(strCol);
            int ImportColNo = 0;
            int ColNo = 0;
            int HeaderColNo = 0;
            List<string> HasValCol = new List<string>();
            KeyValuePair<List<string>, string> objCollEmpProj;
            objCollEmpProj = new KeyValuePair<List<string>, string>();
            if (strData != null)
            {
                tempImportDT = new DataTable("ImportTable");
                for (int k = 0; k < strCol.Length; k++)
                {
                    tempImportDT.Columns.Add(strCol[k].Split('_')[0]);
                }
                // Only the header line (i == 0) is examined here; data rows are left to
                // CollectData.
                for (int i = 0; i < strData.Length; i++)
                {

                    if (i == 0)
                    {
                        // Empty header cells are removed, so "Employee Code,,Project" yields two
                        // fields and still lines up with strCol.
                        if (pFileName == ".txt")
                            splitData = strData[i].Split(new Char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
                        else
                            splitData = strData[i].Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        if (splitData.Count() == 0)
                        {
                            ErrorMessage.Append("Data Not Found : ");
                            ErrorMessage.Append(i + 1);
                            ErrorMessage.Append(Environment.NewLine);
                            isValid = false;
                            break;
                        }

                        // With fewer than MandatoryColCount fields the header fails at once as
                        // "Columns Missing".
                        if (splitData.Length >= MandatoryColCount)
                        {
                            #region "Validation"
                            // Mandatory columns must appear at the same position as in strCol,
                            // compared case-insensitively after trimming; every mismatch is logged
                            // and the loop goes on to check the other columns.
                            HeaderColNo = 0;
                            foreach (string col in strCol)
                            {
                                HeaderColNo++;
                                if (col.Split('_')[2] == "Yes")
                                {
                                    if (splitData[HeaderColNo - 1].ToUpper().Trim() != strCol[HeaderColNo - 1].Split('_')[0].ToUpper().Trim())
                                    {
                                        ErrorMessage.Append("Invalid Header column Sequence Or Header Column Incorrect : " + strCol[HeaderColNo - 1].Split('_')[0] + " in Line No.");
                                        ErrorMessage.Append(i + 1);
                                        ErrorMessage.Append(Environment.NewLine);
                                        isValid = false;
                                        returnstatus = true;
                                    }
                                }
                                else
                                {
                                    // Optional columns are checked only if no mandatory column
                                    // failed: a missing one is dropped from objLstCol and strCol,
                                    // and a present one must be at the same index in the header as
                                    // in the reduced column list.
                                    if (returnstatus) {
                                        break;
                                    }
                                        //Check for Columns availability and Read remaining data
                                        IsExist = Array.Exists(splitData, element => element.ToUpper().Trim() == col.Split('_')[0].ToUpper().Trim());
                                    if (!IsExist)
                                    {

                                        //If it does not exist then it is optional and we can remove it
                                        //from the Column list and further operation will be on available
                                        //column only
                                        objLstCol.Remove(col);
                                        strCol = objLstCol.ToArray();
                                    }
                                    else
                                    {
                                        ImportColNo = objLstCol.IndexOf(col);
                                        //check if columns are not sequenced properly in file

                                        ColNo = splitData.ToList().IndexOf(col.Split('_')[0].Trim());
                                        if (ImportColNo != ColNo)
                                        {
                                            ErrorMessage.Append("Invalid Header column Sequence Or Header Column Incorrect On ");
                                            ErrorMessage.Append(i + 1);
                                            ErrorMessage.Append(Environment.NewLine);
                                            isValid = false;
                                            returnstatus = true;
                                            break;
                                        }

                                    }
                                }

                            }
                            #endregion
                        }
                        else
                        {
                            ErrorMessage.Append("Columns Missing In Line No. ");
                            ErrorMessage.Append(i + 1);
                            ErrorMessage.Append(Environment.NewLine);
                            isValid = false;
                            returnstatus = true;
                            break;
                        }
                        if (returnstatus)
                        {
                            break;
                        }

                    }
                }

                // Row validation runs only when the header passed, so data errors never appear
                // next to header errors.
                if (!returnstatus)
                {
                    objCollEmpProj = CollectData(strData, pFileName);

                    lstEmp = objCollEmpProj.Value;
                    // Any text from CollectData, including the "Module is locked by admin." result
                    // with a null list, marks the file invalid so the null list is never saved.
                    if (lstEmp != "")
                    {
                        ErrorMessage.Append(lstEmp);
                        isValid = false;
                    }
                }

                if (!isValid)
                {
                    ErrorMessage.Append(" Invalid Data in File");
                    ErrorMessage.Append(Environment.NewLine);
                }
                else
                {
                    // Saving happens only when neither the header nor any data row produced an
                    // error.
                    if (SaveAssignApproverImportData(objCollEmpProj.Key))
                    {
                        Message.ShowSuccess(this, "Data Imported Successfully.", "Success");
                        lblErrorMsg1.Text = "";
                    }
                }
                Message.ShowError(this, ErrorMessage.ToString(), "Error");
                // A log file and the download link are produced only when error text built up.
                if (ErrorMessage.ToString() != "")
                {
                    lnkErrorLog.Visible = true;
                    ShowErrorLogLink(FilePath);
                }
                else
                {
                    lnkErrorLog.Visible = false;
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Each entry is "empCode_projectIds"; the loop parses the internal employee code, sets the
    /// merged id list, and passes the project name found at the same position in lstProjectName. It
    /// stops at the first failed save, after the earlier entries have already been passed to
    /// SaveTimeSheetProjList.
    /// </summary>
    private bool SaveAssignApproverImportData(List<string> lstData)
    {
        try
        {
            bool saveStatus = true;
            List<string> lstProjIds = new List<string>();
            if (lstData != null)
            {
                if (lstData.Count > 0)
                {

                    for (int i = 0; i < lstData.Count(); i++)
                    {
                        lstProjIds.Clear();
                        objTimeSheet = new TimeSheet(Convert.ToString(Session["Provider"]));
                        objTimeSheet.emp_code = Convert.ToInt32(lstData[i].Split('_')[0]);
                        // CollectData always writes the '_' separator, so index 1 exists; an
                        // employee with no projects gives an empty string here.
                        objTimeSheet.ProjectIds = lstData[i].Split('_')[1] ?? "";
                        lstProjIds.Add(lstProjectName[i]);
                        if (!objTimeSheet.SaveTimeSheetProjList(lstProjIds, "btnAdd"))
                        {
                            saveStatus = false;
                            Message.ShowError(this, "* Something Went Wrong !!", "Error");
                            break;
                        }
                    }
                }

            }
            // A null or empty list returns true, so the caller still reports success.
            return saveStatus;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
            return false;
        }
    }

    /// <summary>
    /// Runs the data source's Select with default arguments; the DataView cast matches
    /// SqlDataSource's default DataSet mode.
    /// </summary>
    private DataTable SqlDSToDt(SqlDataSource sqlds)
    {
        DataSourceSelectArguments args = new DataSourceSelectArguments();
        DataView dv = (DataView)sqlds.Select(args);
        DataTable dt = dv.ToTable();

        return dt;
    }

    /// <summary>
    /// Writes ErrorMessage to "&lt;timestamp&gt;-ErrorLog.txt" in the folder of the stored upload
    /// and points lnkErrorLog at that file through the download URL for the same document folder.
    /// </summary>
    private void ShowErrorLogLink(string pFilePath)
    {
        try
        {
            string errorLogFile = "";
            lblMsg1.Text = "";
            FileInfo objFileInfo = new FileInfo(pFilePath);
            string[] strFileName = objFileInfo.Name.Split(new Char[] { '.' });
            string filename = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
            // The log name uses the same timestamp format as uploads, so the download URL only
            // needs the folder and this name.
            errorLogFile = objFileInfo.DirectoryName + "\\" + filename + "-ErrorLog.txt";
            FileStream streamToRead = new FileStream(pFilePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            FileStream streamTowrite = new FileStream(errorLogFile, FileMode.OpenOrCreate, FileAccess.Write, FileShare.None);
            sWrite = new StreamWriter(streamTowrite);
            sWrite.WriteLine(ErrorMessage.ToString());
            sWrite.Flush();
            sWrite.Close();
            lnkErrorLog.Target = "_blank";
            lnkErrorLog.NavigateUrl = General.GetDownloadURL(Attendance_DocPath, filename + "-ErrorLog.txt", "", "~/", true);
            lnkErrorLog.Text = "Error Log";
            Message.ShowError(this, "File is not Imported, Check " + lnkErrorLog.Text, "Error");
            lblErrMsg.Text = string.Empty;
            lblMsg1.Text = string.Empty;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            // Passing false lets the rest of the request run instead of ending it at the redirect.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// This function is useed to get Cell values from an array for import and validate the same
    /// </summary>
    /// <param name="strData"></param>
    /// <returns></returns>
    private KeyValuePair<List<string>, string> CollectData(string[] strData, string FileType)
    {
        // Returns the grouped "empCode_projectIds" entries as the key and all row errors as one
        // string value; any exception yields a null key and a generic message, which the caller
        // treats as invalid.
        try
        {
            List<string> objlstDT = new List<string>();
            List<string> lstProjIds = new List<string>();
            StringBuilder objStr = new StringBuilder();
            string strEmpCodeImport = "";
            int empCode = 0;
            string empCodeOld = "";
            string strEmpCode = "";
            string lstProjName = "";
            string strProjIds = "";
            DataRow[] objDr = null;
            SqlDataSource objSql = new SqlDataSource();
            bool addStatus = true;
            bool saveStatus = true;
            EmpInfo objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
            EmpGroup objEmpGrp = new EmpGroup(Convert.ToString(Session["Provider"]));
            objTimeSheet = new TimeSheet(Convert.ToString(Session["Provider"]));
            string empProjectIdsHidden = "";
            // Data rows are split without removing empty entries, unlike the header, so an empty
            // cell keeps its column position.
            char TextCharSplit = ((FileType == ".txt") ? '\t' : ',');
            // objDt lists project groups; column 0 holds the project id, and GroupName and
            // ProjectDeptID are used for lookup and the department check.
            objEmpGrp.FillListEmpGroup(ref objSql);
            DataTable objDt = SqlDSToDt(objSql);
            DataTable dtEmployee = null;
            DataRow[] objDrRecord = null;

            // A file with only a header is flagged; the loop below then only skips that header.
            if (strData.Length == 1)
            {
                objStr.Append(" Mandatory data Missing on Line No 1 ");
                objStr.Append(Environment.NewLine);
            }

            string accMode = "";
            AccessUD objAcc = new AccessUD(Convert.ToString(Session["Provider"]), "timesheet");
            objAcc.LicKey = Convert.ToString(Session["ModuleKey"]);

            // Rows of one employee must be consecutive: a change of code flushes the previous
            // group. For rows E1/P1, E1/P2, E2/P3, row 3 flushes "E1_P1,P2,existing ids", and the
            // last row flushes E2 with P3.
            for (int i = 0; i < strData.Length; i++)
            {

                if (i == 0)
                {
                    //Skip Header Row
                }
                else
                {
                    #region Mandatory data Check

                    // Split always returns at least one element, so an empty employee code reaches
                    // the "" check rather than the else branch.
                    if (strData[i].Split(TextCharSplit).ElementAtOrDefault(0) != null)
                    {
                        strEmpCode = strData[i].Split(TextCharSplit)[0];
                        if (strEmpCode == "")
                        {
                            objStr.Append("Employee code is Mandatory in Line No : " + i);
                            objStr.Append(Environment.NewLine);
                            // addStatus is not reset per row, so after this the employee lookup is
                            // skipped for the rest of the file; the error text already blocks
                            // saving.
                            addStatus = false;
                        }
                    }
                    else
                    {
                        objStr.Append("Employee code is Mandatory in Line No : " + i);
                        objStr.Append(Environment.NewLine);
                        addStatus = false;
                    }

                    if (strData[i].Split(TextCharSplit).ElementAtOrDefault(1) != null)
                    {
                        lstProjName = strData[i].Split(TextCharSplit)[1];
                        // The name is recorded before the empty check, so lstProjectName gets one
                        // entry for each data row that has a second field.
                        lstProjectName.Add(lstProjName);
                        if (lstProjName == "")
                        {
                            objStr.Append(strCol[1].Split('_')[0] + " is Mandatory in Line No : " + i);
                            objStr.Append(Environment.NewLine);
                            saveStatus = false;
                        }
                    }
                    else
                    {
                        objStr.Append(strCol[1].Split('_')[0] + " is Mandatory in Line No : " + i);
                        objStr.Append(Environment.NewLine);
                        saveStatus = false;
                    }

                    #endregion Mandatory data Check

                    // The first data row has no previous employee to flush.
                    if (i != 1)
                    {
                        // The flush uses empCode, which still holds the previous row's internal
                        // code because this row's lookup runs below; the overflow message names
                        // the code as written in the file.
                        if (strEmpCode != empCodeOld)
                        {
                            lstProjIds.AddRange(empProjectIdsHidden.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                            lstProjIds = lstProjIds.Distinct().ToList();
                            strProjIds = string.Join(",", lstProjIds.ToArray());
                            objlstDT.Add(empCode + "_" + string.Join(",", lstProjIds.ToArray()));
                            // The merged, comma-joined id list of one employee may not exceed
                            // 20000 characters.
                            if (strProjIds.Length > 20000)
                            {
                                objStr.Append("* Can not save, Too many projects added for Employee " + empCodeOld);
                                objStr.Append(Environment.NewLine);
                            }

                            // Clearing empCodeOld makes the block below load the existing projects
                            // of the new employee.
                            empCodeOld = "";
                            lstProjIds = new List<string>();
                        }
                    }

                    if (addStatus)
                    {
                        // Resolves the file's code to the internal code; 0 means no employee
                        // matched.
                        empCode = objEmpInfo.getEmp_CodeForImport(strData[i].Split(TextCharSplit)[0], out strEmpCodeImport);
                        #region Employee Authentication
                        if (empCode == 0)
                        {
                            objStr.Append(" Invalid EmpCode in Line No:" + i);
                            objStr.Append(Environment.NewLine);
                        }
                        // In approver mode each row fetches the current user's employee list
                        // (option 12) and requires the row's employee to be in it.
                        if (Convert.ToString(hdnCalFrom_HOD.Value ?? "")=="hod") 
                        {
                            dtEmployee=objEmpInfo.GetAllTimeSheetEmployee(General.GetCurrentEmp(),12);
                            objDrRecord=dtEmployee.Select("emp_code = '" + empCode + "'");
                            if (objDrRecord.Length == 0)
                            {
                                objStr.Append(" Employee does not belong to this approver in Line No:" + i);
                                objStr.Append(Environment.NewLine);
                            }

                        }
                        #endregion
                    }

                    //Get Proj Ids
                    if (empCodeOld == "")
                    {
                        // Runs for the first row of each group, since empCodeOld is empty at the
                        // start and after each flush; the existing ids are merged in when the
                        // group is flushed.
                        objTimeSheet.emp_code = empCode;
                        if (objTimeSheet.FillTimeSheetProjList())
                        {
                            empProjectIdsHidden = objTimeSheet.ProjectIds;
                        }
                        else
                        {
                            objStr.Append("Something Went Wrong While Getting Existing Projects");
                        }
                    }
                    if (saveStatus)
                    {
                        // Single quotes are doubled for the DataTable.Select expression, so a name
                        // like O'Hare becomes 'O''Hare'.
                        objDr = objDt.Select("GroupName = '" + lstProjName.Replace("'", "''") + "'");
                        if (objDr.Length > 0)
                        {
                            // The project id comes from column 0 of the first matching group row.
                            lstProjIds.Add(Convert.ToString(objDt.Rows[objDt.Rows.IndexOf(objDr[0])][0]));
                            int EmpProjDeptid = 0;
                            int ProjDeptID = 0;
                            objTimeSheet = new TimeSheet(Convert.ToString(Session["Provider"]));
                            EmpProjDeptid = objTimeSheet.GetPojectDeptID(empCode, 0);
                            // With several matches ProjDeptID ends up from the last one; it must
                            // equal the employee's project department from GetPojectDeptID.
                            foreach (DataRow dr in objDr)
                            {
                                ProjDeptID = Convert.ToInt32(Conversion.Val(dr["ProjectDeptID"] + ""));
                            }
                            if (EmpProjDeptid != ProjDeptID)
                            {
                                objStr.Append("Project Dept. of Project does not match with Employee's Project Department in Line No:" + i);
                                objStr.Append(Environment.NewLine);
                            }
                        }
                        else
                        {
                            objStr.Append(strCol[1].Split('_')[0] + "  Not Found in Line No:" + i);
                            objStr.Append(Environment.NewLine);
                        }
                    }
                    // Kept so the next row can detect an employee change.
                    empCodeOld = strEmpCode;

                    #region  AccessUD
                    if (General.isAccessUDEnabled)
                    {
                        if (empCode != 0)
                        {
                            // Check If any module locked
                            if (objAcc.ValidateModuleRequest(out accMode, Convert.ToInt32(empCode)) == false)
                            {
                                // A module locked by the admin stops validation of the whole file
                                // at once; other access failures are only logged for that row.
                                if (accMode == "Module is locked by admin.")
                                {
                                    Message.ShowError(this, "* Module is locked by admin.", "Error");
                                    return new KeyValuePair<List<string>, string>(null, "Module is locked by admin.");
                                }

                                objStr.Append("Module not available for employee at Line No. : ");
                                objStr.Append(Convert.ToString(i));
                                objStr.Append(" ,please contact administrator.");
                                objStr.Append(Environment.NewLine);
                            }
                        }
                    }
                    #endregion AccessUD

                    // The last row flushes its group here, because no later row exists to trigger
                    // the flush above.
                    if (i == strData.Length - 1)
                    {
                        lstProjIds.AddRange(empProjectIdsHidden.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                        lstProjIds = lstProjIds.Distinct().ToList();
                        strProjIds = string.Join(",", lstProjIds.ToArray());
                        objlstDT.Add(empCode + "_" + string.Join(",", lstProjIds.ToArray()));
                        if (strProjIds.Length > 20000)
                        {
                            objStr.Append("* Can not save, Too many projects added for Employee " + empCodeOld);
                            objStr.Append(Environment.NewLine);
                        }
                        empCodeOld = "";
                        lstProjIds = new List<string>();
                    }

                }
            }

            // The key holds one entry per employee group in file order, and the value is empty
            // only when every row passed.
            return new KeyValuePair<List<string>, string>(objlstDT, objStr.ToString());
        }
        catch (Exception)
        {
            return new KeyValuePair<List<string>, string>(null, "Something Went Wrong While Validating Data!");
        }
    }
    #endregion
}
