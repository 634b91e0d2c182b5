/*
 * Implements an HR page that imports leave adjustments from a tab-delimited text file. The user
 * either uploads a .txt file, which is saved under the user data folder with a generated name, or
 * picks one already on the server from a popup grid. The chosen name is kept in hdnUploadedFile
 * across postbacks. btnImport_Click then has ImportLeaveAdjFile read the file line by line,
 * validate each row with ValidateLeaveAdjData and save valid rows through LeaveAdjustment. Row
 * errors collect in sbErrorMessage, which is shown on the page or appended to a log file in an
 * ErrorLog subfolder. The leave-type list built from the attendance types drives both row
 * validation and the file-format help table.
 */
using SpineAttendance;
using SpineCommon;
using BridaFen;
using HRUserSetup;
using System;
using System.Data;
using System.Text;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using HRLeave;
using Microsoft.VisualBasic;

public partial class Leave_LeaveAdjImport : System.Web.UI.Page
{
    /// <summary>
    /// Column indexes of GridView1 in the manage-files popup: checkbox, select link, file name,
    /// creation date and size.
    /// </summary>
    const int cChk = 0;
    const int cSelect = 1;
    const int cFileName = 2;
    const int cDateCreated = 3;
    const int cSize = 4;

    /// <summary>
    /// Positions of the fields in one tab-split line of the import file; the HR remark at index 3
    /// is optional.
    /// </summary>
    const int cEmpTCode = 0;
    const int cUserAppType = 1;
    const int cAdjDays = 2;
    const int cHRRemark = 3;


    /// <summary>
    /// Field names shown in the file-format table, also substituted for the #EmpCode, #AdjDays and
    /// #HRRemark placeholders in the error log.
    /// </summary>
    const string sEmpCode = "Emp_Code";
    const string sLeaveType = "Leave_Type";
    const string sAdjustmentDays = "Adjustment_Days";
    const string sHRRemark = "HR_Remark";

    /// <summary>
    /// Created fresh in btnImport_Click before each import, then filled by ImportLeaveAdjFile and
    /// ValidateLeaveAdjData; it stays null on other postbacks.
    /// </summary>
    StringBuilder sbErrorMessage = null;
    /// <summary>
    /// Folder name passed to General.GetUserDataPath; uploads go directly in it and error logs go
    /// in its ErrorLog subfolder.
    /// </summary>
    string Leave_DocPath = "LeaveAdjustmentUpload";
    string FileName = string.Empty;
    /// <summary>
    /// Business objects are created per request (objEmpInfo and objLeaveAdj per import) because
    /// page fields do not survive postbacks.
    /// </summary>
    EmpInfo objEmpInfo;
    LeaveAdjustment objLeaveAdj;
    PayslipUserSetUp objUserSetup;
    DailyAttendance objDailyAtten;

    // dictLeaveType stores the Leave Types from the APP Policy (i.E L1 , L2 , L3 etc) as key and the associated display name as value (i.E Festival etc)
    Dictionary<string, string> dictLeaveType = null;
    // DictUserLeaveTypeList stores the leave types based on the Show_User_LeaveType key(i.E if custom leave types are used will display custom leavetypes eg (Festival)), 
    // else it displays the standard keys (eg L1 )
    Dictionary<string, string> DictUserLeaveTypeList;

    void Page_PreInit(object sender, EventArgs e)
    {
        // The theme must be assigned in PreInit; ASP.NET rejects setting Page.Theme in later
        // events.
        Page.Theme = General.LoadTheme(); //To Set Theme in Parent Page
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Messages and the error panel are cleared on every request, so they show only what
            // the current postback produces.
            lblMsg.Text = string.Empty;
            lblErrMsg.Text = string.Empty;
            lblMngFileErrMsg.Text = string.Empty;
            lblMngFileMsg.Text = string.Empty;
            lnkErrorLog.Text = string.Empty;
            lblErrorLog.Text = string.Empty;
            pnlErrorMsg.Visible = false;
            if (!IsPostBack)
            {
                // The back URL is captured only on the first load and only when the page was
                // opened from a menu (mnusr present); btnBack_Click redirects to it.
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    if (Convert.ToString(Request.UrlReferrer) != string.Empty)
                    {
                        hdnBackPageMnu.Value = Convert.ToString(Request.UrlReferrer); //Url_Querystring
                    }
                }
                General.GetCurrentEmp();
                // Role check runs before any setup; the roles allowed are given as a
                // comma-separated list.
                General.ValidateRoleEmp("3,5");
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""),"");
                Label1.Text = Label1.Text + " - Import";
                objUserSetup = new PayslipUserSetUp(Session["Provider"].ToString());
                objUserSetup.WebUserSetup();
                // This flag must be set before ShowUploadFileFormat runs, because
                // ReturnLeavetypeString and GetUserDefinedLvTypes read it to decide between
                // user-defined and standard leave-type names.
                hdnShowUserLeaveType.Value = Convert.ToString(objUserSetup.ShowUserLeaveTypeInRegister ?? "");

                ShowUploadFileFormat();
                // The employee code is kept in a hidden field because the upload handler embeds it
                // in the stored file name.
                hdnEmpTCode.Value = Convert.ToString(Session["EmpTCode"]);
                hdnUploadPath.Value = General.GetUserDataPath(Leave_DocPath);

                // The dropdown picks which folder the popup lists: uploaded import files or
                // generated error logs.
                drpFileSelect.Items.Clear();
                drpFileSelect.Items.Add(new ListItem("Import File", "impFile"));
                drpFileSelect.Items.Add(new ListItem("Error Log", "errFile"));
                lnkDoc.Visible = false;
                imgDelFile.Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        FileInfo objFile;
        string uploadedFileName;
        string strErrMsg;
        try
        {
            // Clearing the stored name first means a failed upload leaves nothing for
            // btnImport_Click to import.
            hdnUploadedFile.Value = string.Empty;
            if (FileUploadLeaveAdj.HasFile)
            {
                FileName = FileUploadLeaveAdj.FileName;
                objFile = new FileInfo(FileName);
                // The comparison is case-sensitive, so a file named data.TXT is rejected here.
                if (objFile.Extension == ".txt")
                {
                    // The stored name is LeaveAdj_, the employee code, a 14-digit
                    // day-month-year-hour-minute-second stamp and the original name, e.g.
                    // LeaveAdj_E01_05032024101530_adj.txt, so repeated uploads of one file do not
                    // collide.
                    uploadedFileName = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
                    hdnUploadedFile.Value = "LeaveAdj_" + hdnEmpTCode.Value + "_" + uploadedFileName + "_" + FileName;
                    hdnUploadedFile.Value = hdnUploadedFile.Value.Trim();
                    try
                    {
                        strErrMsg = string.Empty;
                        // Size, extension and name-length limits are enforced by the shared
                        // validator; its message is shown as is when the file fails them.
                        if (!General.ValidateUploadDocument(FileUploadLeaveAdj, hdnUploadedFile.Value, new DocOption{DocSize = DocOption.Size.KB100 ,DocExtensions = General.ImportExtensions1 ,DocLength=100 }  , ref strErrMsg))
                        {
                            Message.ShowError(this.Page, strErrMsg, "Error");
                            return;
                        }

                        if (!General.SaveFile_CreateDir(FileUploadLeaveAdj, General.GetUserDataPath(Leave_DocPath, hdnUploadedFile.Value), ref strErrMsg))
                        {
                            Message.ShowError_UP(this.Page, "File not uploaded.", "Error");
                            return;
                        }

                        // After a successful save the upload control is disabled and ShowDocLink
                        // swaps the upload controls for a view link and a delete button until the
                        // file is imported, deleted or reset.
                        FileUploadLeaveAdj.Enabled = false;
                        ShowDocLink();
                    }
                    catch (Exception exe)
                    {
                        Message.ShowError_UP(this.Page, "File not uploaded.", "Error");
                        // Any save exception clears the stored name so the page does not point at
                        // a file that may not exist.
                        hdnUploadedFile.Value = string.Empty;
                    }
                }
                else
                {
                    Message.ShowError_UP(this.Page, "* Please Select File of txt Format only.", "Error");
                }
            }
            else
            {
                Message.ShowError_UP(this.Page, "* Please Select File to upload.", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    protected void btnImport_Click(object sender, EventArgs e)
    {
        string filepath = string.Empty;
        string strLogStr;
        string strErrMsg;
        try
        {
            // The hidden field comes back from the browser, so it must be a bare file name:
            // IsPlainFileName rejects path separators and dot names before the name is joined to
            // the upload folder.
            if (hdnUploadedFile.Value == string.Empty || !IsPlainFileName(hdnUploadedFile.Value))
            {
                Message.ShowError_UP(this.Page, "Please upload or select file to import data.", "Error");
                return;
            }

            filepath = General.GetUserDataPath(Leave_DocPath, hdnUploadedFile.Value);

            // A new builder per import keeps one run's errors separate from the next;
            // ImportLeaveAdjFile appends to it and expands its placeholders.
            sbErrorMessage = new StringBuilder();
            ImportLeaveAdjFile(filepath);
            strLogStr = sbErrorMessage.ToString();

            // When the import file is deleted, the log is shown inline only; when it is kept, the
            // log is written to disk next to it.
            if (chkDeleteImportFile.Checked)
            {
                strErrMsg = string.Empty;
                if (!General.CheckFileExists_Delete(filepath, ref strErrMsg))
                {
                    Message.ShowError_UP(this.Page, strErrMsg, "Error");
                    return;
                }

                if (strLogStr.Trim() != string.Empty)
                {
                    lblErrorLog.Text = "Error Log <br/>" + strLogStr.Trim();
                    pnlErrorMsg.Visible = true;
                }
            }
            else
            {
                if (strLogStr.Trim() != string.Empty)
                {
                    try
                    {
                        if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(Leave_DocPath + "/ErrorLog/")))
                        {
                            Message.ShowError_UP(this.Page, "ErrorLog Directory not created.", "Error");
                            return;
                        }

                        // AppendText adds to an existing log of the same name, so re-importing one
                        // file accumulates all runs' errors in one log.
                        using (StreamWriter sw = File.AppendText(General.GetUserDataPath(Leave_DocPath + "/ErrorLog/", hdnUploadedFile.Value + "_log.txt")))
                        {
                            // Log text is built with HTML line breaks for on-page display; they
                            // become real newlines for the text file.
                            strLogStr = strLogStr.Replace("<br/>", Environment.NewLine);
                            sw.WriteLine(strLogStr);
                            // The link is built from hdnUploadedFile, so this must run before the
                            // stored name is cleared further down.
                            ShowErroLogLink();
                        }
                    }
                    catch (Exception exe)
                    {
                        Message.ShowError_UP(this.Page, "* Not able to create Log Directory/File", "Error");
                    }
                }
            }
            // Whatever the outcome, the page returns to its upload state so the same file is not
            // imported twice by accident.
            hdnUploadedFile.Value = string.Empty;
            FileUploadLeaveAdj.Enabled = true;
            ShowDocLink();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void ImportLeaveAdjFile(string FilePath)
    {
        try
        {
            // Per-row outputs of ValidateLeaveAdjData; they are reset at the top of each iteration
            // so one row's values cannot carry into the next.
            int Emp_Code = 0;
            decimal AdjDaysVal = 0;
            string SpineLeaveType = string.Empty;
            string[] Lines = null;
            string[] LeaveAdjLine = null;
            // IsValidData records that at least one row failed validation, recIns that at least
            // one row was saved, and errorInInsert that any row failed for any reason; together
            // they pick the final message.
            bool IsValidData = true;
            bool recIns = false;
            bool errorInInsert = false;
            Lines = File.ReadAllLines(FilePath);

            if (Lines != null)
            {
                // One EmpInfo, one LeaveAdjustment and one leave-type map serve the whole file
                // instead of being rebuilt per row.
                objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
                objLeaveAdj = new LeaveAdjustment(Convert.ToString(Session["Provider"]));
                DictUserLeaveTypeList = FillUserLeaveTypeList();
                for (int i = 0; i < Lines.Length; i++)
                {
                    Emp_Code = 0;
                    AdjDaysVal = 0;
                    SpineLeaveType = string.Empty;
                    // Row 0 is the header and is never validated; reported line numbers are i + 1,
                    // so the first data row appears as Line No: 2.
                    if (i == 0)
                    {
                        //skip the header row
                    }
                    else
                    {
                        // RemoveEmptyEntries collapses consecutive tabs, so an empty field drops
                        // out and the later fields shift left; the count check below then sees
                        // fewer columns.
                        LeaveAdjLine = Lines[i].Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
                        if (LeaveAdjLine != null)
                        {
                            // Three columns mean no HR remark and four include one; anything else
                            // is logged and skipped without further checks.
                            if (LeaveAdjLine.Length < 3 || LeaveAdjLine.Length > 4)
                            {
                                sbErrorMessage.Append("Line No: ");
                                sbErrorMessage.Append(i + 1);
                                sbErrorMessage.Append("     Err Msg: Required Data not provided<br/>");
                                IsValidData = false;
                                errorInInsert = true;
                                continue;
                            }
                            // Emp_Code, SpineLeaveType and AdjDaysVal are filled through ref by
                            // the validator and used only when it returns true.
                            if (ValidateLeaveAdjData((i + 1), LeaveAdjLine, ref Emp_Code, ref SpineLeaveType, ref AdjDaysVal) == true)
                            {
                                objLeaveAdj.IsAdjustmentByHR = true;
                                objLeaveAdj.TransNo = 0;
                                objLeaveAdj.RequestDt = General.getDateTimeNow();
                                objLeaveAdj.emp_code = Emp_Code;
                                objLeaveAdj.EnchDays = AdjDaysVal;
                                // The typed leave-type text is stored alongside the mapped code in
                                // AppType, which comes from the leave-type map.
                                objLeaveAdj.UserAppType = Convert.ToString(LeaveAdjLine[cUserAppType] ?? "").Trim().ToUpper();
                                objLeaveAdj.AppType = SpineLeaveType;
                                objLeaveAdj.Remark = "[ HR Import]";
                                if (LeaveAdjLine.Length == 4)
                                {
                                    objLeaveAdj.Appr_Remark = Convert.ToString(LeaveAdjLine[cHRRemark] ?? "").Trim();
                                }
                                // Imported rows are saved as HR-made adjustments already approved
                                // by the current user and not editable; the save is asked to check
                                // for duplicates.
                                objLeaveAdj.AdjType = 2;
                                objLeaveAdj.AppStatus = "A";
                                objLeaveAdj.IsEditable = "N";
                                objLeaveAdj.Appr_emp_code = General.GetCurrentEmp();
                                objLeaveAdj.Appr_Date = General.getDateTimeNow();

                                if (objLeaveAdj.SaveLeaveAdjustment(saving:true ,deleting:false ,Locked_Save:false ,CheckDuplicate:true) == true)
                                {
                                    recIns = true;
                                }
                                else
                                {
                                    errorInInsert = true;
                                }
                            }
                            else
                            {
                                IsValidData = false;
                                errorInInsert = true;
                                continue;
                            }
                        }
                    }

                }
                // Outcome: no failure gives success; failures with at least one saved row give the
                // partial message; otherwise, if any row failed validation, the invalid-data
                // message.
                if (errorInInsert == false)
                {
                    Message.ShowSuccess_UP(this.Page, "File Imported Successfully.", "Success");
                }
                else
                    if (recIns == true)
                {
                    Message.ShowError_UP(this.Page, "* Some Records Imported. For other records please check error log. <br/> Re-import only the invalid records.", "Error");
                }
                else
                        if (IsValidData == false)
                {
                    Message.ShowError_UP(this.Page, "* Invalid data in file. For more information please check error log.", "Error");
                }

                // Messages are written with #-placeholders and expanded once here; #LeaveType
                // becomes "Leave Type" or "User Leave Type" depending on the leave-type setting.
                if (sbErrorMessage.Length > 0)
                {
                    sbErrorMessage = sbErrorMessage.Replace("#EmpCode", sEmpCode);
                    sbErrorMessage = sbErrorMessage.Replace("#LeaveType", ReturnLeavetypeString());
                    sbErrorMessage = sbErrorMessage.Replace("#AdjDays", sAdjustmentDays);
                    sbErrorMessage = sbErrorMessage.Replace("#HRRemark", sHRRemark);
                    
                }
            }
            else
            {
                Message.ShowError_UP(this.Page, "* Invalid data in file.", "Error");
            }
        }
        catch (Exception ex)
        {
            // Any exception, including from reading the file or building the leave-type map, ends
            // the import on the error page.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    /// <summary>
    /// Checks every field of one row and logs each problem separately, so one line can produce
    /// several messages; returns true only when all checks pass.
    /// </summary>
    private bool ValidateLeaveAdjData(int RowNum, string[] LeaveAdjLine, ref int Emp_Code, ref string SpineLeaveType, ref decimal AdjDaysVal)
    {
        try
        {
            string EmpTransNo = string.Empty;
            string ValAdjDays = string.Empty;
            string UserAppType = string.Empty;
            string HrRemark = string.Empty;
            bool IsValidData = true;
            string strErr = string.Empty;
            StringBuilder sbPreMsg = new StringBuilder();
            // getEmp_CodeForImport turns the code typed in the file into the internal employee
            // code; 0 means not found, with strErr holding a reason when one is given.
            EmpTransNo = Convert.ToString(LeaveAdjLine[cEmpTCode] ?? "").Trim();
            Emp_Code = objEmpInfo.getEmp_CodeForImport(EmpTransNo, ref strErr);

            // The common prefix is built once and repeated before each message for this row, e.g.
            // "Line No: 5       Err Msg: ".
            sbPreMsg.Append("Line No: ");
            sbPreMsg.Append(RowNum);
            sbPreMsg.Append("       Err Msg: ");
            if (Emp_Code == 0)
            {
                sbErrorMessage.Append(sbPreMsg.ToString());
                if (strErr != string.Empty)
                {
                    sbErrorMessage.Append(strErr);
                }
                else
                {
                    sbErrorMessage.Append("Invalid data.");
                }
                sbErrorMessage.Append("     Current Value: ");
                sbErrorMessage.Append(EmpTransNo);
                sbErrorMessage.Append("<br/>");
                IsValidData = false;   
            }

            //Checking for leave type
            UserAppType = Convert.ToString(LeaveAdjLine[cUserAppType] ?? "").Trim().ToUpper();
            // The uppercased text must match a key of the leave-type map exactly; keys are the
            // displayed names and values the internal codes used for saving.
            if (!DictUserLeaveTypeList.ContainsKey(UserAppType))
            {
                sbErrorMessage.Append(sbPreMsg.ToString());
                sbErrorMessage.Append(" Invalid #LeaveType ");
                sbErrorMessage.Append("     Current Value: ");
                sbErrorMessage.Append(UserAppType);
                sbErrorMessage.Append("<br/>");
                IsValidData = false;
            }
            else
            {
                SpineLeaveType = DictUserLeaveTypeList[UserAppType];
            }

            //Checking For Adjustment
            ValAdjDays = Convert.ToString(LeaveAdjLine[cAdjDays] ?? "").Trim();
            // Conversion.Val reads only the leading numeric part, so "1.5abc" gives 1.5 and "abc"
            // gives 0, which the check below rejects.
            AdjDaysVal = Convert.ToDecimal(Conversion.Val(ValAdjDays ?? ""));

            // Zero is rejected, as is any value whose text is longer than six characters: -10.5 (5
            // chars) passes, 123.456 (7 chars) fails. Negative values are allowed.
            if (AdjDaysVal == 0 || AdjDaysVal.ToString().Length > 6)
            {
                sbErrorMessage.Append(sbPreMsg.ToString());
                sbErrorMessage.Append(" Invalid #AdjDays Value ");
                sbErrorMessage.Append("     Current Value: ");
                sbErrorMessage.Append(ValAdjDays);
                sbErrorMessage.Append("<br/>");
                IsValidData = false;
            }

            
            if(LeaveAdjLine.Length==4)
            {
                HrRemark =Convert.ToString(LeaveAdjLine[cHRRemark] ?? "").Trim();
                // The length limit is tested only when the character check passes, so one remark
                // yields at most one remark error.
                if (!General.SpecialChars(HrRemark))
                {
                    sbErrorMessage.Append(sbPreMsg.ToString());
                    sbErrorMessage.Append(" Invalid Characters in #HRRemark ");
                    sbErrorMessage.Append("<br/>");
                    IsValidData = false;
                }
                else if (HrRemark.Length > 255)
                {
                    sbErrorMessage.Append(sbPreMsg.ToString());
                    sbErrorMessage.Append(" #HRRemark can not be more than 255 characters ");
                    sbErrorMessage.Append("<br/>");
                    IsValidData = false;
                }
            }
            else
            {
                HrRemark = string.Empty;
            }
           
            return IsValidData;
        }
        catch(Exception)
        {
            // An exception fails the row without adding a log message of its own.
            return false;
        }
    }

    #region UI Code
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Goes back to the menu page captured on first load.
        Response.Redirect(hdnBackPageMnu.Value, true);
    }
    /// <summary>
    /// Builds the map used to validate and save leave types: each key is the name a user types and
    /// each value is the internal code saved with the adjustment.
    /// </summary>
    private Dictionary<string, string> FillUserLeaveTypeList()
    {
        Dictionary<string, string> dictLvTypeList = new Dictionary<string, string>();
        SpineEssData.SpineEssData ObjEssData = new SpineEssData.SpineEssData();

        System.Web.UI.Page objPage = new System.Web.UI.Page();
        ObjEssData.ValidateEssKey(Convert.ToString(objPage.Session["ModuleKey"]));
        // Keys here are the internal codes, with values that are user-defined names or the codes
        // themselves; a code absent from the attendance types makes the lookups below throw.
        dictLeaveType = GetUserDefinedLvTypes();

        dictLvTypeList.Add(dictLeaveType["PL"], "PL");
        dictLvTypeList.Add(dictLeaveType["CL"], "CL");
        dictLvTypeList.Add(dictLeaveType["SL"], "SL");
        dictLvTypeList.Add(dictLeaveType["OL"], "OL");
        // The CO- attendance type is stored under the plain code CO, while CO+ keeps its sign.
        dictLvTypeList.Add(dictLeaveType["CO-"], "CO");
        // The five additional leave types are offered only when the ESS data reports them as
        // enabled.
        if (ObjEssData.AdditionalLeave == true)
        {
            dictLvTypeList.Add(dictLeaveType["L1"], "L1");
            dictLvTypeList.Add(dictLeaveType["L2"], "L2");
            dictLvTypeList.Add(dictLeaveType["L3"], "L3");
            dictLvTypeList.Add(dictLeaveType["L4"], "L4");
            dictLvTypeList.Add(dictLeaveType["L5"], "L5");
        }
        // Dictionary.Add throws if two leave types share the same display name.
        dictLvTypeList.Add(dictLeaveType["CO+"], "CO+");
        return dictLvTypeList;
    }
    /// <summary>
    /// Joins the typed names for the format help; keys PL and CL give "PL /CL /", and the trailing
    /// slash is then cut to leave "PL /CL ".
    /// </summary>
    private string getLeaveTypes()
    {
        Dictionary<string, string> dictLeaveType= FillUserLeaveTypeList();
        string LeaveTypes = string.Empty;

        foreach (var item in dictLeaveType)
        {
            LeaveTypes = LeaveTypes + item.Key + " /";
        }

        //remove the last / from the string
        if (LeaveTypes.Length > 0)
        {
            if (LeaveTypes.Substring(LeaveTypes.Length - 1, 1) == "/")
            {
                LeaveTypes = LeaveTypes.Remove(LeaveTypes.Length - 1, 1);
            }
        }

        return LeaveTypes;
    }
    /// <summary>
    /// Toggles between two states: with a stored file name it shows a view link and delete button
    /// and hides the upload and select controls; without one it restores them.
    /// </summary>
    private void ShowDocLink()
    {
        try
        {
            if (hdnUploadedFile.Value.Trim() != string.Empty)
            {
                StringBuilder sbFilePath = new StringBuilder();
                // The file is served through fdm.aspx with the relative path and the name passed
                // encoded in the query string.
                sbFilePath.Append("~/fdm.aspx?fpath=");
                sbFilePath.Append(General.EncodeData(Leave_DocPath + "/" + hdnUploadedFile.Value));
                sbFilePath.Append("&fname=");
                sbFilePath.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));
                lnkDoc.Target = "_blank";
                lnkDoc.NavigateUrl = sbFilePath.ToString();
                lnkDoc.Text = "View Document";
                lnkDoc.Visible = true;
                imgDelFile.Visible = true;
                lblSelect.Visible = false;
                btnUpload.Visible = false;
                btnSelect.Visible = false;
                lblOr.Visible = false;
                drpFileSelect.Visible = false;

            }
            else
            {
                lnkDoc.Visible = false;
                imgDelFile.Visible = false;
                btnUpload.Visible = true;
                lblSelect.Visible = true;
                btnSelect.Visible = true;
                lblOr.Visible = true;
                drpFileSelect.Visible = true;

            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    /// <summary>
    /// Points the error-log link at ErrorLog/&lt;stored name&gt;_log.txt, the same file
    /// btnImport_Click appends to.
    /// </summary>
    private void ShowErroLogLink()
    {
        try
        {
            lnkErrorLog.Target = "_blank";
            lnkErrorLog.Text = "Error Log";
            StringBuilder sbFilePath = new StringBuilder();
            sbFilePath.Append("~/fdm.aspx?fpath=");
            sbFilePath.Append(General.EncodeData(Leave_DocPath + "/ErrorLog/" + hdnUploadedFile.Value + "_log.txt"));
            sbFilePath.Append("&fname=");
            sbFilePath.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value + "_log.txt")));
            lnkErrorLog.NavigateUrl = sbFilePath.ToString();
            lnkErrorLog.Text = "Error Log";
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        // The stored name is cleared only after a successful delete, so a failed delete leaves the
        // document link in place.
        if (DeleteFile(hdnUploadedFile.Value))
        {
            hdnUploadedFile.Value = string.Empty;
            FileUploadLeaveAdj.Enabled = true;
            ShowDocLink();
        }
    }
    /// <summary>
    /// Resolves the name directly in the upload folder; it returns false for an empty or non-plain
    /// name, a failed delete (after showing its message) or any exception.
    /// </summary>
    private bool DeleteFile(string fileName)
    {
        try
        {
            if (fileName.Trim() == string.Empty || !IsPlainFileName(fileName))
            {
                return false;
            }
            string strErrMsg = string.Empty;
            if (!General.CheckFileExists_Delete(General.GetUserDataPath(Leave_DocPath, fileName), ref strErrMsg))
            {
                Message.ShowError_UP(this.Page, strErrMsg, "Error");
                return false;
            }
            return true;
        }
        catch (Exception exe)
        {
            return false;
        }
    }
    /// <summary>
    /// True only for a non-empty name with no characters invalid in file names (which include path
    /// separators) and that is not "." or ".."; e.g. "..\\a.txt" fails on the backslash.
    /// </summary>
    private bool IsPlainFileName(string fileName)
    {
        return !string.IsNullOrEmpty(fileName)
            && fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
            && fileName.Trim() != "."
            && fileName.Trim() != "..";
    }
    protected void btnSelect_Click(object sender, EventArgs e)
    {
        showUploadedFiles();
    }
    /// <summary>
    /// Lists the folder chosen in drpFileSelect into GridView1 inside the modal popup, newest
    /// first, applying the optional search filter; every grid action calls it again because the
    /// list is not cached.
    /// </summary>
    private void showUploadedFiles()
    {
        try
        {
            string filePath = string.Empty;
            if (drpFileSelect.SelectedValue == "impFile")
            {
                filePath = General.GetUserDataPath(Leave_DocPath);
            }
            else if (drpFileSelect.SelectedValue == "errFile")
            {
                filePath = General.GetUserDataPath(Leave_DocPath + "/ErrorLog/");
            }

            if (General.CheckDirectoryExists(filePath))
            {
                string filter = string.Empty;
                DateTime objDt;
                DirectoryInfo di = new DirectoryInfo(filePath);
                // Sorting by creation time descending puts the most recent upload or log first.
                FileInfo[] fi = di.GetFiles().OrderByDescending(x => x.CreationTime).ToArray();

                lblTotFile.Text = "Manage Uploaded File(s)";
                DataTable dtbl = new DataTable();
                dtbl.Columns.Add("FileName");
                dtbl.Columns.Add("DateCreated");
                dtbl.Columns.Add("Size");
                DataRow dr = null;
                if (fi != null)
                {
                    if (fi.Length > 0)
                    {
                        foreach (FileInfo fitem in fi)
                        {
                            dr = dtbl.NewRow();
                            dr["FileName"] = fitem.Name;
                            dr["DateCreated"] = fitem.CreationTime;
                            // Files of 1024 bytes or more show whole kilobytes (2500 bytes gives
                            // "2 KB"); smaller ones show bytes ("800 Bytes").
                            dr["Size"] = (fitem.Length > 1023 ? (fitem.Length / 1024) + " KB" : fitem.Length + " Bytes");
                            dtbl.Rows.Add(dr);
                        }
                        lblTotFile.Text = Convert.ToString("Manage Uploaded File(s) | Total : " + dtbl.Rows.Count + "");
                    }
                }

                if (txtSearch.Text.Trim() != string.Empty)
                {
                    if (cboFields.SelectedValue == "DateCreated")
                    {
                        if (DateTime.TryParse(txtSearch.Text, out objDt))
                        {
                            // A parsable date filters to that day from 00:00:00 to 23:59:00; an
                            // unparsable date leaves the list unfiltered.
                            filter = cboFields.Items[cboFields.SelectedIndex].Value + " >= #" + objDt.ToString("dd-MMM-yy") + " 00:00:00 # and " + cboFields.Items[cboFields.SelectedIndex].Value + "  <= #" + objDt.ToString("dd-MMM-yy") + " 23:59:00 #";
                        }
                        else
                        {
                            filter = string.Empty;
                        }
                    }
                    else
                    {
                        // Other fields use a prefix LIKE match on their string form; single quotes
                        // are doubled so a name such as O'Neil does not break the filter
                        // expression.
                        filter = "Convert( "+cboFields.Items[cboFields.SelectedIndex].Value +",'System.String') like '" +txtSearch.Text.Replace("'", "''") +"%'";
                    }
                }
                else
                {
                    filter = string.Empty;
                }
                dtbl.DefaultView.RowFilter=filter;
                GridView1.DataSource = dtbl.DefaultView;
                GridView1.DataBind();
                // show the popup form
                ModalPopupExtender1.Show();
            }
            else
            {
                Message.ShowError_UP(this.Page, "* Upload directory not found", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            // show the popup form
            ModalPopupExtender1.Show();
            if (e.Item.Text.Trim() == "Delete")
            {
                CheckBox chk = null;
                bool SelectedItem = false;
                bool blnDelete = true;
                // Each checked row's file is deleted in grid order; the loop stops at the first
                // failed delete, leaving later checked files untouched.
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    chk = (CheckBox)GridView1.Rows[i].Cells[cChk].FindControl("chkItem");
                    if (chk != null)
                    {
                        if (chk.Checked == true)
                        {
                            SelectedItem = true;
                            // Cell text is HTML-encoded when bound, so it is decoded back to the
                            // real file name before deleting.
                            blnDelete = DeleteFile(Server.HtmlDecode(GridView1.Rows[i].Cells[cFileName].Text).Trim());
                            if (!blnDelete)
                            {
                                break;
                            }
                        }
                    }
                }
                if (SelectedItem == false)
                {
                    Message.ShowError_UP(this.Page, "Please select a record.", "Error");
                }
                else if (!blnDelete)
                {
                    Message.ShowError_UP(this.Page, "File not deleted", "Error");
                }
                showUploadedFiles();
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // The menu text, with its leading space, is the only record of whether the filter
                // view is open; hiding it also clears the search so the full list comes back.
                if (Menu1.Items[1].Text == " Filter Data")
                {
                    MultiView1.ActiveViewIndex = 0;
                    Menu1.Items[1].Text = " Hide Filter";
                }
                else if (Menu1.Items[1].Text == " Hide Filter")
                {
                    txtSearch.Text = string.Empty;
                    Menu1.Items[1].Text = " Filter Data";
                    MultiView1.ActiveViewIndex = -1;
                }
                showUploadedFiles();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        showUploadedFiles();
    }
    /// <summary>
    /// Search, field change and paging all rebind through showUploadedFiles.
    /// </summary>
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        showUploadedFiles();
    }
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A search term typed for one field would not make sense for another, so it is cleared
        // before rebinding.
        txtSearch.Text = string.Empty;
        showUploadedFiles();
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Runs after every bind, so an empty folder or a filter with no matches shows the same
        // notice.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this.Page, "No files found", "Info");
        }
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                // Header widths and captions are set on each bind; the filter field list is filled
                // only while empty so repeated binds do not add duplicates.
                e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cSelect].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cFileName].Width = new Unit(450, UnitType.Pixel);
                e.Row.Cells[cDateCreated].Width = new Unit(125, UnitType.Pixel);
                e.Row.Cells[cSize].Width = new Unit(10, UnitType.Pixel);
                if (cboFields.Items.Count == 0)
                {
                    cboFields.Items.Add(new ListItem("File name", "FileName"));
                    cboFields.Items.Add(new ListItem("Date created", "DateCreated"));
                    cboFields.Items.Add(new ListItem("Size", "Size"));
                }
                e.Row.Cells[cSelect].Text = "Select";
                e.Row.Cells[cFileName].Text = "File name";
                e.Row.Cells[cDateCreated].Text = "Date created";
                e.Row.Cells[cSize].Text = "Size";

                // Error logs cannot be imported, so the Select column is hidden when logs are
                // listed.
                if (drpFileSelect.SelectedValue == "errFile")
                {
                    e.Row.Cells[cSelect].Visible = false;
                }
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                if (Server.HtmlDecode(e.Row.Cells[cDateCreated].Text).Trim() != string.Empty)
                {
                    // The bound date text is reformatted with two GlobalFunctions.FormatDate
                    // styles, 6 and 106, joined by a space.
                    e.Row.Cells[cDateCreated].Text = Convert.ToString(GlobalFunctions.FormatDate(e.Row.Cells[cDateCreated].Text, 6) + " " + GlobalFunctions.FormatDate(e.Row.Cells[3].Text, 106));
                }


                // For logs, the name cell gains a download link through fdm.aspx that shows the
                // name without its LeaveAdj_ prefix.
                if (drpFileSelect.SelectedValue == "errFile")
                {
                    e.Row.Cells[cSelect].Visible = false;
                    if (General.CheckFileExists(General.GetUserDataPath(Leave_DocPath + "/ErrorLog/", e.Row.Cells[cFileName].Text)))
                    {
                        HyperLink hlinkDoc = new HyperLink();
                        StringBuilder sbFilePath = new StringBuilder();
                        sbFilePath.Append("../fdm.aspx?fpath=");
                        sbFilePath.Append(General.EncodeData(Leave_DocPath + "/ErrorLog/" + e.Row.Cells[cFileName].Text));
                        sbFilePath.Append("&fname=");
                        sbFilePath.Append(General.EncodeData(e.Row.Cells[2].Text));
                        hlinkDoc.NavigateUrl = sbFilePath.ToString();
                        hlinkDoc.Text = e.Row.Cells[cFileName].Text.Replace("LeaveAdj_", "");
                        e.Row.Cells[cFileName].Controls.Add(hlinkDoc);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    /// <summary>
    /// The page index changes before rebinding because the data is rebuilt from disk on each
    /// request.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        showUploadedFiles();
    }
    /// <summary>
    /// Selecting a listed file does the same as uploading it: its name becomes the stored name,
    /// upload is disabled and the view/delete controls appear.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnUploadedFile.Value = string.Empty;
        hdnUploadedFile.Value = GridView1.SelectedRow.Cells[cFileName].Text;
        FileUploadLeaveAdj.Enabled = false;
        ShowDocLink();
        // Resetting the index leaves no row marked as selected when the grid is next shown.
        GridView1.SelectedIndex = -1;
    }
    /// <summary>
    /// Renders the required file layout as an HTML table: the four columns in order, with types,
    /// sizes and notes, including the allowed leave types from getLeaveTypes.
    /// </summary>
    private void ShowUploadFileFormat()
    {
        try
        {
            
            DataTable dtb1 = new DataTable();
            DataRow drw = null;
            dtb1.Columns.Add("No.");
            dtb1.Columns.Add("Field");
            dtb1.Columns.Add("Type and Size");
            dtb1.Columns.Add("Remark");
            drw = dtb1.NewRow();
            drw["No."] = "1"; drw["Field"] = sEmpCode; drw["Type and Size"] = "Text (10)"; drw["Remark"] = "";
            dtb1.Rows.Add(drw);
            drw = dtb1.NewRow();
            drw["No."] = "2"; drw["Field"] = sLeaveType; drw["Type and Size"] = "Text (3)"; drw["Remark"] = "Allowed "+ReturnLeavetypeString()+" are: <br/> " + getLeaveTypes();
            dtb1.Rows.Add(drw);
            drw = dtb1.NewRow();
            // The sign convention is part of the format: positive days reduce the balance and
            // negative days increase it.
            drw["No."] = "3"; drw["Field"] = sAdjustmentDays; drw["Type and Size"] = "Decimal"; drw["Remark"] = "Decimal Value.<br/>(To reduce from balance input days in positive else input in negative)";
            dtb1.Rows.Add(drw);
            drw = dtb1.NewRow();
            drw["No."] = "4"; drw["Field"] = sHRRemark; drw["Type and Size"] = "Text (255)"; drw["Remark"] = " No Special Characters.";
            dtb1.Rows.Add(drw);
            

            StringBuilder sb = new StringBuilder();
            sb.Append("<table class='tableBordered' width='500px'>");
            sb.Append("<tr>");
            sb.Append("<td colspan='4' style='text-align: center; background-color: #EBEBEB'>");
            sb.Append("File format delimited by tab space. <span style='font-size: 15px'> ");
            sb.Append(" </span>");
            sb.Append("</td>");
            sb.Append("</tr>");
            sb.Append("<tr>");
            sb.Append("<td colspan='4' style='text-align: left; font-weight: bold; background-color: #FAFAFA;'>");
            sb.Append("Note * Columns sequence in the file has to be same as mentioned below.");
            sb.Append("</td>");
            sb.Append("</tr>");
            sb.Append("<tr style='font-weight:bold;'>");
            for (int i = 0; i < dtb1.Columns.Count; i++)
            {
                sb.Append("<td style='white-space: nowrap;'>");
                sb.Append(Convert.ToString(dtb1.Columns[i].ColumnName ?? ""));
                sb.Append("</td>");
            }
            sb.Append("</tr>");
            for (int i = 0; i < dtb1.Rows.Count; i++)
            {
                sb.Append("<tr>");
                for (int j = 0; j < dtb1.Columns.Count; j++)
                {
                    sb.Append("<td>");
                    sb.Append(Convert.ToString((dtb1.Rows[i][dtb1.Columns[j].ColumnName]) ?? ""));
                    sb.Append("</td>");
                }
                sb.Append("</tr>");
            }
            sb.Append("</table>");
            LitFileFormat.Text = sb.ToString();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Returns the page to its initial upload state: import files selected, no stored file and
        // the delete-after-import option off.
        if (drpFileSelect.Items.Count > 0)
        {
            drpFileSelect.SelectedIndex = 0;
        }

        hdnUploadedFile.Value = string.Empty;
        FileUploadLeaveAdj.Enabled = true;
        chkDeleteImportFile.Checked = false;
        ShowDocLink();
    }

    /// <summary>
    /// Tests whether a value is a whole multiple of half a day: 1.5 / 0.5 = 3 gives true, 1.25 /
    /// 0.5 = 2.5 gives false; an exception gives false.
    /// </summary>
    private bool CheckAdjdays(decimal AdjDays)
    {
        try
        {
            double val = ((double)AdjDays / (double)0.5);
            double rem = val-(long)val;
            if (rem == 0)
            {
                return true;
            }
            return false;
        }
        catch(Exception)
        {
            return false;
        }
    }
    /// <summary>
    /// Returns "User Leave Type" when the setting is "Y", otherwise "Leave Type"; it labels both
    /// the format help and the error log.
    /// </summary>
    private string ReturnLeavetypeString()
    {
        return (hdnShowUserLeaveType.Value == "Y" ? "User " : "") + "Leave Type";
    }
    /// <summary>
    /// Maps each internal attendance-type code to its user-defined name when the setting is "Y", or
    /// to itself otherwise; ToDictionary throws if two rows share a code.
    /// </summary>
    private Dictionary<string, string> GetUserDefinedLvTypes()
    {
        objDailyAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));

        DataTable dtbl = GlobalFunctions.getDataTable(objDailyAtten.FillAttenType(true));
        if (hdnShowUserLeaveType.Value == "Y")
        {
            Dictionary<string, string> dictLeaveType = new Dictionary<string, string>();
            dictLeaveType = dtbl.AsEnumerable().ToDictionary(x => Convert.ToString(x["SpineType"]), x => Convert.ToString(x["UserAttenType"]));
            return dictLeaveType;
        }
        else
        {
            Dictionary<string, string> dictLeaveType = new Dictionary<string, string>();
            dictLeaveType = dtbl.AsEnumerable().ToDictionary(x => Convert.ToString(x["SpineType"]), x => Convert.ToString(x["SpineType"]));
            return dictLeaveType;
        }
    }

    #endregion
}
