/*
 * Imports approver assignments from an uploaded CSV or tab-separated text file whose rows hold an
 * employee code, an approval level name and an approver employee code, saving each as a primary or
 * secondary approver according to the import-type dropdown. btnImport_Click validates the upload
 * and stores it under a timestamped name, then hands the path and extension to
 * ImportAssignApproverFile. That method fetches employee and level lookup tables once, resolves
 * and checks each row, and saves each row that passes at once, so rows before a failing row stay
 * saved. Errors collect in the shared ErrorMessage builder; if any exist, ShowErrorLogLink writes
 * them to a text file beside the upload and links to it, and saved rows go to the user web log
 * through CreateIndividualLog and CreateLogs.
 */
using System;
using System.Web.UI;
using SpineEssData;
using BridaFen;
using Biztracker;
using System.IO;
using System.Data;
using System.Text;
using WebConnection;
using SpineWorkFlow;

public partial class ImportAssignApprover : System.Web.UI.Page
{
    #region "Variables"
    /// <summary>
    /// Session data object, read from Session["EssKey"] in displayFormat and the older import
    /// routine; as a page field it lasts only for the current request.
    /// </summary>
    SpineEssData.SpineEssData objEss = null;
    /// <summary>
    /// Shared by the import methods and CreateIndividualLog, which reads EmpAssignApproverList from
    /// this instance, so it must still be the instance used for the latest save when that method
    /// runs.
    /// </summary>
    ApproverWorkFlow objAppWorkFlow = null;
    /// <summary>
    /// Assigned only in ImportAssignApproverFile_OLD.
    /// </summary>
    OrgChartInfo objChart;
    /// <summary>
    /// Writer for the error log file, opened and closed inside ShowErrorLogLink.
    /// </summary>
    StreamWriter sWrite;

    /// <summary>
    /// Labels shown in the file format table; the header checks compare against their own uppercase
    /// literals, so editing these changes only the display.
    /// </summary>
    const string clblEmp_code = "Employee Code";
    const string clblEmpName = "Approval Level Name";
    const string clblEmployee = "Approver Employee Code";

    /// <summary>
    /// Recreated at the start of each import; a non-empty value at the end of an import is what
    /// triggers the error log file and link.
    /// </summary>
    System.Text.StringBuilder ErrorMessage = null;
    /// <summary>
    /// Staging table filled by ImportAssignApproverFile_OLD and read by
    /// SaveAssignApproverImportData through its column names.
    /// </summary>
    DataTable tempImportApproverDT = null;
    /// <summary>
    /// Client-side file name of the upload, without the timestamp prefix added when it is saved.
    /// </summary>
    string FileName = "";
    #endregion

    /// <summary>
    /// Folder under the user data path that holds uploads and error logs; the download link uses
    /// the same value, so both must stay in step.
    /// </summary>
    string AdminAssignApprover_DocPath = "/ImportAssignApproval";

    #region "Web  Form routine"
    /// <summary>
    /// Clears both message labels on every request so messages from a previous postback do not
    /// linger; the format table and size hint are built only on the first load.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // For Menu Header
        Label1.Text =  General.GetMenuTitle(Convert.ToString(Request["mnusr"] + ""), "- Import");
        lblErrorMsg1.Text = "";
        lblMsg1.Text = "";


        if (!IsPostBack)
        {
            displayFormat();
            lnkErrorLog.Visible = false;            
            // The size shown comes from Session["FileUploadSize"], while the limit actually
            // enforced is the DocOption size set in btnImport_Click.
            ltrFileSize.Text = "File size should not be more than  " + Convert.ToString(Session["FileUploadSize"]) + " MB";
        }

    }

    /// <summary>
    /// The theme has to be assigned in PreInit, because ASP.NET rejects a Theme change made later
    /// in the page life cycle.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Builds a three-row table describing the expected file columns and renders it as HTML into
    /// ltrFileFormatDisp; any exception leaves "N.A" in the literal instead.
    /// </summary>
    private void displayFormat()
    {
        try
        {
            objEss = (SpineEssData.SpineEssData)Session["EssKey"];
            DataTable dt = new DataTable();
            DataRow dr = null;

            // Assigned but not placed into the rendered markup below, which writes its own heading
            // text.
            string FileFormatText = string.Empty;
            ltrFileFormatDisp.Text = string.Empty;

            FileFormatText = "File Format Structure";

            dt.Columns.Add("No.");
            dt.Columns.Add("Field");
            dt.Columns.Add("Type and Size");

            dr = dt.NewRow();
            dr["No."] = "1";
            dr["Field"] = clblEmp_code;
            dr["Type and Size"] = "Text (10)";            
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["No."] = "2";
            dr["Field"] = clblEmpName;
            dr["Type and Size"] = "Text (15)";            
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["No."] = "3";
            dr["Field"] = clblEmployee;
            dr["Type and Size"] = "Text (10)";            
            dt.Rows.Add(dr);


            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    StringBuilder sb = new System.Text.StringBuilder();
                    // Markup order is title row, mandatory-fields legend row, a bold row of column
                    // names, then one green row per field.
                    sb.Append("<table class='tableBordered' width='400px'>");

                    sb.Append("<tr>");
                    sb.Append("<td colspan='4' style='text-align: center; font-weight: bold; background-color: #EBEBEB'>");
                    sb.Append("Assign Approver Import<span style='font-size: 15px'> ");
                    sb.Append(" </span>");
                    sb.Append("</td>");
                    sb.Append("</tr>");

                    sb.Append("<tr >");
                    sb.Append("<td  colspan='4'> <div class='divMandatoryFld'> </div>");
                    sb.Append(" Mandatory Fields</td>");
                    sb.Append("</tr>");


                    sb.Append("<tr style='font-weight:bold;'>");

                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        sb.Append("<td style='white-space: nowrap;'>");
                        sb.Append(Convert.ToString(dt.Columns[j].ColumnName));
                        sb.Append("</td>");
                    }
                    sb.Append("</tr>");

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        sb.Append("<tr style='background-color: #DFFFDF;'>");
                        for (int j = 0; j < dt.Columns.Count; j++)
                        {
                            sb.Append("<td>");
                            // Cells are read by column name in dt.Columns order, so each row
                            // renders as No., Field, Type and Size.
                            sb.Append(Convert.ToString(dt.Rows[i][dt.Columns[j].ColumnName]));
                            sb.Append("</td>");
                        }
                        sb.Append("</tr>");

                    }
                    sb.Append("</table>");

                    ltrFileFormatDisp.Text = sb.ToString();
                }
            }
        }
        catch (Exception objErr)
        {
            ltrFileFormatDisp.Text = "N.A";
        }
    }

    /// <summary>
    /// Steps must run in this order: validate the upload, make sure the folder exists, save under a
    /// timestamped name, then import; each failure shows a message and returns before the next
    /// step.
    /// </summary>
    protected void btnImport_Click(object sender, EventArgs e)
    {
        try
        {
            string ErrStr = "";

            // Limits are a 2 MB size, a name length of 100 and the extensions in
            // General.ImportExtensions1; ValidateUploadDocument puts the reason for a rejection
            // into ErrStr.
            DocOption pDocOption = new DocOption { DocSize = DocOption.Size.SIZE_2MB, DocLength = 100, 
                DocExtensions = General.ImportExtensions1 };

            if (!General.ValidateUploadDocument(importApproval, importApproval.FileName, pDocOption, ref ErrStr))
            {
                Message.ShowInfo_UP(this.Page, ErrStr, "Info"); return;
            }

            FileName = importApproval.FileName;
            // Used only for its Extension, e.g. "approvers.txt" gives ".txt", which the import
            // compares to choose tab over comma as the delimiter.
            FileInfo fi = new FileInfo(FileName);

            if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(AdminAssignApprover_DocPath)))
            {
                Message.ShowError_UP(this.Page, "Directory not created.", "Error"); return;
            }

            // The 14-digit timestamp prefix keeps two uploads with the same file name from
            // overwriting each other in the folder.
            string Today = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);

            string filePath = General.GetUserDataPath(AdminAssignApprover_DocPath, Today + "_" + FileName);

            if (!General.SaveFile(importApproval, filePath))
            {
                Message.ShowError_UP(this.Page, "File not uploaded.", "Error"); return;
            }
            // Any exception thrown during the import, including those not caught inside
            // ImportAssignApproverFile, lands in the catch below and redirects to the error page.
            ImportAssignApproverFile(filePath, fi.Extension);
        }
        catch (Exception Ex)
        {
            // The exception is parked in a global so the error page can read it after the
            // redirect.
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void btnBack1_Click(object sender, EventArgs e)
    {
        // Builds the mnusr value for menu 161 so the approver list page opens with its own menu
        // selected.
        String menuOrderId = General.getMenuOrderId(161);
        Response.Redirect("~/WF/ApproverList_Workflow.aspx?mnusr=menu__" + menuOrderId);
    }

    /// <summary>
    /// Earlier two-pass import: it stages every valid row in tempImportApproverDT and calls
    /// SaveAssignApproverImportData only when no row failed, so one bad line blocks the whole file.
    /// </summary>
    protected void ImportAssignApproverFile_OLD(string FilePath, string pFileName)
    {
        try
        {
            string[] Line = null;
            string[] Columns = null;

            string[] headerCols = null;

            bool ExceptionFlag = true;
            objEss = (SpineEssData.SpineEssData)Session["EssKey"];

            ErrorMessage = new StringBuilder();


            // The whole file is read into memory at once; the first entry is treated as the
            // header.
            Line = System.IO.File.ReadAllLines(FilePath);


            if (Line != null)
            {
                #region "Column Created on Fly issue fix"
                // Column names must match the names SaveAssignApproverImportData reads from each
                // staged row.
                tempImportApproverDT = new DataTable("ImportApproverTable");
                tempImportApproverDT.Columns.Add("EmpCode");
                tempImportApproverDT.Columns.Add("ApproverLevelName");
                tempImportApproverDT.Columns.Add("ApproverEmployeeCode");
                #endregion


                objChart = new OrgChartInfo(Convert.ToString(Session["Provider"]));

                for (int j = 0; j < Line.Length; j++)
                {
                    if (j == 0)
                    {
                        if (pFileName == ".txt")
                        {
                            // RemoveEmptyEntries drops empty fields, so an empty value shifts the
                            // later columns left instead of leaving a blank.
                            headerCols = Line[j].Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
                        }
                        else
                        {
                            headerCols = Line[j].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        }


                        if (headerCols.Length >= 3)
                        {
                            if ((headerCols[0].ToUpper() != "EMPLOYEE CODE" && headerCols[1].ToUpper() != "APPROVAL LEVEL NAME") && headerCols[2].ToUpper() != "APPROVER EMPLOYEE CODE")
                            {
                                ErrorMessage.Append("Invalid Header column sequence : ");
                                ErrorMessage.Append(j + 1);
                                ErrorMessage.Append(Environment.NewLine);
                                ExceptionFlag = false;
                            }
                        }

                        for (int i = 3; i < tempImportApproverDT.Columns.Count; i++)
                        {
                            if (i > 2)
                            {
                                if (tempImportApproverDT.Columns[i].ToString().ToUpper() != headerCols[i - 1].Replace(" ", "").ToUpper())
                                {
                                    ErrorMessage.Append("Invalid Header column sequence : ");
                                    ErrorMessage.Append(j + 1);
                                    ErrorMessage.Append(Environment.NewLine);
                                    ExceptionFlag = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (pFileName == ".txt")
                        {
                            Columns = Line[j].Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
                        }
                        else
                        {
                            Columns = Line[j].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        }


                        if (Columns != null && Columns.Length > 0)
                        {
                            DataSet ds = null;
                            // A fresh workflow object is made per row; the checks below read
                            // EmpCode, ApproverLevelId, ApproverEmpCode and ds after
                            // Check_Emp_for_ImportData has run on the three import properties.
                            objAppWorkFlow = new ApproverWorkFlow(Convert.ToString(Session["Provider"]));

                            objAppWorkFlow.ImportEmp_Code = Columns[0];
                            objAppWorkFlow.ApproverLevelName = Columns[1];
                            objAppWorkFlow.ImportApr_Code = Columns[2];

                            ds = objAppWorkFlow.Check_Emp_for_ImportData();

                            if (tempImportApproverDT.Columns.Count != headerCols.Length)
                            {
                                ErrorMessage.Append("Invalid Data in Line No: ");
                                ErrorMessage.Append(j + 1);
                                ErrorMessage.Append(Environment.NewLine);
                                ExceptionFlag = false;
                            }
                            else if ((dpdImportType.SelectedValue == "Primary" || dpdImportType.SelectedValue == "Secondary") && Columns[1].ToString().ToUpper() == "SELF")
                            {
                                ErrorMessage.Append("Cannot upload data for SELF Level. At Line No. : ");
                                ErrorMessage.Append(j + 1);
                                ErrorMessage.Append(Environment.NewLine);
                                ExceptionFlag = false;
                            }
                            else if ((dpdImportType.SelectedValue == "Primary" || dpdImportType.SelectedValue == "Secondary") && objAppWorkFlow.EmpCode == objAppWorkFlow.ApproverEmpCode)
                            {
                                ErrorMessage.Append("Cannot upload data Employee code can not be same as approver code. At Line No. : ");
                                ErrorMessage.Append(j + 1);
                                ErrorMessage.Append(Environment.NewLine);
                                ExceptionFlag = false;
                            }

                            else if ((dpdImportType.SelectedValue == "Primary" || dpdImportType.SelectedValue == "Secondary") && objAppWorkFlow.EmpCode == 0)
                            {
                                ErrorMessage.Append("Cannot upload data Employee code not found. At Line No. : ");
                                ErrorMessage.Append(j + 1);
                                ErrorMessage.Append(Environment.NewLine);
                                ExceptionFlag = false;
                            }
                            else if ((dpdImportType.SelectedValue == "Primary" || dpdImportType.SelectedValue == "Secondary") && objAppWorkFlow.ApproverLevelId == 0)
                            {
                                ErrorMessage.Append("Cannot upload data Approver level not found. At Line No. : ");
                                ErrorMessage.Append(j + 1);
                                ErrorMessage.Append(Environment.NewLine);
                                ExceptionFlag = false;
                            }
                            else if ((dpdImportType.SelectedValue == "Primary" || dpdImportType.SelectedValue == "Secondary") && objAppWorkFlow.ApproverEmpCode == 0)
                            {
                                ErrorMessage.Append("Cannot upload data Approver code not found. At Line No. : ");
                                ErrorMessage.Append(j + 1);
                                ErrorMessage.Append(Environment.NewLine);
                                ExceptionFlag = false;
                            }
                            else if (dpdImportType.SelectedValue == "Secondary" && ds.Tables[0].Rows.Count > 0)
                            {
                                ErrorMessage.Append("Cannot upload data Selected approver is already assigned as a primary approver. At Line No. : ");
                                ErrorMessage.Append(j + 1);
                                ErrorMessage.Append(Environment.NewLine);
                                ExceptionFlag = false;
                            }

                            else
                            {
                                // Only raw text is staged; codes are resolved again when the rows
                                // are saved.
                                DataRow dr = tempImportApproverDT.NewRow();

                                dr[tempImportApproverDT.Columns[0]] = Columns[0];
                                dr[tempImportApproverDT.Columns[1]] = Columns[1];
                                dr[tempImportApproverDT.Columns[2]] = Columns[2];

                                tempImportApproverDT.Rows.Add(dr);
                            }
                        }
                    }
                }

                // Saving happens only when every line passed.
                if (!ExceptionFlag)
                {
                    ErrorMessage.Append(" Invalid Data in File");
                }
                else
                {
                    
                    SaveAssignApproverImportData();

                    Message.ShowSuccess_UP(this, "Data Imported Successfully.", "Success");

                    //reset err and extract label's
                    lblErrMsg.Text = "";
                    lblErrorMsg1.Text = "";


                    if (tempImportApproverDT != null)
                    {
                        if (tempImportApproverDT.Rows.Count > 0)
                        {
                            CreateLogs();
                        }
                    }
                }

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
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
            sWrite.Close();
        }
    }

    /// <summary>
    /// Returns false when Emp_Code is 0 or any field from index 2 onward is not exactly "0" or "1";
    /// each bad field adds its own message, so a row with two bad fields logs two lines under the
    /// same row number.
    /// </summary>
    protected bool InputValidation(int Emp_Code, string[] ImportData, int row)
    {
        bool InputValidated = true;

        if (Emp_Code == 0)
        {
            ErrorMessage.Append("Invalid EmpCode ");
            ErrorMessage.Append(" Line No: ");
            ErrorMessage.Append(row);
            ErrorMessage.Append(Environment.NewLine);
            InputValidated = false;
        }


        for (int i = 2; i < ImportData.Length; i++)
        {
            if (!(ImportData[i] == "0" || ImportData[i] == "1"))
            {
                ErrorMessage.Append(" Invalid Data ");
                ErrorMessage.Append(" Line No: ");
                ErrorMessage.Append(row);
                ErrorMessage.Append(Environment.NewLine);
                InputValidated = false;
            }
        }
        return InputValidated;
    }

    /// <summary>
    /// Writes the collected errors to a "&lt;timestamp&gt;-ErrorLog.txt" file in the upload's
    /// folder and points lnkErrorLog at it so the user can open the log in a new window.
    /// </summary>
    private void ShowErrorLogLink(string pFilePath)
    {
        try
        {
            string ErrorFileName = "";
            FileInfo fi = new FileInfo(pFilePath);
            string x = fi.Name;
            FileStream objfilestream, objfilestream1;
            String[] strArray = x.Split(new char[] { '.' });

            string Today = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
            // The log goes into the same directory as the saved upload, which is the folder named
            // by AdminAssignApprover_DocPath.
            ErrorFileName = fi.DirectoryName + "\\" + Today + "-ErrorLog.txt";

            objfilestream = new FileStream(pFilePath, System.IO.FileMode.Open,
                System.IO.FileAccess.Read, System.IO.FileShare.Read);

            objfilestream1 = new FileStream(ErrorFileName, System.IO.FileMode.OpenOrCreate,
                System.IO.FileAccess.Write, System.IO.FileShare.None);

            sWrite = new StreamWriter(objfilestream1);
            sWrite.WriteLine(ErrorMessage.ToString());
            sWrite.Flush();
            sWrite.Close();

            lnkErrorLog.Target = "_blank";


            // Built from the same Today value as the file written above, so the link names exactly
            // that file.
            string exFileName = Today + "-ErrorLog.txt";

            lnkErrorLog.NavigateUrl = General.GetDownloadURL(AdminAssignApprover_DocPath, exFileName, "", "~/", true);

            lnkErrorLog.Text = "Error Log";

            Message.ShowInfo_UP(this, "File is not Imported, Check " + lnkErrorLog.Text, "Info");

            lblErrMsg.Text = string.Empty;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            // Passing false lets the redirect be sent without ending the current response.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// For each staged row it re-resolves the codes through Check_Emp_for_ImportData; Primary mode
    /// calls ImportPrimaryApprover with the flag from Check_Emp_for_ImportData_Primary, other modes
    /// call ImportSecondaryApprover.
    /// </summary>
    private void SaveAssignApproverImportData()
    {
        try
        {
            objAppWorkFlow = new ApproverWorkFlow(Convert.ToString(Session["Provider"]));

            if (tempImportApproverDT != null)
            {
                if (tempImportApproverDT.Rows.Count > 0)
                {
                    DataSet ds;
                    string aprlevelids = "";
                    for (int i = 0; i < tempImportApproverDT.Rows.Count; i++)
                    {
                        objAppWorkFlow.ImportEmp_Code = tempImportApproverDT.Rows[i]["EmpCode"]+string.Empty;

                        objAppWorkFlow.ApproverLevelName = tempImportApproverDT.Rows[i]["ApproverLevelName"]+string.Empty;
                        objAppWorkFlow.ImportApr_Code = tempImportApproverDT.Rows[i]["ApproverEmployeeCode"]+string.Empty;

                        ds = objAppWorkFlow.Check_Emp_for_ImportData();
                        aprlevelids = Convert.ToString(objAppWorkFlow.ApproverLevelId);

                        if (dpdImportType.SelectedValue == "Primary")
                        {
                            if (aprlevelids != tempImportApproverDT.Rows[i]["ApproverEmployeeCode"] + string.Empty)
                            {
                                bool aprlevel = objAppWorkFlow.Check_Emp_for_ImportData_Primary();

                                if (aprlevel == true)
                                {
                                    objAppWorkFlow.ImportPrimaryApprover(true, objAppWorkFlow.EmpCode, Convert.ToInt32(aprlevelids), objAppWorkFlow.ApproverEmpCode);
                                }
                                else
                                {
                                    objAppWorkFlow.ImportPrimaryApprover(false, objAppWorkFlow.EmpCode, Convert.ToInt32(aprlevelids), objAppWorkFlow.ApproverEmpCode);
                                }
                            }
                        }
                        else
                        {
                            if (ds != null)
                            {
                                // Rows whose level id is "1" are skipped in secondary mode.
                                if (aprlevelids != "1")
                                {
                                    // The flag passed is true only when the second result table
                                    // has rows and the secondary checkbox is ticked.
                                    if (ds.Tables[1].Rows.Count > 0 && chkSecondaryApr.Checked)
                                    {
                                        objAppWorkFlow.ImportSecondaryApprover(objAppWorkFlow.EmpCode, Convert.ToInt32(aprlevelids), objAppWorkFlow.ApproverEmpCode, true);
                                    }
                                    else
                                    {
                                        objAppWorkFlow.ImportSecondaryApprover(objAppWorkFlow.EmpCode, Convert.ToInt32(aprlevelids), objAppWorkFlow.ApproverEmpCode, false);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }
    #endregion

    #region "Create Logs"
    /// <summary>
    /// Adds one summary entry naming the import type to a new settings-log table, then writes each
    /// row with a non-null newValue to the user web log as the current employee and client IP.
    /// </summary>
    private void CreateLogs()
    {
        try
        {
            DataTable dt = SettingsLog.CreateSettingsLogTable("Admin", "Assign Approver --> Import Assign Approver");

            SettingsLog.InsertUpdateDt(dt, dpdImportType.SelectedValue + " Import Assign Approver", "Assign Approver", "Import Assign Approval", "U", "2");

            if (dt != null)
            {
                DataRow[] dr = dt.Select("newValue IS NOT NULL");

                if (dr != null)
                {
                    UserWebLog objLog = new UserWebLog();

                    for (int j = 0; j < dr.Length; j++)
                    {
                        objLog.LogDesc = Convert.ToString(dr[j]["LogDesc"]);
                        objLog.TopMenuName = Convert.ToString(dr[j]["TopMenuName"]);
                        objLog.ModuleName = Convert.ToString(dr[j]["ModuleName"]);
                        objLog.Emp_code = General.GetCurrentEmp();
                        objLog.UserType = 2;
                        objLog.LogDate = General.getDateTimeNow();

                        // VB Val reads the leading number of the text, so "2" gives 2 and
                        // non-numeric text gives 0 instead of throwing.
                        objLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr[j]["ActionId"])));
                        objLog.UserIP = Request.UserHostAddress;
                        objLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception ex)
        {

        }
    }
    #endregion

    /// <summary>
    /// Main import: reads the saved file, checks the header, then resolves, validates and saves
    /// each data line in turn, counting successes and collecting messages in ErrorMessage.
    /// </summary>
    protected void ImportAssignApproverFile(string FilePath, string pFileName)
    {
        int successImportCount = 0;
        string[] Line = null;
        string[] Columns = null;
        string[] headerCols = null;

        bool ExceptionFlag = true;

        int EmpCode = 0;
        int AprCode = 0;
        int AprLevelId = 0;
        string strEmpName = string.Empty;
        string strAprName = string.Empty;

        DataRow[] contactRows;
        DataRow[] approverLevelRows;
        DataRow[] approverRows;
        DataRow[] contactRows_NEW;
        DataRow[] approverRows_NEW;
        
        DataSet Dt = new DataSet();

        ErrorMessage = new StringBuilder();

        objAppWorkFlow = new ApproverWorkFlow(Convert.ToString(Session["Provider"]));

        bool priApr, secApr;

        string AssignRecords = string.Empty;

        // An empty file has no Line[0], so the header split throws and btnImport_Click's catch
        // sends the user to the error page.
        Line = System.IO.File.ReadAllLines(FilePath);

        if (Line != null)
        {
            if (pFileName == ".txt")
                headerCols = Line[0].Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
            else
                headerCols = Line[0].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            // With && binding tighter than ||, this reads as (not three entries and first and
            // second names both differ) or third name differs; any header with fewer than three
            // entries throws on an index. A failed header still lets the data lines be processed
            // and saved.
            if (headerCols.Length != 3 && headerCols[0].ToUpper() != "EMPLOYEE CODE" && headerCols[1].ToUpper() != "APPROVAL LEVEL NAME"
                 || headerCols[2].ToUpper() != "APPROVER EMPLOYEE CODE")
            {
                ErrorMessage.Append("Invalid Header or Header column sequence : ");
                ErrorMessage.Append(1);
                ErrorMessage.Append(Environment.NewLine);
                ExceptionFlag = false;
            }

            // Fetched once per import; the loop reads table "EmpDT" (emp_t_code, emp_code,
            // emp_name) and table "WFDT" (Apr_level_Name, Apr_level_Id).
            Dt = objAppWorkFlow.GetEmpAprLevelNameDtls();


            for (int j = 1; j < Line.Length; j++)
            {
                if (pFileName == ".txt")
                    Columns = Line[j].Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
                else
                    Columns = Line[j].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                // Exactly three non-empty fields are required; a blank line splits into zero
                // entries and is reported as invalid data.
                if (Columns != null && Columns.Length == 3)
                {
                    EmpCode = 0;
                    AprCode = 0;
                    AprLevelId = 0;
                    strEmpName = string.Empty;
                    strAprName = string.Empty;
                    priApr = false;
                    secApr = false;

                    if (Dt!=null && Dt.Tables.Count>0)
                    {
                        // Single quotes are doubled for DataTable.Select filter syntax, so a code
                        // containing an apostrophe does not break the expression.
                        contactRows = Dt.Tables["EmpDT"].Select("emp_t_code = '" + Columns[0].Replace("'", "''") + "'");
                        approverLevelRows = Dt.Tables["WFDT"].Select("Apr_level_Name = '" + Columns[1].Replace("'", "''") + "'");
                        approverRows = Dt.Tables["EmpDT"].Select("emp_t_code = '" + Columns[2].Replace("'", "''") + "'");

                        // Takes emp_code or Apr_level_Id from the first matching row; no match
                        // leaves 0, which the checks below report as not found.
                        EmpCode = contactRows.Length > 0 ? Convert.ToInt32(Dt.Tables["EmpDT"].Rows[Dt.Tables["EmpDT"].Rows.IndexOf(contactRows[0])]["emp_code"]) : 0;
                        AprLevelId = approverLevelRows.Length > 0 ? Convert.ToInt32(Dt.Tables["WFDT"].Rows[Dt.Tables["WFDT"].Rows.IndexOf(approverLevelRows[0])]["Apr_level_Id"]) : 0;
                        AprCode =   approverRows.Length > 0 ?  Convert.ToInt32(Dt.Tables["EmpDT"].Rows[Dt.Tables["EmpDT"].Rows.IndexOf(approverRows[0])]["emp_code"]) : 0;

                        // Names are looked up again by the resolved numeric code for the log text.
                        contactRows_NEW = Dt.Tables["EmpDT"].Select("emp_code = '" + EmpCode + "'");
                        approverRows_NEW = Dt.Tables["EmpDT"].Select("emp_code = '" + AprCode + "'");
                        strEmpName =  contactRows_NEW.Length > 0 ? Convert.ToString(Dt.Tables["EmpDT"].Rows[Dt.Tables["EmpDT"].Rows.IndexOf(contactRows_NEW[0])]["emp_name"]) : "";
                        strAprName = approverRows.Length > 0 ? Convert.ToString(Dt.Tables["EmpDT"].Rows[Dt.Tables["EmpDT"].Rows.IndexOf(approverRows_NEW[0])]["emp_name"]) : "";
                        // E.g. EmpCode 1234 gives "<name> - 1234"; an unresolved code gives " -
                        // 0".
                        strEmpName = strEmpName + " - " + EmpCode;
                        strAprName = strAprName + " - " + AprCode;

                    }

                    AssignRecords = string.Empty;
                    // Runs for every line, even one that fails below; priApr is read only by the
                    // Secondary check.
                    objAppWorkFlow.ValidateAprAssignImportData(EmpCode, AprCode, AprLevelId, ref priApr, ref secApr);


                    // The first failing check wins, in this order: SELF level (any letter case),
                    // employee not found, approver not found, employee equal to approver, level
                    // not found, then in Secondary mode an existing primary assignment.
                    if (Columns[1].ToString().ToUpper() == "SELF")
                    {
                        ErrorMessage.Append("Cannot upload data for SELF Level. At Line No. : ");
                        ErrorMessage.Append(j + 1);
                        ErrorMessage.Append(Environment.NewLine);
                        ExceptionFlag = false;
                    }
                    else if (EmpCode == 0)
                    {
                        ErrorMessage.Append("Cannot upload data Employee code not found. At Line No. : ");
                        ErrorMessage.Append(j + 1);
                        ErrorMessage.Append(Environment.NewLine);
                        ExceptionFlag = false;
                    }
                    else if (AprCode == 0)
                    {
                        ErrorMessage.Append("Cannot upload data Approver code not found. At Line No. : ");
                        ErrorMessage.Append(j + 1);
                        ErrorMessage.Append(Environment.NewLine);
                        ExceptionFlag = false;
                    }
                    else if (EmpCode == AprCode)
                    {
                        ErrorMessage.Append("Cannot upload data Employee code can not be same as approver code. At Line No. : ");
                        ErrorMessage.Append(j + 1);
                        ErrorMessage.Append(Environment.NewLine);
                        ExceptionFlag = false;
                    }
                    else if (AprLevelId == 0)
                    {
                        ErrorMessage.Append("Cannot upload data Approver level not found. At Line No. : ");
                        ErrorMessage.Append(j + 1);
                        ErrorMessage.Append(Environment.NewLine);
                        ExceptionFlag = false;
                    }
                    else if (dpdImportType.SelectedValue == "Secondary" && priApr)
                    {
                        ErrorMessage.Append("Cannot upload data Selected approver is already assigned as a primary approver For Same level. At Line No. : ");
                        ErrorMessage.Append(j + 1);
                        ErrorMessage.Append(Environment.NewLine);
                        ExceptionFlag = false;
                    }
                    else
                    {
                        // A passing line is saved at once: the level and approver are set on the
                        // shared workflow object, then Primary mode calls SaveApproverInfo and
                        // Secondary mode calls SaveApproverInfoExtn with the checkbox value.
                        if (dpdImportType.SelectedValue == "Primary")
                        {
                            objAppWorkFlow.ApproverLevelId = AprLevelId;
                            objAppWorkFlow.ApproverEmpCode = AprCode;
                            objAppWorkFlow.SaveApproverInfo(Convert.ToString(EmpCode));

                            // Called straight after the save so it reads EmpAssignApproverList as
                            // that save left it.
                            CreateIndividualLog(strEmpName, strAprName, Columns[1] + " - " +AprLevelId);
                        }
                        else if (dpdImportType.SelectedValue == "Secondary")
                        {
                            if (chkSecondaryApr.Checked)
                            {
                                objAppWorkFlow.ApproverLevelId = AprLevelId;
                                objAppWorkFlow.ApproverEmpCode = AprCode;
                                objAppWorkFlow.SaveApproverInfoExtn(Convert.ToString(EmpCode), true);

                                CreateIndividualLog(strEmpName, strAprName, Columns[1] + " - " + AprLevelId);
                            }
                            else
                            {
                                objAppWorkFlow.ApproverLevelId = AprLevelId;
                                objAppWorkFlow.ApproverEmpCode = AprCode;
                                objAppWorkFlow.SaveApproverInfoExtn(Convert.ToString(EmpCode), false);

                                CreateIndividualLog(strEmpName, strAprName, Columns[1] + " - " + AprLevelId);
                            }
                        }

                        // The save counts as done only when the workflow object's ex is empty;
                        // otherwise the error text decides which message is added.
                        if (Convert.ToString(objAppWorkFlow.ex) == "")
                        {
                            successImportCount++;
                        }
                        else
                        {
                            if (Convert.ToString(objAppWorkFlow.ex) != "")
                            {
                                // Matches the SQL Server duplicate-key error text to report an
                                // existing secondary assignment.
                                if (objAppWorkFlow.ex.ToString().Contains("Cannot insert duplicate key in object"))
                                {
                                    ExceptionFlag = false;
                                    ErrorMessage.Append(Environment.NewLine);
                                    ErrorMessage.Append("Cannot upload data Selected approver is already assigned as a Secondary approver. ");
                                }
                                else
                                {
                                    ExceptionFlag = false;
                                    ErrorMessage.Append(Environment.NewLine);
                                    ErrorMessage.Append("Something went wrong, please check your existing file ");
                                }
                            }

                        }

                    }
                }
                else
                {
                    ErrorMessage.Append("Invalid Data in Line No: ");
                    ErrorMessage.Append(j + 1);
                    ErrorMessage.Append(Environment.NewLine);
                    ExceptionFlag = false;
                }
            }

            // ExceptionFlag is false if the header or any line failed.
            if (!ExceptionFlag)
            {
                if (successImportCount > 1)
                {
                    ErrorMessage.Append(Environment.NewLine);
                    ErrorMessage.Append(successImportCount + " record(s) inserted out of " + (Line.Length - 1));
                }
            }
            else
            {
                // When every line passed, the message depends on the workflow's
                // ImportRecordCountUpdate.
                if (objAppWorkFlow.ImportRecordCountUpdate > 0)
                {
                    
                    Message.ShowSuccess_UP(this, "Data Imported Successfully.", "Success");
                }
                else
                {
                    
                    Message.ShowSuccess_UP(this, "0 Records Imported.", "Success");
                }

                //reset err and extract label
                lblErrMsg.Text = "";
                lblErrorMsg1.Text = "";
                // Every path that appends to ErrorMessage also clears ExceptionFlag, so this call
                // and the one below are exclusive and CreateLogs runs once per import.
                CreateLogs();
                
            }

            // Any collected message, including the summary count, produces the error log file and
            // link.
            if (ErrorMessage.ToString() != "")
            {
                lnkErrorLog.Visible = true;
                ShowErrorLogLink(FilePath);
                CreateLogs();
            }
            else
            {
                lnkErrorLog.Visible = false;
            }
        }
    }

    /// <summary>
    /// Turns each "$"-separated entry in EmpAssignApproverList into a settings-log line: "Added"
    /// entries are logged with action "C" and value "1", "Updated" entries with value "2" and the
    /// earlier approver's name; all lines are saved together at the end.
    /// </summary>
    private void CreateIndividualLog(string pEmpName, string pAprName, string mAprLevelId )
    {
        if (objAppWorkFlow.EmpAssignApproverList != null)
        {
            string[] hrmsDetails = null;
            StringBuilder objLog = new StringBuilder();
            string strLogDesc = "";
            DataTable List_Settings_Logs = SettingsLog.CreateSettingsLogTable("Admin", "Workflow -> Assign Approver");

            for (int emp = 0; emp < objAppWorkFlow.EmpAssignApproverList.Count; emp++)
            {
                // Cleared for each entry so one message does not run into the next.
                objLog.Remove(0, objLog.Length);

                strLogDesc = objAppWorkFlow.EmpAssignApproverList[emp];

                // E.g. "Updated$A$1234" splits into Updated, A and 1234; empty parts are dropped,
                // which shifts later indexes.
                hrmsDetails = strLogDesc.Split(new string[] { "$" }, StringSplitOptions.RemoveEmptyEntries);

                if (hrmsDetails != null)
                {
                    if (hrmsDetails.Length > 0)
                    {

                        if (hrmsDetails[0] == "Added")
                        {
                            objLog.Append(dpdImportType.SelectedItem.Text + " : ");
                            objLog.Append("For Emp : ");
                            objLog.Append(pEmpName);
                            objLog.Append(" Approver Level : ");
                            objLog.Append(mAprLevelId);
                            objLog.Append(", Approver : ");
                            objLog.Append(pAprName);
                            objLog.Append(" has been Added");

                            // The key "AssignApprover" plus the loop index keeps each entry
                            // distinct within the table.
                            SettingsLog.InsertUpdateDt(List_Settings_Logs, objLog.ToString(), "AssignApprover" + emp, "", "C", "1");
                        }
                        else if (hrmsDetails[0] == "Updated")
                        {
                            objLog.Append(dpdImportType.SelectedItem.Text + " : ");
                            objLog.Append("For Emp : ");
                            objLog.Append(pEmpName);
                            objLog.Append(" For Approver Level : ");
                            objLog.Append(mAprLevelId);
                            objLog.Append(" Approver : ");

                            // Index 2 is read as the earlier approver's employee code; an entry
                            // with fewer than three parts, or a non-numeric third part, throws
                            // here and the exception is not caught in this method.
                            if (hrmsDetails[2] != "")
                                objLog.Append(GetEmp_Name(Convert.ToInt32(hrmsDetails[2])));

                            objLog.Append(" has been Changed to ");
                            objLog.Append(pAprName);

                            SettingsLog.InsertUpdateDt(List_Settings_Logs, objLog.ToString(), "AssignApprover" + emp, "", "C", "2");
                        }
                    }
                }


            }

            // Writes every collected line to the user web log in one pass.
            saveSettingsLog(List_Settings_Logs);
        }
    }

    /// <summary>
    /// Looks up one employee through EmployeeMaster filtered on emp_code and returns
    /// "&lt;Employee_Name&gt;-&lt;code&gt;", e.g. "&lt;name&gt;-1234"; any exception returns "".
    /// </summary>
    private string GetEmp_Name(int mEmp_Code)
    {
        string strEmp_name = "";
        try
        {
            int TotRecs = 0;
            DataTable objDB = new DataTable();
            System.Web.UI.WebControls.SqlDataSource SqlDataSource1 = new System.Web.UI.WebControls.SqlDataSource();

            // The filter is built from an int, so only digits reach the query text; SqlDataSource1
            // is passed by ref for EmployeeMaster to configure.
            BridaFen.SearchData.EmployeeMaster(ref TotRecs, ref SqlDataSource1, " And empinfo.emp_code=" + mEmp_Code, Convert.ToString(Session["Provider"]), "A", "", "", "");
            if (SqlDataSource1 != null)
            {
                // Select with empty arguments returns a DataView here, which is copied into a
                // DataTable.
                objDB = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();
                if(objDB!=null)
                strEmp_name = Convert.ToString(objDB.Rows[0]["Employee_Name"]) + "-" + mEmp_Code;
            }

            return strEmp_name;
        }
        catch (Exception ex)
        {
            return strEmp_name = "";
        }
    }

    /// <summary>
    /// Writes each settings-log row with a non-null newValue to the user web log; the single
    /// UserWebLog object is refilled before each save.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataRow[] dr = dt.Select("newValue IS NOT NULL");

                if (dr != null)
                {
                    UserWebLog objLog = new UserWebLog();

                    for (int j = 0; j < dr.Length; j++)
                    {
                        objLog.LogDesc = Convert.ToString(dr[j]["LogDesc"]);
                        objLog.TopMenuName = Convert.ToString(dr[j]["TopMenuName"]);
                        objLog.ModuleName = Convert.ToString(dr[j]["ModuleName"]);
                        objLog.Emp_code = General.GetCurrentEmp();
                        objLog.UserType = 2;
                        objLog.LogDate = General.getDateTimeNow();

                        // Val keeps a non-numeric ActionId from throwing by turning it into 0.
                        objLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr[j]["ActionId"])));
                        objLog.UserIP = Request.UserHostAddress;
                        objLog.saveUserWebLog(false);
                    }


                }
            }
        }
        catch (Exception ex)
        {

        }
    }
}
