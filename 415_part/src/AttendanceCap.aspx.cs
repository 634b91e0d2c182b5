/*
 * Runs a face-recognition attendance page: it loads the recognition settings and the stored face
 * data for the browser, records attendance posted from the client, and lets HR users save new
 * settings. On first load Page_Load builds the setting dropdowns, applies any saved settings
 * through getFaceDate, and sets which panels are visible by user type and by the manual-marking
 * setting. GetEmpData runs on every request and puts the face JSON files and the settings JSON
 * into hidden fields for client script. The client posts each capture to the static CapAtten web
 * method, which checks it and saves it through DailyAttendance. Saving settings rewrites
 * AttenFaceSett.json and logs the changed values, using a DataTable that getFaceDate keeps in
 * ViewState.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Net;
using SpineCommon;
using System.Data;
using Newtonsoft.Json;
using System.Net.Sockets;
using HRUserSetup;
using SpineAttendance;
using System.Text;
using System.IO;
using WebConnection;
using Microsoft.VisualBasic;
using System.Web.Services;
using System.Web.Script.Serialization;
using System.Web.Script.Services;

public class Atten_AttendanceCap : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected Label lblHeader;
    protected Label lblErrMsg2;
    protected Label lblmarkAttenhead;
    protected Label lblSwipehead;
    protected Label lblManualhead;
    protected Panel pnlMarkManualTabHead;
    protected Label lblEmpTCode;
    protected Label lblEmpName;
    protected Label lblMode1;
    protected HtmlInputButton btnMarkManully;
    protected RadioButtonList rdIN_Out;
    protected Label lblMacName;
    protected TextBox txtUserMacName;
    protected Label lblIPAddress;
    protected TextBox txtUserIPAdd;
    protected Button btnSaveCookies;
    protected Label lblMsg1;
    protected Label lblErrMsg1;
    protected DropDownList ddlNoScans;
    protected DropDownList ddlProAttenEach;
    protected DropDownList ddlThreshold;
    protected DropDownList ddlNoImgReg;
    protected Button btnSaveJson;
    protected Label lblMsg3;
    protected Label lblErrMsg3;
    protected Panel pnlSettings;
    protected Label lblSelectEmp;
    protected TextBox lEmpName;
    protected HtmlImage Img1;
    protected HtmlAnchor ancEmpSelect;
    protected RadioButtonList rdIN_Out1;
    protected Label lblRemark;
    protected TextBox txtRemark;
    protected Label lblErrMsg;
    protected Label lblMsg;
    protected Panel pnlMarkManualTabBody;
    protected Panel pnlData;
    protected HiddenField HdnEmp;
    protected HiddenField txtHFld;
    protected HiddenField hdnActiveTab;
    protected HiddenField hdnCall;
    protected HiddenField hdnEFR;
    protected HiddenField hdnAttenSettData;
    protected HiddenField hdnCallFrom;
    protected HiddenField hdnSessionTime;
    protected HiddenField hdnSessionTimeOutVal;

    #region Properties

    /// <summary>
    /// Folder under the user data path that holds AttenFaceSett.json, the shared settings file that
    /// getFaceDate, GetEmpData and SaveFaceData all read or write.
    /// </summary>
    private string Attendance_DocPath = "AttendanceSetting";
    /// <summary>
    /// Folder of per-employee face JSON files. CheckEmpFaceRegistered looks here for a file named
    /// by the employee's TCode, and GetEmpData loads every file in it.
    /// </summary>
    private string AttendanceFaceApi_DocPath = "/FaceAPIModel/TrainedFaces/";

    #endregion

    private void Page_PreInit(Object sender, EventArgs e)
    {
        // The theme has to be set in PreInit, because ASP.NET throws if Page.Theme is assigned
        // later in the page lifecycle.
        this.Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        lblmarkAttenhead.Text = "Mark Attendance (" + GlobalFunctions.FormatDate(DateTime.Now.Date, 6) + ")";

        // Messages are cleared on every request so text from an earlier postback is not shown
        // again.
        lblErrMsg.Text = string.Empty;
        lblMsg.Text = string.Empty;
        lblMsg1.Text = string.Empty;
        lblErrMsg1.Text = string.Empty;
        lblErrMsg3.Text = lblMsg3.Text = string.Empty;
        try
        {
            if (!IsPostBack)
            {
                // Session.Timeout is in minutes; the value is passed to client script through the
                // hidden field.
                hdnSessionTimeOutVal.Value = Convert.ToString(HttpContext.Current.Session.Timeout);
                pnlSettings.Visible = false;
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

                SpineEssData.SpineEssData obj = new SpineEssData.SpineEssData();
                // The licensed module key decides whether face detection is on. If it is off, the
                // data panel is hidden and the method returns before any other setup runs.
                obj.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
                if (!obj.FaceDetection)
                {
                    lblErrMsg2.Text = "This feature is not available";
                    pnlData.Visible = false;
                    return;
                }

                if (General.ValidatePageAccess(this.Request.AppRelativeCurrentExecutionFilePath + this.Request.Url.Query) == 0)
                {
                    // A return inside the try leaves Page_Load completely, so the IP lookup and
                    // GetEmpData below also do not run on a denied first load.
                    return;
                }

                if (Convert.ToString(Request.QueryString["req"] ?? "") != "")
                {
                    // The encoded "req" query value is decoded and kept in a hidden field so
                    // client script can tell which caller opened the page.
                    hdnCallFrom.Value = General.DecodeData(Convert.ToString(Request.QueryString["req"] ?? ""));
                }

                //fill number of scan combo
                for (int i = 5; i < 21; i++)
                {
                    ddlNoScans.Items.Add(new ListItem(i.ToString()));
                }
                ddlNoScans.SelectedValue = "10";

                //fill probability of match combo
                for (double i = 0.7; i < 1; i += 0.1)
                {
                    ddlProAttenEach.Items.Add(new ListItem(i.ToString()));
                }
                // Defaults are set here first; getFaceDate may replace them with the saved values.
                ddlProAttenEach.SelectedValue = "0.9";

                //fill threshold combo
                for (double i = 0.45; i < 0.51 ; i+= 0.01)
                {
                    // The threshold list gets no default here, so if no settings file exists its
                    // first item stays selected.
                    ddlThreshold.Items.Add(new ListItem(i.ToString()));
                }

                //fill no of images
                for (int i = 8; i < 11; i++)
                {
                    ddlNoImgReg.Items.Add(new ListItem(i.ToString()));
                }
                ddlNoImgReg.SelectedValue = "8";

                // FILL COMBOS
                getFaceDate();

                General.GetCurrentEmp();
                CheckEmpFaceRegistered();

                // UserType is a comma-separated list of numeric codes. Codes 3 or 4 show the
                // settings panel, and HR is tested first, so a user holding both 3 and 14 is
                // treated as HR.
                if (IsHRUser(Convert.ToString(Session["UserType"] + "")))
                {
                    pnlSettings.Visible = true;
                    General.ValidateRoleEmp("3,4");
                }
                else if (IsSecurityUser(Convert.ToString(Session["UserType"] + "")))
                {
                    General.ValidateRoleEmp("14");
                }
                else
                {
                    // Ordinary users can only mark their own attendance. The employee box is
                    // filled in the same Name-Code-TCode format that HdnEmp_ValueChanged splits,
                    // and the picker controls are hidden.
                    lEmpName.Text = Convert.ToString(Session["EmpName"] + "") + "-" + Convert.ToString(Session["EmpCode"] + "") + "-" + Convert.ToString(Session["EmpTCode"] + "");
                    lblEmpTCode.Text = Convert.ToString(Session["EmpTCode"] + "");
                    lblEmpName.Text = Convert.ToString(Session["EmpName"] + "");

                    lblSelectEmp.Visible = false;
                    lEmpName.Visible = false;
                    ancEmpSelect.Visible = false;
                }

                PayslipUserSetUp payslipUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"] + ""));
                payslipUserSetUp.GetAttenSett();
                // Only the exact value "N" hides the manual-marking tab and button. Any other
                // value shows them.
                if (payslipUserSetUp.AllowManualMarking == "N")
                {
                    pnlMarkManualTabHead.Visible = false;
                    pnlMarkManualTabBody.Visible = false;
                    btnMarkManully.Visible = false;

                }
                else
                {
                    pnlMarkManualTabHead.Visible = true;
                    pnlMarkManualTabBody.Visible = true;
                    btnMarkManully.Visible = true;
                }
            }

            // Runs on every request. It resolves the web server's own host name and shows the
            // first address found; if this fails, the catch shows "N.A".
            txtUserIPAdd.Text = Convert.ToString(Dns.GetHostByName(Dns.GetHostName()).AddressList[0]);

            // Refreshes the face data and settings hidden fields on every request, including
            // postbacks.
            GetEmpData();
        }
        catch (Exception ex)
        {
            txtUserIPAdd.Text = "N.A";
        }

    }

    /// <summary>
    /// Parses the comma-separated codes with int.Parse and returns true when 3 or 4 is present. For
    /// example, "3,14" gives true. A non-numeric entry throws, which ends up in the caller's catch.
    /// </summary>
    private static bool IsHRUser(string userType)
    {
        bool returnVal = false;
        if (Convert.ToString(userType ?? "").Trim() != string.Empty)
        {
            var convertedToList = Convert.ToString(userType ?? "").Trim().Split(',').Select(int.Parse).ToList();
            if (convertedToList != null)
            {
                if (convertedToList.Count > 0)
                {
                    if (convertedToList.Contains(3) || convertedToList.Contains(4))
                    {
                        returnVal = true;
                    }

                }
            }
        }

        return returnVal;

    }

    /// <summary>
    /// Same parsing as IsHRUser, but returns true only when code 14 is present.
    /// </summary>
    private static bool IsSecurityUser(string userType)
    {
        bool returnVal = false;
        if (Convert.ToString(userType ?? "").Trim() != string.Empty)
        {
            var convertedToList = Convert.ToString(userType ?? "").Trim().Split(',').Select(int.Parse).ToList();
            if (convertedToList != null)
            {
                if (convertedToList.Count > 0)
                {
                    if (convertedToList.Contains(14))
                    {
                        returnVal = true;
                    }

                }
            }
        }

        return returnVal;

    }


    /// <summary>
    /// Runs when the employee picker writes "Name-Code-TCode" into HdnEmp. For "Name-12-T01" the
    /// TCode label becomes "T01" and the name label becomes "Name". A value that splits into any
    /// count other than three, such as a name that contains a hyphen, leaves the labels unchanged
    /// apart from clearing the TCode.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        lblEmpTCode.Text = string.Empty;
        lEmpName.Text = HdnEmp.Value;
        string[] separator = { "-" };
        string[] splitilist;
        if (lEmpName.Text.Trim() != "")
        {
            splitilist = lEmpName.Text.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            if (splitilist.Length == 3)
            {
                if (splitilist.Length > 0)
                {
                    lblEmpTCode.Text = splitilist[2];
                    lblEmpName.Text = splitilist[0];
                }
            }
        }
    }

    protected void btnSaveJson_Click(object sender, EventArgs e)
    {
        SaveFaceData();
    }

    /// <summary>
    /// Checks run in order and a later message overwrites an earlier one, so an empty TCode that
    /// also gives Emp_Code 0 reports "Employee not found.". The In/Out flag is checked only when
    /// the employee was found; trimmed and case-insensitive, it must be I, O or Z.
    /// </summary>
    private static bool ValidateData(AttendanceData obj, ref string errMsg)
    {
        bool returnval = true;
        errMsg = string.Empty;
        if (obj.EmpTCode == string.Empty)
        {
            errMsg = "Invalid Employee Code";
            returnval = false;
        }
        if (obj.Emp_Code == 0)
        {
            errMsg = "Employee not found.";
            returnval = false;
        }
        else if (Convert.ToString(obj.In_Out ?? "").Trim().ToUpper() != "I" && Convert.ToString(obj.In_Out ?? "").Trim().ToUpper() != "O" && Convert.ToString(obj.In_Out ?? "").Trim().ToUpper() != "Z")
        {
            errMsg = "Invalid In / Out Flag";
            returnval = false;
        }
        return returnval;
    }

    /// <summary>
    /// JSON payload posted by the client script to CapAtten. Emp_Code is always overwritten by a
    /// server-side lookup from EmpTCode, so any value the client sends for it is ignored.
    /// </summary>
    private class AttendanceData
    {
        public int Emp_Code { get; set; }
        public string EmpTCode { get; set; }
        public DateTime Dt { get; set; }
        public string In_Out { get; set; }
        public DateTime Entry_Time { get; set; }
        public string OfficeWork { get; set; }
        public string UserIPAdd { get; set; }
        public string UserMacName { get; set; }
        public decimal BodyTemp { get; set; }
        public string base64Image { get; set; }

        public string SaveFrom { get; set; }

        public string EmpRemark { get; set; }
    }

    [WebMethod]
    public static object CapAtten(string data)
    {
        try
        {
            string errMsg = string.Empty;
            DateTime emp_DOJ = new DateTime();
            DateTime emp_DOL = new DateTime();
            DateTime serverDateTime = General.getDateTimeNow();
            bool flagSuccess = true;
            if (Convert.ToString(data ?? "").Trim() != string.Empty)
            {
                AttendanceData obj = JsonConvert.DeserializeObject<AttendanceData>(data);

                if (obj != null)
                {
                    UploadAttenData upload = new UploadAttenData(Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));
                    // Looks up the numeric employee code from the TCode. The joining and leaving
                    // dates come back through the ref arguments but are not used here.
                    obj.Emp_Code = upload.GetEmpCode(obj.EmpTCode, ref emp_DOJ, ref emp_DOL, "");
                    if (ValidateData(obj, ref errMsg))
                    {

                        DailyAttendance dailyAttendance = new DailyAttendance(Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));
                        dailyAttendance.OfficeWork = "N";
                        dailyAttendance.EmpCode = obj.Emp_Code;
                        dailyAttendance.UserMacName = Convert.ToString(obj.UserMacName ?? "").Trim();
                        dailyAttendance.UserIPAddress = Convert.ToString(obj.UserIPAdd ?? "").Trim();
                        dailyAttendance.LoginSysUser = "";
                        // The attendance date comes from the local clock, while the entry time
                        // uses the server time from General.getDateTimeNow taken at the start of
                        // the call.
                        dailyAttendance.AttenDate = DateTime.Now.Date;
                        dailyAttendance.InOutType = Convert.ToString(obj.In_Out ?? "").Trim().ToUpper();
                        dailyAttendance.EntryTime = serverDateTime;
                        dailyAttendance.Remark = Convert.ToString(obj.EmpRemark ?? "");
                        errMsg = string.Empty;
                        dailyAttendance.errorMsg = string.Empty;
                        dailyAttendance.recordStatus = 0;
                        // SaveFrom "A" sets ReqFrom 4 and "M" sets ReqFrom 5. Any other value
                        // leaves ReqFrom at whatever DailyAttendance set as its default.
                        if (obj.SaveFrom == "A")
                        {
                            dailyAttendance.ReqFrom = 4;
                        }
                        else if (obj.SaveFrom == "M")
                        {
                            dailyAttendance.ReqFrom = 5;
                        }
                        dailyAttendance.SaveAttendenceNew();
                        // SaveAttendenceNew reports failure only through errorMsg, so any
                        // non-blank text is treated as failure.
                        errMsg = dailyAttendance.errorMsg;
                        if (errMsg.Trim() != string.Empty)
                        {
                            flagSuccess = false;
                        }
                        // The captured image is stored only for "A" saves that succeeded and got a
                        // positive record number. It is written as raw base64 text to
                        // Attendance_{Srno}.txt, so each record has its own file.
                        if (flagSuccess && obj.SaveFrom == "A" && dailyAttendance.Srno > 0)
                        {

                            string filePath = "AttenMarkImage", dirPath;
                            dirPath = General.GetUserDataPath(filePath);
                            if (!Directory.Exists(dirPath)) Directory.CreateDirectory(dirPath);
                            File.WriteAllText(dirPath + "/Attendance_" + dailyAttendance.Srno + ".txt", Convert.ToString(obj.base64Image ?? ""));
                        }
                    }
                    else
                    {
                        flagSuccess = false;
                    }
                }
            }
            return new { Success = flagSuccess, Message = errMsg, SerDt = GlobalFunctions.FormatDate(serverDateTime, 106) };
        }
        catch (Exception ex)
        {
            return new { Success = false, Message = ex.Message };
        }

    }

    /// <summary>
    /// hdnEFR becomes "Y" whenever the trained-faces folder exists, while the return value says
    /// whether the current employee's TCode.json file exists. Any exception sets "N" and returns
    /// false.
    /// </summary>
    private bool CheckEmpFaceRegistered()
    {
        //get file data
        try
        {
            bool exists = false;
            hdnEFR.Value = "N";
            string folderPath = General.GetUserDataPath(AttendanceFaceApi_DocPath);
            if (System.IO.Directory.Exists(folderPath))
            {
                folderPath = folderPath + Convert.ToString(Session["EmpTCode"]) + ".json";
                exists = System.IO.File.Exists(folderPath);
                hdnEFR.Value = "Y";
            }
            return exists;
        }
        catch (Exception ex)
        {
            hdnEFR.Value = "N";
            return false;
        }
    }

    /// <summary>
    /// Each face JSON file is read line by line and joined without line breaks into one string. The
    /// list of strings is serialized into the hidden field vEmpData for client-side matching.
    /// </summary>
    private void GetEmpData()
    {
        try
        {
            string folderPath = General.GetUserDataPath(AttendanceFaceApi_DocPath);
            //get file data
            if (System.IO.Directory.Exists(folderPath))
            {
                List<string> files = Directory.GetFiles(folderPath, "*.json").ToList();
                List<string> empData = new List<string>();


                if (files != null)
                {
                    foreach (var fileName in files)
                    {
                        using (StreamReader sr = new StreamReader(fileName))
                        {
                            StringBuilder returnVal = new StringBuilder();
                            while (!sr.EndOfStream)
                            {
                                returnVal.Append(sr.ReadLine());
                            }
                            empData.Add(returnVal.ToString());
                        }
                    }

                }

                // Registered only when the folder exists, so client script must handle vEmpData
                // being absent.
                ClientScript.RegisterHiddenField("vEmpData", JsonConvert.SerializeObject(empData));
            }

            //get settings file
            string settPath = General.GetUserDataPath(Attendance_DocPath, "AttenFaceSett.json");
            var startBuilder = new StringBuilder();
            if (General.CheckFileExists(settPath))
            {
                using (StreamReader sr = new StreamReader(settPath))
                {
                    while (!sr.EndOfStream)
                    {
                        startBuilder.Append(sr.ReadLine());
                    }
                }
            }
            // When the settings file is missing or empty, the client gets defaults that match the
            // dropdown defaults set in Page_Load.
            if (startBuilder.Length == 0)
            {
                startBuilder.Append(JsonConvert.SerializeObject(new { NoOfScans = "10", Probability = "0.9", Threshold = "0.45", NoOfImages = "8" }));
            }
            hdnAttenSettData.Value = startBuilder.ToString();
        }
        catch (Exception ex)
        {

        }
    }

    /// <summary>
    /// Copies the saved settings into the dropdowns, then records those values as "I" rows in a
    /// settings-log table for menu 803 and keeps the table in ViewState. SaveFaceData later
    /// compares against these rows. A missing key or a value not in a list throws; this method has
    /// no catch, so the exception goes to the Page_Load catch.
    /// </summary>
    private void getFaceDate()
    {
        //get data from json
        string faceSettpath = General.GetUserDataPath(Attendance_DocPath, "AttenFaceSett.json");
        if (General.CheckFileExists(faceSettpath))
        {
            string faceData = System.IO.File.ReadAllText(faceSettpath);
            Dictionary<string, object> FaceSettingsObject = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(faceData);

            ddlNoScans.SelectedValue = Convert.ToString(FaceSettingsObject["NoOfScans"]);
            ddlProAttenEach.SelectedValue = Convert.ToString(FaceSettingsObject["Probability"]);
            ddlThreshold.SelectedValue = Convert.ToString(FaceSettingsObject["Threshold"]);
            ddlNoImgReg.SelectedValue = Convert.ToString(FaceSettingsObject["NoOfImages"]);
        }

        string menutitle = string.Empty, menuId = string.Empty;

        General.GetMenuTitleForSettingsLog(803, ref menutitle, ref menuId, "");

        DataTable dt = SettingsLog.CreateSettingsLogTable(menutitle, menuId);

        SettingsLog.InsertUpdateDt(dt, "Number of internal scans at the time of taking attendance for each person", ddlNoScans.ClientID, ddlNoScans.SelectedValue, "I", "2");
        SettingsLog.InsertUpdateDt(dt, "Probability for face recognition at the time of taking attendance for each person", ddlProAttenEach.ClientID, ddlProAttenEach.SelectedValue, "I", "2");
        SettingsLog.InsertUpdateDt(dt, "Threshold for face recognition at the time of taking attendance for each person", ddlThreshold.ClientID, ddlThreshold.SelectedValue, "I", "2");
        SettingsLog.InsertUpdateDt(dt, "Number of images for face registration", ddlNoImgReg.ClientID, ddlNoImgReg.SelectedValue, "I", "2");

        this.ViewState["dtFaceSettings"] = dt;
    }

    private void SaveFaceData()
    {
        //no of images
        //no of scans 
        //acceptance threshold
        //minimum probability for the attendance
        try
        {
            var FaceSettingsObject = new Dictionary<string, string>();
            FaceSettingsObject.Add("NoOfScans", ddlNoScans.SelectedValue);
            FaceSettingsObject.Add("Probability", ddlProAttenEach.SelectedValue);
            FaceSettingsObject.Add("Threshold", ddlThreshold.SelectedValue);
            FaceSettingsObject.Add("NoOfImages", ddlNoImgReg.SelectedValue);

            var json = new JavaScriptSerializer();
            string FaceString = json.Serialize(FaceSettingsObject);
            string faceSettpath = General.GetUserDataPath(Attendance_DocPath, "AttenFaceSett.json");
            string errorMsg = string.Empty;

            // The old file is deleted first, so the append-mode writer below creates a fresh file
            // with a single JSON line. If the delete fails, the save stops before anything is
            // written.
            if (General.CheckFileExists(General.GetUserDataPath(Attendance_DocPath, "AttenFaceSett.json")))
            {
                if (!General.DeleteFile(General.GetUserDataPath(Attendance_DocPath, "AttenFaceSett.json")))
                {
                    Message.ShowError((System.Web.UI.Page)this, "File not deleted.", "Error");
                    return;
                }
            }

            if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(Attendance_DocPath)))
            {
                Message.ShowError((System.Web.UI.Page)this, "Directory not created.", "Error");
            }
            else
            {
                using (System.IO.StreamWriter file = new System.IO.StreamWriter(faceSettpath, true))
                {
                    file.WriteLine(FaceString);
                    file.Close();
                }

                // Adds the new values as "U" rows to the table from getFaceDate so saveSettingsLog
                // can log what changed.
                CreateWebTable();
                DataTable dt = (DataTable)this.ViewState["dtFaceSettings"];
                saveSettingsLog(dt);
                lblMsg3.Text = "Data saved successfully";
                // Reloads hdnAttenSettData so the client uses the new settings without reloading
                // the page.
                GetEmpData();
            }
        }
        catch (Exception ex)
        {
            lblErrMsg3.Text = "Something went wrong!";
        }
    }

    /// <summary>
    /// Uses the ViewState table from the first load when it exists, otherwise a new empty table,
    /// and writes the table back so later saves in the same page state build on it.
    /// </summary>
    private void CreateWebTable()
    {
        DataTable dt = new DataTable();
        if (this.ViewState["dtFaceSettings"] != null)
        {
            dt = (DataTable)this.ViewState["dtFaceSettings"];
        }

        SettingsLog.InsertUpdateDt(dt, "", ddlNoScans.ClientID, ddlNoScans.SelectedValue, "U", "2");
        SettingsLog.InsertUpdateDt(dt, "", ddlProAttenEach.ClientID, ddlProAttenEach.SelectedValue, "U", "2");
        SettingsLog.InsertUpdateDt(dt, "", ddlThreshold.ClientID, ddlThreshold.SelectedValue, "U", "2");
        SettingsLog.InsertUpdateDt(dt, "", ddlNoImgReg.ClientID, ddlNoImgReg.SelectedValue, "U", "2");

        this.ViewState["dtFaceSettings"] = dt;
    }

    /// <summary>
    /// Logs one web-log entry for each row whose newValue is set. A single UserWebLog object is
    /// reused, and every field is reassigned before each save. Errors are ignored so a logging
    /// failure does not undo the saved settings.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {

        try
        {
            if (dt != null)
            {
                DataRow[] rows = dt.Select("newValue IS NOT NULL");

                if (rows != null)
                {
                    var webLog = new WebConnection.UserWebLog();

                    for (int i = 0; i < rows.Length; i++)
                    {
                        webLog.LogDesc = Convert.ToString(rows[i]["LogDesc"]);
                        webLog.TopMenuName = Convert.ToString(rows[i]["TopMenuName"]);
                        webLog.ModuleName = Convert.ToString(rows[i]["ModuleName"]);
                        webLog.Emp_code = General.GetCurrentEmp();
                        webLog.UserType = 2;
                        webLog.LogDate = General.getDateTimeNow();
                        // Conversion.Val reads the leading number of the text and gives 0 when
                        // there is none, so a blank ActionId is logged as 0.
                        webLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(rows[i]["ActionId"])));
                        webLog.UserIP = Request.UserHostAddress;
                        webLog.saveUserWebLog(false);

                    }

                }

            }
        }
        catch (Exception ex)
        {
        }

    }
}
