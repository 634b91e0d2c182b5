/*
 * Imports punch-clock attendance files into daily attendance records. Each file is read with the
 * one layout configured for the session's company. Page_Load looks up that layout number, keeps it
 * in hdnAttenFormat and renders a help table of its columns. btnUpload_Click saves a new file
 * under a time-stamped name held in hdnUploadedFile, or the grid popup picks an earlier one.
 * btnProcess_Click builds a filter from the selection boxes and runs the AttenFormat parser for
 * the layout; each parser checks every line, looks the employee up through
 * UploadAttenData.GetEmpCode, fills the shared objDailyAttendance, saves it and collects an HTML
 * error log. ProcessCompletionStatus reports the counts, writes the log as text and releases the
 * file, and the popup also lists, filters and deletes stored import and log files.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using Microsoft.VisualBasic;
using SpineAttendance;
using SpineCommon;
using System.Text.RegularExpressions;
using System.IO;

/// <summary>
/// Code-behind for the attendance upload page. The protected control fields match control IDs in
/// the markup and are filled by ASP.NET before Page_Load runs. A new instance is built on every
/// postback, so anything that must last between clicks lives in hidden fields, in session or in the
/// static fields below.
/// </summary>
public class Atten_UploadData : System.Web.UI.Page
{
    /// <summary>
    /// Replaced by a new instance at the start of each parser run, then reused for every line of
    /// the file. Each accepted line sets its properties on this object before SaveAttendenceNew is
    /// called for it.
    /// </summary>
    DailyAttendance objDailyAttendance = null;
    /// <summary>
    /// Created in Page_Load only to read the company's layout number. Each parser creates it again
    /// and calls GetEmpCode on it once per line that reaches the employee lookup.
    /// </summary>
    UploadAttenData objUploadAttenData = null;
    /// <summary>
    /// Used only on the first load, to read the attendance settings that decide whether body
    /// temperature is captured.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Fetches employee details for the body-temperature object. Only the parsers that handle
    /// temperature create it, and they use it only when hdnCaptureTemp is 'Y'.
    /// </summary>
    BridaFen.EmpInfo objEmpInfo = null;
    /// <summary>
    /// Joining and resignation dates that GetEmpCode hands back by reference for the current line;
    /// layout 27 compares the attendance date with them. Do_Join has no initializer, so as a field
    /// it starts at DateTime.MinValue, the same value Do_Resign gets from new DateTime().
    /// </summary>
    DateTime Do_Join, Do_Resign = new DateTime();
    /// <summary>
    /// Temperature pattern: one or more digits, then optionally a single '.' or ',' followed by
    /// more digits. '100', '98.6' and '98,6' match; '.5', '100.', '-1' and '98.6F' do not. Because
    /// a minus sign never matches, a value that passes this check cannot be negative.
    /// </summary>
    Regex AllowDecValue = new Regex(@"^\d+([\.\,]?\d+)?$");


    /// <summary>
    /// Relative folder for uploaded import files. General.GetUserDataPath turns it into a physical
    /// path, and the bare file name kept in hdnUploadedFile is joined onto it.
    /// </summary>
    string Attendance_DocPath = "/UploadData/AttenUpload/";
    /// <summary>
    /// Folder for the plain-text error logs, which are named after the upload with '_log.txt'
    /// appended. It is also the folder listed when the dropdown shows 'Error Log'.
    /// </summary>
    string Attendance_ErrorDocPath = "/UploadData/AttenUpload/ErrorLog/";
    /// <summary>
    /// Static fields outlive the page instance. The filter, log and counts from one processing
    /// postback are therefore still there for a later postback that only calls
    /// ProcessCompletionStatus. btnProcess_Click resets all four before each run.
    /// </summary>
    private static string csv_FilterCondition = string.Empty;
    /// <summary>
    /// HTML log returned by the last parser run. ProcessCompletionStatus shows it as it is, then
    /// flattens it to text for the log file.
    /// </summary>
    private static string errLog = string.Empty;
    /// <summary>
    /// Lines read in the last run. Every line is counted before any check, so empty lines and lines
    /// skipped without a log entry are included.
    /// </summary>
    private static int totalRecords = 0;
    /// <summary>
    /// Lines passed to SaveAttendenceNew in the last run; shown to the user as the saved part of
    /// 'saved out of total'.
    /// </summary>
    private static int savedRecords = 0;

    /// <summary>
    /// Cell indexes of GridView1, used by RowDataBound, SelectedIndexChanged and the delete menu:
    /// checkbox, select link, file name, creation date and size. They must follow the column order
    /// in the markup.
    /// </summary>
    private const int cChk = 0;
    private const int cSelect = 1;
    private const int cFileName = 2;
    private const int cDateCreated = 3;
    private const int cSize = 4;

    /// <summary>
    /// Layout numbers that GetAttendanceFormat can return for a company. The value chooses the help
    /// table in displayFormat, the file extension btnUpload_Click accepts and the parser
    /// btnProcess_Click runs. Any number outside this set makes Page_Load disable the page's
    /// buttons.
    /// </summary>
    private enum AttenFormat : int
    {
        /// <summary>
        /// Comma-separated .csv: employee code, dd/MM/yyyy date, flag I, O or Z, time, then an
        /// optional temperature and a remark.
        /// </summary>
        aDefault_27 = 27,
        /// <summary>
        /// Comma-separated .csv: a serial number that is not read, a ddMMyyyy date, the time and
        /// the employee code; the flag is always Z.
        /// </summary>
        Bratavan_33 = 33,
        /// <summary>
        /// Tab-separated .txt: an access status, a reader location whose first letter is the flag,
        /// a 'code, name' field and a 'dd/MM/yyyy hh:mm' date-time.
        /// </summary>
        Nordavik_34 = 34,
        /// <summary>
        /// Fixed-width lines in a .csv file, cut by character position: interface code, hhmmss
        /// time, ddMMyyyy date, card number and machine code CMS81 or CMS82.
        /// </summary>
        Valralin_35 = 35,
        /// <summary>
        /// Tab-separated .txt: employee code and a 'yyyy-MM-dd HH:mm:ss' date-time; the flag is
        /// always Z.
        /// </summary>
        valvovan_36 = 36,
        /// <summary>
        /// Comma-separated .csv with the code as the third field and a 'dd/MM/yyyy hh:mm' date-time
        /// as the fourth; the flag is always Z.
        /// </summary>
        ObrezaBank_37 = 37,
        /// <summary>
        /// Comma-separated .csv whose codes must carry a fixed prefix, with a dd-MM-yyyy date and
        /// time; the flag is always Z.
        /// </summary>
        SYDEMEX = 38,
        /// <summary>
        /// Comma-separated .csv: code, name, dd-MM-yyyy date (anything after a space is dropped),
        /// time and remark; the flag is always Z.
        /// </summary>
        FenbetixJwel_39 = 39,
        /// <summary>
        /// Tab-separated .txt with eleven columns: code in the second, time in the fifth,
        /// dd-MM-yyyy date in the sixth and remark in the eleventh.
        /// </summary>
        SeventySeven_40 = 40
    }

    protected ScriptManager ScriptManager1;
    protected Label Label1;
    protected Label lblMsg;
    protected Label lblErrMsg;
    protected Label lblCompany;
    protected TextBox txtCompanyName;
    protected Label lblGrade;
    protected TextBox lGrade;
    protected Label lblBranch;
    protected TextBox lBranch;
    protected Label lblDepartment;
    protected TextBox lDept;
    protected Label lblDivision;
    protected TextBox lDivision;
    protected Label lblUnit;
    protected TextBox lUnit;
    protected Label lblCategory;
    protected TextBox lCategory;
    protected Label lblGroup;
    protected TextBox lGroup;
    protected Label Label11;
    protected TextBox lEmp;
    protected HtmlImage imgEmp;
    protected Label Label2;
    protected FileUpload FileUpload1;
    protected Button btnUpload;
    protected Label lblOr;
    protected Button btnSelect;
    protected DropDownList drpFileSelect;
    protected HyperLink lnkDoc;
    protected ImageButton imgDelFile;
    protected ExtraGroupFilter ExtraGroupFilter1;
    protected UpdatePanel UpdatePanel1;
    protected Button btnProcess;
    protected Button btnClear;
    protected Literal ltrFileFormatDisp;
    protected Literal ltrErrLog;
    protected Panel pnlErrlog;
    protected HiddenField txtHFld;
    /// <summary>
    /// Receives the result of GetFilterCondition after each selection change. btnProcess_Click
    /// calls GetFilterCondition itself instead of reading this field.
    /// </summary>
    protected HiddenField hdnFilterCond;
    /// <summary>
    /// Hidden fields written on the client by the pickers. Each ValueChanged handler copies its
    /// value into the matching visible text box, and GetFilterCondition reads those text boxes.
    /// </summary>
    protected HiddenField HdnGrade;
    protected HiddenField HdnBranch;
    protected HiddenField HdnDept;
    protected HiddenField HdnDivision;
    protected HiddenField HdnUnit;
    protected HiddenField HdnCategory;
    protected HiddenField HdnGroup;
    protected HiddenField hdnRequestType;
    /// <summary>
    /// When its value is 'hr' in any letter case, GetFilterCondition appends the session's AllowALL
    /// and RestrictALL clauses.
    /// </summary>
    protected HiddenField hdnCall;
    protected HiddenField hdnType;
    protected HiddenField HdnEmp;
    /// <summary>
    /// Bare file name, never a path, of the import file in use; empty means no file is chosen. It
    /// is set by an upload or a grid selection and cleared after processing, deletion or Clear.
    /// btnProcess_Click accepts it only if IsPlainFileName passes.
    /// </summary>
    protected HiddenField hdnUploadedFile;
    protected HiddenField hdnEmpTCode;
    /// <summary>
    /// Layout number read on the first load and carried across postbacks; every later handler
    /// converts it back to a number when it needs the layout.
    /// </summary>
    protected HiddenField hdnAttenFormat;
    /// <summary>
    /// A value of 'N' makes btnProcess_Click skip parsing and only show the stored result again.
    /// This class never writes it.
    /// </summary>
    protected HiddenField hdnProcessRunning;
    /// <summary>
    /// Upper limit for body temperature. Page_Load sets it to '0', and a limit of 0 or less turns
    /// the upper-bound check off in every parser.
    /// </summary>
    protected HiddenField hdnAllowMaxNo;
    /// <summary>
    /// 'Y' when the company settings capture body temperature. It adds a temperature column to the
    /// layout table and, in the parsers, moves the remark column one place to the right.
    /// </summary>
    protected HiddenField hdnCaptureTemp;
    /// <summary>
    /// Company chosen on the client. HdnCompany_ValueChanged copies it into txtCompanyName, and
    /// GetFilterCondition takes the company id from the text after the last '-'.
    /// </summary>
    protected HiddenField HdnCompany;
    protected Label lblTotFile;
    protected ImageButton imgClose;
    protected Menu Menu1;
    protected Label lblMngFileMsg;
    protected Label lblMngFileErrMsg;
    protected Label lbl1;
    protected DropDownList cboFields;
    protected Label Label3;
    protected TextBox txtSearch;
    protected ImageButton ImageButton1;
    protected Label Label4;
    protected View View1;
    protected MultiView MultiView1;
    protected GridView GridView1;
    protected Button hiddenTargetControlForModalPopup;
    protected AjaxControlToolkit.ModalPopupExtender ModalPopupExtender1;
    protected UpdatePanel UpdatePanel2;

    /// <summary>
    /// Typed access to the profile object of the current request.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    /// <summary>
    /// Typed access to the application instance of the current request.
    /// </summary>
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme must be set in PreInit; ASP.NET throws if Page.Theme is changed after this
        // stage.
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Clears all message areas on every request. On the first request only, it checks access,
    /// loads the temperature setting and the layout number, and then either renders the layout help
    /// or locks the page.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Label and literal text is kept in view state, so without these resets a message from an
        // earlier postback would show again after the next click.
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        ltrErrLog.Text = string.Empty;
        lblMngFileErrMsg.Text = string.Empty;
        lblMngFileMsg.Text = string.Empty;

        // The rest runs only on the first request; later postbacks rely on the hidden fields
        // filled here.
        if (!IsPostBack)
        {
            // Menu title comes from the 'mnusr' query value; a missing value is passed as an empty
            // string.
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            // A result of 0 stops set-up here, leaving the hidden fields empty and the layout
            // table unrendered.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }

            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,4");

            // The settings are loaded for the provider stored in session, then read for
            // CaptureTemp.
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetAttenSett();

            // Stored as text; displayFormat and every parser test this value against 'Y'.
            hdnCaptureTemp.Value = Convert.ToString(objUserSetUp.CaptureTemp);
            // A limit of '0' means no upper limit is enforced on temperature until something else
            // sets this field.
            hdnAllowMaxNo.Value = "0";

            // The session's employee code becomes part of every file name created in
            // btnUpload_Click.
            hdnEmpTCode.Value = Convert.ToString(Session["EmpTCode"]);
            // No file is chosen yet, so the view link and the delete icon start hidden.
            lnkDoc.Visible = false;
            imgDelFile.Visible = false;
            // Replaces any items from the markup with exactly two. Their values decide which
            // folder showUploadedFiles lists and DeleteFile uses: 'impFile' for imports and
            // 'errFile' for error logs.
            drpFileSelect.Items.Clear();
            drpFileSelect.Items.Add(new ListItem("Import File", "impFile"));
            drpFileSelect.Items.Add(new ListItem("Error Log", "errFile"));

            objUploadAttenData = new UploadAttenData(Convert.ToString(Session["Provider"]));
            // The company id goes through Conversion.Val, so a missing or non-numeric session
            // value becomes 0 before GetAttendanceFormat is asked. The number returned is kept as
            // text in hdnAttenFormat.
            hdnAttenFormat.Value = Convert.ToString(objUploadAttenData.GetAttendanceFormat((Convert.ToInt32(Conversion.Val(Convert.ToString(Session["CompanyId"]))))));

            // Enum.IsDefined on the integer accepts only the nine enum values. For example, 36
            // renders its help table, while 28 shows the error and disables processing, upload,
            // selection and clear.
            if (Enum.IsDefined(typeof(AttenFormat), Convert.ToInt32(Conversion.Val(hdnAttenFormat.Value))))
            {
                displayFormat(Convert.ToInt32(Conversion.Val(hdnAttenFormat.Value)));
            }
            else
            {
                Message.ShowError_UP(this, "* Invalid format or Given format is not available", "Error");
                btnProcess.Enabled = false;
                btnUpload.Enabled = false;
                btnSelect.Enabled = false;
                btnClear.Enabled = false;
            }
        }
    }

    /// <summary>
    /// Builds an HTML help table for the layout's columns and puts it in ltrFileFormatDisp. Rows
    /// are first added to a DataTable and then written out by hand. Mandatory rows are shaded
    /// green. When hdnCaptureTemp is 'Y' a temperature row is added, and the remark row's number
    /// moves up by one to follow it.
    /// </summary>
    void displayFormat(int mFormatNumber)
    {
        try
        {
            // Building the rows as a DataTable first lets one render loop below handle every
            // layout the same way.
            DataTable dtbl = new DataTable();
            DataRow dr = null;
            string FormatDescription = string.Empty;

            ltrFileFormatDisp.Text = string.Empty;

            // These numbers match the comma-separated layouts and the next list matches the
            // tab-separated ones. Layout 39 is in neither list, so its description row is rendered
            // empty.
            if (mFormatNumber == 27 || mFormatNumber == 33 || mFormatNumber == 35 || mFormatNumber == 37 || mFormatNumber == 38)
            {
                FormatDescription = "CSV File Format Structure";
            }
            else if (mFormatNumber == 34 || mFormatNumber == 36 || mFormatNumber == 40)
            {
                FormatDescription = "Tab Separated file format";
            }

            // The column names double as the header text of the rendered table.
            dtbl.Columns.Add("No.");
            dtbl.Columns.Add("Field");
            dtbl.Columns.Add("Type and Size");
            dtbl.Columns.Add("Remark");

            if (mFormatNumber == (int)AttenFormat.aDefault_27)
            {
                #region 27 Default Format

                // Layout 27 rows follow the parser's positions: code at index 0, date at 1, flag
                // at 2 and time at 3.
                dr = dtbl.NewRow();
                dr["No."] = "1";
                dr["Field"] = "Employee Code";
                dr["Type and Size"] = "Text (10)";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "2";
                dr["Field"] = "Date";
                dr["Type and Size"] = "Date";
                dr["Remark"] = "(dd/MM/yyyy)";
                dtbl.Rows.Add(dr);


                dr = dtbl.NewRow();
                dr["No."] = "3";
                dr["Field"] = "Flag";
                dr["Type and Size"] = "Text (1)";
                dr["Remark"] = "(I – In / O – Out)";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "4";
                dr["Field"] = "Time";
                dr["Type and Size"] = "Text (5)";
                dr["Remark"] = "(hh:mm)";
                dtbl.Rows.Add(dr);

                // The temperature row is numbered 5 only when capture is on; the parser reads it
                // from zero-based index 4.
                if (Convert.ToString(hdnCaptureTemp.Value) == "Y")
                {
                    dr = dtbl.NewRow();
                    dr["No."] = "5";
                    dr["Field"] = "Body Temp.";
                    dr["Type and Size"] = "Number(3)";
                    dr["Remark"] = "(e.g 100.00)";
                    dtbl.Rows.Add(dr);
                }


                dr = dtbl.NewRow();
                // With capture on, the rows run Body Temp. 5 then Remark 6; with it off, Remark is
                // 5. The parser's colBodyTempNo makes the same shift in zero-based form, using 5
                // or 4.
                dr["No."] = Convert.ToString(hdnCaptureTemp.Value) == "Y" ? "6" : "5";
                dr["Field"] = "Remark";
                dr["Type and Size"] = "Text(255)";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);


                #endregion EmpCode,IN/OUT,Date,InOutTime

            }

            else if (mFormatNumber == (int)AttenFormat.Bratavan_33)
            {
                #region 33 Bratavan Format

                // Layout 33: the 'No' column exists in the file but the parser never reads it;
                // date, time and code are at indexes 1, 2 and 3.
                dr = dtbl.NewRow();
                dr["No."] = "1";
                dr["Field"] = "No";
                dr["Type and Size"] = "";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "2";
                dr["Field"] = "Date";
                dr["Type and Size"] = "Date";
                dr["Remark"] = "(ddMMyyyy)";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "3";
                dr["Field"] = "Time";
                dr["Type and Size"] = "Text (5)";
                dr["Remark"] = "(hh:mm)";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "4";
                dr["Field"] = "Employee Code";
                dr["Type and Size"] = "Text (10)";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);

                if (Convert.ToString(hdnCaptureTemp.Value) == "Y")
                {
                    dr = dtbl.NewRow();
                    dr["No."] = "5";
                    dr["Field"] = "Body Temp.";
                    dr["Type and Size"] = "Number(3)";
                    dr["Remark"] = "(e.g 100.00)";
                    dtbl.Rows.Add(dr);
                }

                dr = dtbl.NewRow();
                dr["No."] = Convert.ToString(hdnCaptureTemp.Value) == "Y" ? "6" : "5";
                dr["Field"] = "Remark";
                dr["Type and Size"] = "Text(255)";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);
                #endregion no, date, time, emp_code
            }
            else if (mFormatNumber == (int)AttenFormat.Nordavik_34)
            {
                #region 34 Selvavo Format

                // Layout 34: the parser takes the flag from the first letter of the location and
                // the employee code from the text before the first comma of the name field.
                dr = dtbl.NewRow();
                dr["No."] = "1";
                dr["Field"] = "Grant Access/Access Denied";
                dr["Type and Size"] = "";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "2";
                dr["Field"] = "Location of Card Reader";
                dr["Type and Size"] = "";
                dr["Remark"] = "First Character 'I' or 'O'";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "3";
                dr["Field"] = "Employee Name";
                dr["Type and Size"] = "";
                dr["Remark"] = "Employee Code, Name";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "4";
                // Exactly sixteen characters. The parser treats any other non-empty length as an
                // invalid date-time.
                dr["Field"] = "Date Time";
                dr["Type and Size"] = "Text (16)";
                dr["Remark"] = "(dd/MM/yyyy hh:mm)";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "5";
                dr["Field"] = "Card No.";
                dr["Type and Size"] = "";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);

                if (Convert.ToString(hdnCaptureTemp.Value) == "Y")
                {
                    dr = dtbl.NewRow();
                    dr["No."] = "6";
                    dr["Field"] = "Body Temp.";
                    dr["Type and Size"] = "Number(3)";
                    dr["Remark"] = "(e.g 100.00)";
                    dtbl.Rows.Add(dr);
                }

                dr = dtbl.NewRow();
                dr["No."] = Convert.ToString(hdnCaptureTemp.Value) == "Y" ? "7" : "6";
                dr["Field"] = "Remark";
                dr["Type and Size"] = "Text(255)";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);

                #endregion access, deniedacess,empname,datetime,card no
            }
            else if (mFormatNumber == (int)AttenFormat.Valralin_35)
            {
                #region 35 VALRALIN Format

                // Layout 35 is fixed width. These rows name the slices the parser cuts out of each
                // line, not separated fields.
                dr = dtbl.NewRow();
                dr["No."] = "1";
                dr["Field"] = "Interface Code";
                dr["Type and Size"] = "Text(4)";
                dr["Remark"] = "Interface Code must be of 4 digits";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "2";
                dr["Field"] = "Time";
                dr["Type and Size"] = "";
                dr["Remark"] = "(hhmmss)";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "3";
                dr["Field"] = "Date";
                dr["Type and Size"] = "";
                dr["Remark"] = "(ddMMyyyy)";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "4";
                dr["Field"] = "Card No";
                dr["Type and Size"] = "Text (8)";
                // The literal '</br>' goes into the page without encoding, so this remark shows on
                // two lines.
                dr["Remark"] = "(Employee Code) </br>Employee Code must be of 8 digits";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "5";
                dr["Field"] = "Machine Code";
                dr["Type and Size"] = "";
                dr["Remark"] = "(CMS81 = IN CMS82 = OUT)";
                dtbl.Rows.Add(dr);

                if (Convert.ToString(hdnCaptureTemp.Value) == "Y")
                {
                    dr = dtbl.NewRow();
                    dr["No."] = "6";
                    dr["Field"] = "Body Temp.";
                    dr["Type and Size"] = "Number(3)";
                    // The temperature slice is six characters wide, which '100.00' fills exactly.
                    dr["Remark"] = "Should Contains 6 Digit (e.g 100.00)";
                    dtbl.Rows.Add(dr);
                }

                dr = dtbl.NewRow();
                dr["No."] = Convert.ToString(hdnCaptureTemp.Value) == "Y" ? "7" : "6";
                dr["Field"] = "Remark";
                dr["Type and Size"] = "Text(255)";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);
                #endregion InterfaceCode,Time,Date,CardNo,MachineCode
            }
            else if (mFormatNumber == (int)AttenFormat.ObrezaBank_37)
            {
                #region 37 ObrezaBank Format

                // Layout 37 lists nine leading columns. Of these the parser reads only the code at
                // index 2 and the date-time at index 3, plus the temperature and remark after
                // them.
                dr = dtbl.NewRow();
                dr["No."] = "1";
                dr["Field"] = "Department";
                dr["Type and Size"] = "";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "2";
                dr["Field"] = "Employee Name";
                dr["Type and Size"] = "";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "3";
                dr["Field"] = "Employee Code";
                dr["Type and Size"] = "Text (10)";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "4";
                dr["Field"] = "Date Time";
                dr["Type and Size"] = "";
                dr["Remark"] = "(dd/MM/yyyy hh:mm)";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "5";
                dr["Field"] = "Status";
                dr["Type and Size"] = "";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "6";
                dr["Field"] = "Location Id";
                dr["Type and Size"] = "";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "7";
                dr["Field"] = "Id Number";
                dr["Type and Size"] = "";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "8";
                dr["Field"] = "Verify Code";
                dr["Type and Size"] = "";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "9";
                dr["Field"] = "Card Number";
                dr["Type and Size"] = "";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);

                if (Convert.ToString(hdnCaptureTemp.Value) == "Y")
                {
                    dr = dtbl.NewRow();
                    dr["No."] = "10";
                    dr["Field"] = "Body Temp.";
                    dr["Type and Size"] = "Number(3)";
                    dr["Remark"] = "(e.g 100.00)";
                    dtbl.Rows.Add(dr);
                }

                dr = dtbl.NewRow();
                dr["No."] = Convert.ToString(hdnCaptureTemp.Value) == "Y" ? "11" : "10";
                dr["Field"] = "Remark";
                dr["Type and Size"] = "Text(255)";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);
                #endregion
            }
            else if (mFormatNumber == (int)AttenFormat.valvovan_36)
            {
                #region 36 Format

                // Layout 36: one combined date-time column stands in for separate date and time. A
                // flag column is listed, but the parser always saves Z.
                dr = dtbl.NewRow();
                dr["No."] = "1";
                dr["Field"] = "Employee Code";
                dr["Type and Size"] = "Text (10)";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "2";
                dr["Field"] = "Date Time ";
                dr["Type and Size"] = "Date";
                dr["Remark"] = "(yyyy-MM-dd HH:mm:ss)";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "3";
                dr["Field"] = "Flag";
                dr["Type and Size"] = "Numeric";
                dr["Remark"] = "Z Flag"; 
                dtbl.Rows.Add(dr);

                if (Convert.ToString(hdnCaptureTemp.Value) == "Y")
                {
                    dr = dtbl.NewRow();
                    dr["No."] = "4";
                    dr["Field"] = "Body Temp.";
                    dr["Type and Size"] = "Number(3)";
                    dr["Remark"] = "(e.g 100.00)";
                    dtbl.Rows.Add(dr);
                }

                dr = dtbl.NewRow();
                dr["No."] = Convert.ToString(hdnCaptureTemp.Value) == "Y" ? "5" : "4";
                dr["Field"] = "Remark";
                dr["Type and Size"] = "Text(255)";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);


                #endregion
            }

            else if (mFormatNumber == (int)AttenFormat.SYDEMEX)
            {
                #region 38 SYDEMEX Format

                // Layout 38: the access column at index 1 is listed but the parser does not read
                // it.
                dr = dtbl.NewRow();
                dr["No."] = "1";
                dr["Field"] = "Employee Code";
                dr["Type and Size"] = "Text (10)";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "2";
                dr["Field"] = "Grant Access/Access Denied";
                dr["Type and Size"] = "";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "3";
                dr["Field"] = "Date";
                dr["Type and Size"] = "Date";
                dr["Remark"] = "(dd-mm-yyyy)";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "4";
                dr["Field"] = "Time";
                dr["Type and Size"] = "Text (5)";
                dr["Remark"] = "(hh:mm)";
                dtbl.Rows.Add(dr);

                if (Convert.ToString(hdnCaptureTemp.Value) == "Y")
                {
                    dr = dtbl.NewRow();
                    dr["No."] = "5";
                    dr["Field"] = "Body Temp.";
                    dr["Type and Size"] = "Number(3)";
                    dr["Remark"] = "(e.g 100.00)";
                    dtbl.Rows.Add(dr);
                }

                dr = dtbl.NewRow();
                dr["No."] = Convert.ToString(hdnCaptureTemp.Value) == "Y" ? "6" : "5";
                dr["Field"] = "Remark";
                dr["Type and Size"] = "Text(255)";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);
                #endregion
            }
            else if (mFormatNumber == (int)AttenFormat.FenbetixJwel_39)
            {
                #region 39 Fenbetix Jewel Format

                // Layouts 39 and 40 have no temperature row, and their parsers never read a
                // temperature.
                dr = dtbl.NewRow();
                dr["No."] = "1";
                dr["Field"] = "Employee Code";
                dr["Type and Size"] = "Text (10)";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "2";
                dr["Field"] = "Employee Name";
                dr["Type and Size"] = "";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "3";
                dr["Field"] = "Date";
                dr["Type and Size"] = "Date";
                dr["Remark"] = "(dd-MM-yyyy)";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "4";
                dr["Field"] = "Time";
                dr["Type and Size"] = "Text (5)";
                dr["Remark"] = "(hh:mm:ss)";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "5";
                dr["Field"] = "Remark";
                dr["Type and Size"] = "Text(255)";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);

                #endregion
            }
            else if (mFormatNumber == (int)AttenFormat.SeventySeven_40)
            {
                #region 40 Seventy Seven

                // Layout 40: the columns marked Ignore, and Control ID, Status and Reader ID, are
                // not read. Code, time, date and remark sit at zero-based indexes 1, 4, 5 and 10.
                dr = dtbl.NewRow();
                dr["No."] = "1";
                dr["Field"] = "Control ID";
                dr["Type and Size"] = "";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "2";
                dr["Field"] = "Employee Code";
                dr["Type and Size"] = "Text(10)";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "3";
                dr["Field"] = "Status";
                dr["Type and Size"] = "";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "4";
                dr["Field"] = "Ignore";
                dr["Type and Size"] = "";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "5";
                dr["Field"] = "Time";
                dr["Type and Size"] = "Text (5)";
                dr["Remark"] = "(hh:mm:ss)";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "6";
                dr["Field"] = "Date";
                dr["Type and Size"] = "Date";
                dr["Remark"] = "(dd-MM-yyyy)";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "7";
                dr["Field"] = "Ignore";
                dr["Type and Size"] = "";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "8";
                dr["Field"] = "Ignore";
                dr["Type and Size"] = "";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "9";
                dr["Field"] = "Reader ID";
                dr["Type and Size"] = "";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "10";
                dr["Field"] = "Ignore";
                dr["Type and Size"] = "";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);

                dr = dtbl.NewRow();
                dr["No."] = "11";
                dr["Field"] = "Remark";
                dr["Type and Size"] = "Text(255)";
                dr["Remark"] = "";
                dtbl.Rows.Add(dr);
                #endregion
            }


            // Every title row spans the four DataTable columns.
            int ColSpan = 4;
            // Every enum layout adds rows above, so once Page_Load has accepted the number this
            // block always replaces the empty literal.
            if (dtbl != null && dtbl.Rows.Count > 0)
            {
                StringBuilder strFormat = new StringBuilder();
                strFormat.Append("<table class='tableBordered' width='400px'>");
                strFormat.Append("<tr>");
                strFormat.Append("<td colspan='" + ColSpan + "' style='text-align: center; font-weight: bold; background-color: #EBEBEB'>");
                strFormat.Append("Attendance Format No. : <span style='font-size: 15px'> ");
                strFormat.Append(mFormatNumber);
                strFormat.Append(" </span>");
                strFormat.Append("</td>");
                strFormat.Append("</tr>");
                // Layouts 39 and 40 get no mandatory-field legend, and the shading rules below
                // never cover them either.
                if (mFormatNumber != 39 && mFormatNumber != 40)
                {
                    strFormat.Append("<tr >");
                    strFormat.Append("<td  colspan='" + ColSpan + "'> <div class='divMandatoryFld'> </div>");
                    strFormat.Append(" Mandatory Fields</td>");
                    strFormat.Append("</tr>");
                }
                strFormat.Append("<tr>");
                strFormat.Append("<td colspan='" + ColSpan + "' style='text-align: center; text-decoration: underline; background-color: #FAFAFA;'>");
                // Empty for layout 39, because it is in neither description list above.
                strFormat.Append(FormatDescription);
                strFormat.Append("</td>");
                strFormat.Append("</tr>");
                strFormat.Append("<tr style='font-weight:bold;'>");

                for (int i = 0; i < dtbl.Columns.Count; i++)
                {
                    strFormat.Append("<td style='white-space: nowrap;'>");
                    strFormat.Append(Convert.ToString(dtbl.Columns[i].ColumnName));
                    strFormat.Append("</td>");
                }

                strFormat.Append("</tr>");
                #region Fill row data in Format description table


                for (int i = 0; i < dtbl.Rows.Count; i++)
                {

                    // For these five layouts the first four rows (i from 0 to 3) are shaded as
                    // mandatory. For layout 34 that covers status, location, name and date-time,
                    // and leaves Card No. unshaded.
                    if (mFormatNumber == (int)AttenFormat.aDefault_27 || mFormatNumber == (int)AttenFormat.Bratavan_33 || mFormatNumber == (int)AttenFormat.Nordavik_34
                        || mFormatNumber == (int)AttenFormat.ObrezaBank_37 || mFormatNumber == (int)AttenFormat.SYDEMEX)
                    {
                        if (i <= 3)
                        {
                            strFormat.Append("<tr style='background-color: #DFFFDF;'>");
                        }
                        else
                        {
                            strFormat.Append("<tr>");
                        }
                    }
                    else if (mFormatNumber == (int)AttenFormat.Valralin_35 && i <= 4)
                    {
                        strFormat.Append("<tr style='background-color: #DFFFDF;'>");
                    }
                    else if (mFormatNumber == (int)AttenFormat.valvovan_36 && i <= 2)
                    {
                        strFormat.Append("<tr style='background-color: #DFFFDF;'>");
                    }
                    else
                    {
                        strFormat.Append("<tr>");
                    }

                    for (int j = 0; j < dtbl.Columns.Count; j++)
                    {
                        strFormat.Append("<td>");
                        // Cell values are written without HTML encoding, which is what lets the
                        // line break inside layout 35's Card No. remark render as markup.
                        strFormat.Append(Convert.ToString(dtbl.Rows[i][dtbl.Columns[j].ColumnName]));
                        strFormat.Append("</td>");
                    }
                    strFormat.Append("</tr>");
                }


                #endregion

                strFormat.Append("</table>");

                // Layout 35 also gets a worked example, because its fields must be typed end to
                // end with no separators.
                if (mFormatNumber == (int)AttenFormat.Valralin_35)
                {
                    strFormat.Append("</br>");
                    strFormat.Append("</br>");
                    strFormat.Append("<dvi width='400px'>");
                    strFormat.Append(" <b> Note : </b>");
                    strFormat.Append("</br>");
                    strFormat.Append("Each records should be in one column without any space.");
                    strFormat.Append("</br>");
                    strFormat.Append("Refer below example.");
                    strFormat.Append("</br>");
                    strFormat.Append("</br>");
                    strFormat.Append(" <table class='tableBordered' width='400px'> ");
                    strFormat.Append(" <tr style='font-weight:bold;'> ");
                    strFormat.Append(" <td>  </td>");
                    strFormat.Append(" <td> Interface Code </td>");
                    strFormat.Append(" <td> Time </td>");
                    strFormat.Append(" <td> Date </td>");
                    strFormat.Append(" <td> Card No. </td>");
                    strFormat.Append(" <td> Machine Code </td>");
                    // The example gains a temperature column when capture is on, matching the
                    // parser's slice at offsets 31 to 36.
                    if (hdnCaptureTemp.Value == "Y")
                    {
                        strFormat.Append(" <td> Body Temp.</td>");
                    }
                    strFormat.Append("<td> Remark </td>");
                    strFormat.Append(" </tr> ");
                    strFormat.Append(" <tr> ");
                    strFormat.Append(" <td style='font-weight:bold;'> User Input </td>");
                    // Laid end to end, these values give the 'Required Format' line below. The
                    // parser cuts them back out at offsets 0, 4, 10, 18 and 26: A001, then time
                    // 065542, date 30092011, card NB035400 and machine CMS81.
                    strFormat.Append(" <td> A001 </td>");
                    strFormat.Append(" <td> 065542 </td>");
                    strFormat.Append(" <td> 30092011 </td>");
                    strFormat.Append(" <td> NB035400 </td>");
                    strFormat.Append(" <td> CMS81 </td>");
                    if (hdnCaptureTemp.Value == "Y")
                    {
                        strFormat.Append(" <td> 100.00</td>");
                    }
                    strFormat.Append(" <td> Remark </td>");
                    strFormat.Append(" </tr> ");
                    strFormat.Append(" <tr> ");
                    strFormat.Append(" <td style='font-weight:bold;'> Required Format </td>");
                    if (hdnCaptureTemp.Value == "Y")
                    {
                        // One extra colspan covers the temperature column that appears only when
                        // capture is on.
                        strFormat.Append(" <td colspan='7'> A00106554230092011NB035400CMS81100.00Remark </td>");
                    }
                    else
                    {
                        strFormat.Append(" <td colspan='6'> A00106554230092011NB035400CMS81Remark </td>");
                    }
                    strFormat.Append(" </tr> ");
                    strFormat.Append(" </table> ");
                    strFormat.Append("</dvi>");
                }
                else if (mFormatNumber == (int)AttenFormat.SYDEMEX)
                {
                    strFormat.Append("</br>");
                    strFormat.Append("<dvi width='400px'>");
                    strFormat.Append(" <b> Note : </b>");
                    strFormat.Append("</br>");
                    // Reminds users of the prefix test that AttenFormatSYDEMEX_38 applies before
                    // any other check on a line.
                    strFormat.Append("Employee Code should be start with SYDEMEX or MES");
                    strFormat.Append("</dvi>");
                    strFormat.Append("</br>");
                    strFormat.Append("</br>");

                }

                // The literal is filled only here; if no rows were added it stays empty, as reset
                // at the start.
                ltrFileFormatDisp.Text = strFormat.ToString();

            }
        }
        catch (Exception ex)
        {
            // Any failure while building the table leaves the text 'N.A' in its place, and the
            // page still loads.
            ltrFileFormatDisp.Text = "N.A";
        }
    }



    /// <summary>
    /// Copies the picker's comma-separated grade codes into lGrade, trims one comma from each end,
    /// and rebuilds hdnFilterCond. For example ',A,B,' becomes 'A,B'. A value of just ',' trims to
    /// empty and returns without rebuilding the filter.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        // Choosing any grade clears the individual employee list, which drops the emp_code clause
        // from the filter.
        if (lGrade.Text != "") lEmp.Text = "";
        if (lGrade.Text != "")
        {
            // The trailing comma is removed first. If the value was a single comma this leaves
            // nothing, and the return stops here, before Substring is called on an empty string.
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "") return;
            }
            // Only one leading comma is removed; ',,A' would become ',A'.
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same steps as the grade handler, for branch codes, which GetFilterCondition quotes as text.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "") lEmp.Text = "";
        if (lBranch.Text != "")
        {
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "") return;
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Builds the text of SQL conditions from the visible selection boxes; each clause starts with
    /// ' and ' so the caller can append it to its own condition. Text codes (grade, branch,
    /// department) are quoted by BuiltSqlString, and numeric ids go through BuiltNumericString,
    /// which drops anything that is not a number. For example, grade 'A,B' and division '3,x,5'
    /// give " and empinfo.gr_code in ('A','B') and empinfo.divisionid in (3,5)".
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder strCond = new StringBuilder();

        if (txtCompanyName.Text != string.Empty)
        {
            // The company box holds 'name-id'; only the text after the last '-' is used, as a
            // number. 'Head Office-12' gives 'CompId =12', and text with no number after the last
            // dash gives 'CompId =0'.
            strCond.Append(" and empinfo.CompId =" + BuiltNumericString(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));
        }

        if (lGrade.Text != "")
        {
            // Grade, branch and department codes are text and are quoted; the remaining lists are
            // numeric ids.
            strCond.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {
            strCond.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            strCond.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }
        if (lDivision.Text != "")
        {
            strCond.Append(" and empinfo.divisionid in (" + BuiltNumericString(lDivision.Text) + ")");
        }
        if (lGroup.Text != "")
        {
            strCond.Append(" and empinfo.Groupid in (" + BuiltNumericString(lGroup.Text) + ")");
        }
        if (lCategory.Text != "")
        {
            strCond.Append(" and empinfo.Categoryid in (" + BuiltNumericString(lCategory.Text) + ")");
        }
        if (lUnit.Text != "")
        {
            strCond.Append(" and empinfo.Unitid in (" + BuiltNumericString(lUnit.Text) + ")");
        }
        if (lEmp.Text != "")
        {
            // Employee ids are numeric. An entry that does not parse is dropped, and a list with
            // none left becomes 'in (0)'.
            strCond.Append(" and empinfo.emp_code in (" + BuiltNumericString(lEmp.Text) + ")");
        }

        // The two session values are appended as they are, each after ' AND ', and only when both
        // are set.
        if (hdnCall.Value.ToLower() == "hr")
        {
            if ((Session["AllowALL"] != null) && (Session["RestrictALL"] != null))
            {
                strCond.Append(" AND ");
                strCond.Append(Convert.ToString(Session["AllowALL"]));
                strCond.Append(" AND ");
                strCond.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }
        // Returns an empty string when nothing is selected, so the combined filter then adds no
        // conditions.
        return strCond.ToString();
    }

    /// <summary>
    /// Splits on commas, drops empty entries, doubles any single quote and wraps each item in
    /// quotes followed by a comma; the last character is then cut off. For example "A,O'B" becomes
    /// "'A','O''B',", which becomes "'A','O''B'".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder sb = new StringBuilder();

        string[] str = mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

        foreach (string grade in str)
        {
            sb.Append("'" + grade.Replace("'", "''") + "',");
        }

        if (sb.ToString() != "")
        {
            if (sb.ToString().Substring(sb.ToString().Length - 1, 1) == "")
            {
                sb.Remove(sb.Length - 1, 1);
            }
        }

        // Needs at least one non-empty item. With none, sb is empty, Substring is asked for a
        // length of -1, and ArgumentOutOfRangeException is thrown.
        string _Result = sb.ToString().Substring(0, sb.ToString().Length - 1);

        return _Result;
    }

    /// <summary>
    /// Keeps only items that parse as long after trimming, joined by commas. For example, ' 12,
    /// x,7' becomes '12,7'.
    /// </summary>
    private string BuiltNumericString(string mStr)
    {
        StringBuilder sb = new StringBuilder();
        long mValue = 0;

        foreach (string item in mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            if (long.TryParse(item.Trim(), out mValue))
            {
                if (sb.Length > 0)
                {
                    sb.Append(",");
                }
                sb.Append(mValue);
            }
        }

        // Returns '0' when nothing parsed, so the IN list the caller builds is never empty; 'x'
        // gives '0'.
        return sb.Length > 0 ? sb.ToString() : "0";
    }

    /// <summary>
    /// Same steps as the grade handler, for department codes, which are quoted as text in the
    /// filter.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "") lEmp.Text = "";
        if (lDept.Text != "")
        {
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "") return;
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same trimming for division ids. These reach the filter through BuiltNumericString, so '3,x'
    /// gives 'divisionid in (3)'.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "") lEmp.Text = "";
        if (lDivision.Text != "")
        {
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "") return;
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same steps for unit ids, which are filtered as numbers.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "") lEmp.Text = "";
        if (lUnit.Text != "")
        {
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "") return;
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same steps for category ids, which are filtered as numbers.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "") lEmp.Text = "";
        if (lCategory.Text != "")
        {
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "") return;
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same trimming for group ids, which are filtered as numbers.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "") lEmp.Text = "";
        if (lGroup.Text != "")
        {
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "") return;
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Sets the individual employee list. Unlike the group handlers it clears nothing else, so
    /// group and employee clauses can both end up in the filter.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "") return;
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Resets every selection, hidden and visible, clears the extra group filter and the chosen
    /// file, and puts the dropdown back on imports. The file stays on disk; only the page's
    /// reference to it is dropped.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        HdnGrade.Value = string.Empty;
        HdnBranch.Value = string.Empty;
        HdnDept.Value = string.Empty;
        HdnDivision.Value = string.Empty;
        HdnUnit.Value = string.Empty;
        HdnCategory.Value = string.Empty;
        HdnGroup.Value = string.Empty;
        HdnEmp.Value = string.Empty;

        hdnFilterCond.Value = string.Empty;
        HdnCompany.Value = "";

        lGrade.Text = string.Empty;
        lBranch.Text = string.Empty;
        lDept.Text = string.Empty;
        lDivision.Text = string.Empty;
        lUnit.Text = string.Empty;
        lCategory.Text = string.Empty;
        lGroup.Text = string.Empty;
        lEmp.Text = string.Empty;

        txtCompanyName.Text = "";

        // The extra group filter keeps its own selection and is reset through its own method.
        ExtraGroupFilter1.ClearSelection();

        // Index 0 is 'Import File', so later listing and deletion target the import folder again.
        drpFileSelect.SelectedIndex = 0;
        hdnUploadedFile.Value = string.Empty;
        FileUpload1.Enabled = true;
        // With hdnUploadedFile empty, this shows the upload and select buttons again and hides the
        // link and delete icon.
        ShowDocLink();
    }

    /// <summary>
    /// Runs one import. processCompleted is set to 'N' so CheckProgress reports not done while
    /// parsing. The shared counters are reset, the selection filter is combined with the extra
    /// group filter, and the file goes to the parser that matches the layout.
    /// </summary>
    protected void btnProcess_Click(object sender, EventArgs e)
    {
        try
        {
            Session["processCompleted"] = "N";

            // When hdnProcessRunning is 'N', nothing is parsed. The counts and log still held in
            // the static fields are shown again by ProcessCompletionStatus.
            if (hdnProcessRunning.Value == "N")
            {
                ProcessCompletionStatus();
                return;
            }

            // Cleared before the new run, so a run that parses nothing reports zero out of zero
            // rather than the previous totals.
            csv_FilterCondition = string.Empty;
            errLog = string.Empty;
            totalRecords = 0;
            savedRecords = 0;

            // The extra group filter's IsValid and ErrMsg are read only after
            // GetMultiGroupCondition has run on it.
            csv_FilterCondition = GetFilterCondition() + ExtraGroupFilter1.GetMultiGroupCondition();

            // An invalid group choice stops the run before any file is opened; the counters stay
            // at zero.
            if (ExtraGroupFilter1.IsValid == false)
            {
                Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
                return;
            }

            // Requires a stored name with no folder part. A name like '..\x.csv' or 'a/b.csv'
            // fails IsPlainFileName and leads to the upload prompt below.
            if (hdnUploadedFile.Value.Trim() != string.Empty && IsPlainFileName(hdnUploadedFile.Value))
            {
                // The layout comes from the hidden field on every branch. A value that matches
                // none of them parses nothing but still reports completion with zero records.
                if (Convert.ToInt32(Conversion.Val(hdnAttenFormat.Value)) == (int)AttenFormat.aDefault_27)  //Default format
                {
                    // Each parser takes the counters by reference and raises them line by line, so
                    // the totals show how far it got. Its return value is the HTML log. If a
                    // parser throws, it returns a fixed message, and the counts keep the lines
                    // reached so far.
                    errLog = AttenFormatDefault_27(ref totalRecords, ref savedRecords, csv_FilterCondition);
                }
                else if (Convert.ToInt32(Conversion.Val(hdnAttenFormat.Value)) == (int)AttenFormat.Bratavan_33)
                {
                    errLog = AttenFormatBratavan_33(ref totalRecords, ref savedRecords, csv_FilterCondition);
                }
                else if (Convert.ToInt32(Conversion.Val(hdnAttenFormat.Value)) == (int)AttenFormat.Nordavik_34)
                {
                    errLog = AttenFormatNordavik_34(ref totalRecords, ref savedRecords, csv_FilterCondition);
                }
                else if (Convert.ToInt32(Conversion.Val(hdnAttenFormat.Value)) == (int)AttenFormat.Valralin_35)
                {
                    errLog = AttenFormatVALRALIN_35(ref totalRecords, ref savedRecords, csv_FilterCondition);
                }
                else if (Convert.ToInt32(Conversion.Val(hdnAttenFormat.Value)) == (int)AttenFormat.ObrezaBank_37)
                {
                    errLog = AttenFormatObrezaBank_37(ref totalRecords, ref savedRecords, csv_FilterCondition);
                }
                else if (Convert.ToInt32(Conversion.Val(hdnAttenFormat.Value)) == (int)AttenFormat.valvovan_36)
                {
                    errLog = AttenFormatDefault_36(ref totalRecords, ref savedRecords, csv_FilterCondition);
                }
                else if (Convert.ToInt32(Conversion.Val(hdnAttenFormat.Value)) == (int)AttenFormat.SYDEMEX)
                {
                    errLog = AttenFormatSYDEMEX_38(ref totalRecords, ref savedRecords, csv_FilterCondition);
                }
                else if (Convert.ToInt32(Conversion.Val(hdnAttenFormat.Value)) == (int)AttenFormat.FenbetixJwel_39)
                {
                    errLog = AttenFormatFenbetixJewel_39(ref totalRecords, ref savedRecords, csv_FilterCondition);
                }
                else if (Convert.ToInt32(Conversion.Val(hdnAttenFormat.Value)) == (int)AttenFormat.SeventySeven_40)
                {
                    errLog = AttenFormatSeventySeven_40(ref totalRecords, ref savedRecords, csv_FilterCondition);
                }

                // Set to 'Y' before the status is shown, so a CheckProgress call made after this
                // point sees completion.
                Session["processCompleted"] = "Y";
                ProcessCompletionStatus();

            }
            else
            {
                // A missing or unusable file name only gives this prompt; nothing is read.
                Message.ShowError_UP(this, "* Please upload a file to upload data.", "Error");
            }
        }
        catch (Exception ex)
        {
            // The exception is kept in GlobalFunctions.gException for the error page. Redirect
            // with false does not end the response, so the rest of the page life cycle still runs.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Shows 'saved out of total', displays the HTML log, and writes a plain-text copy to the
    /// error-log folder under the upload's name plus '_log.txt'. For example,
    /// 'AttenUpload_E102_30092011020509_punch.csv' gets
    /// 'AttenUpload_E102_30092011020509_punch.csv_log.txt'. The chosen file is then released.
    /// </summary>
    private void ProcessCompletionStatus()
    {
        Message.ShowSuccess_UP(this, savedRecords + " records saved out of " + totalRecords, "Success");
        // The literal gets the HTML form before errLog is flattened; swapping these steps would
        // show raw text without line breaks.
        ltrErrLog.Text = errLog;
        // '<br/>' becomes a newline, then the non-greedy pattern removes every remaining tag. For
        // example "<div class='errLog'>Error at Line No. 3 Invalid Date<br/></div>" becomes "Error
        // at Line No. 3 Invalid Date" followed by a newline.
        errLog = errLog.Replace("<br/>", Environment.NewLine);
        errLog = Regex.Replace(errLog, @"<.*?>", string.Empty);
        // A run without errors still returns the empty div wrapper, which strips to nothing, so no
        // log file is written. The name check keeps the log inside the error-log folder.
        if (errLog.Trim() != string.Empty && IsPlainFileName(hdnUploadedFile.Value + "_log.txt"))
        {
            try
            {
                // The folder is created on demand. If that fails, the return also skips the reset
                // below, so the upload stays selected.
                if (General.CheckDirectoryExists_Create(General.GetUserDataPath(Attendance_ErrorDocPath)) == false)
                {
                    Message.ShowError(this, "Directory not created.", "Error");
                    return;
                }

                // AppendText creates the file or adds to it, so processing the same upload name
                // twice adds a second block to one log file.
                using (StreamWriter myLogFile =
                    System.IO.File.AppendText(General.GetUserDataPath(Attendance_ErrorDocPath, hdnUploadedFile.Value + "_log.txt")))
                {
                    myLogFile.WriteLine(errLog);
                }
            }
            catch (Exception ex)
            {
                // A write failure only shows a message; the code then carries on and still
                // releases the file below.
                Message.ShowError_UP(this, "Not able to create Log Directory/File", "Error");
            }
        }

        // The upload is released after every completed run, whatever its errors, so running again
        // needs the file to be picked again from the list.
        hdnUploadedFile.Value = string.Empty;
        FileUpload1.Enabled = true;
        ShowDocLink();
    }

    #region 27 Default Format
    /// <summary>
    /// Reads the comma-separated default layout one line at a time. Each line goes through these
    /// checks in order: field count, blank mandatory fields, temperature, remark, then employee
    /// lookup with date, time and flag, then join and resign dates. A line that fails logs a
    /// message and is not saved; a line that passes is saved at once. The HTML log is returned, and
    /// the ref counters carry the totals back to btnProcess_Click.
    /// </summary>
    private string AttenFormatDefault_27(ref int totalRecords, ref int savedRecords, string csv_FilterCondition)
    {
        try
        {
            // Set back to true for every line. Any failed check sets it to false, which skips the
            // save at the end.
            bool canProcess = true;
            DateTime myDate = new DateTime();
            DateTime myDateTime = new DateTime();

            StringBuilder errLog = new StringBuilder();
            string InOut = string.Empty;
            string OfficeWork = string.Empty;
            string InOutType = string.Empty;
            string Date = string.Empty;
            string Time = string.Empty;
            string EmpCode = string.Empty;
            string User_IP = string.Empty;
            string UserMacName = string.Empty;
            string CreateId = string.Empty;
            string BodyTemp = string.Empty;
            string remark = string.Empty;
            int mEmpCode = 0;
            // Zero-based index of the remark field. With temperature the fields are code, date,
            // flag, time, temp, remark, so remark is 5; without temperature it is 4.
            int colBodyTempNo = (hdnCaptureTemp.Value == "Y") ? 5 : 4;

            // The log is wrapped in a div so ProcessCompletionStatus can show it styled or strip
            // it to text.
            errLog.Append("<div class='errLog'>");

            // Fresh helpers for every run; all of them are bound to the provider name kept in
            // session.
            objDailyAttendance = new DailyAttendance(Convert.ToString(Session["Provider"]));
            objUploadAttenData = new UploadAttenData(Convert.ToString(Session["Provider"]));
            objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));

            #region For Format As Per Client Given Example
            // Starting values only; each line overwrites code, date, flag and time before they are
            // checked.
            EmpCode = "0";
            // Office-work value 'N' is saved on every record of this layout; layouts 36, 38, 39
            // and 40 save 'W'.
            OfficeWork = "N";
            Date = string.Empty;
            Time = "0";
            remark = string.Empty;
            // The request details are read once per run and stamped on every saved record: the
            // client address, the host name Dns.Resolve returns for REMOTE_ADDR, and the current
            // employee as creator. A failed lookup throws into the catch, and the run ends before
            // any line is read.
            User_IP = Convert.ToString(Request.UserHostAddress);
            UserMacName = Convert.ToString(System.Net.Dns.Resolve(Request.ServerVariables["REMOTE_ADDR"]).HostName);
            CreateId = Convert.ToString(General.GetCurrentEmp());
            #endregion

            // The path joins the import folder and the stored name. The using block closes the
            // reader even when a line throws.
            using (StreamReader DLF = new StreamReader(General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value)))
            {
                // EndOfStream is tested before every ReadLine, so a last line without a newline is
                // still read.
                while (!DLF.EndOfStream)
                {
                    // This layout fetches the temperature object again for every line; the other
                    // layouts fetch it once before the loop.
                    objDailyAttendance.objAttenCaptureBodyTemp = objDailyAttendance.GetAttenCaptureBodyTemp();
                    totalRecords++;
                    // The running line count is copied into session after every line is read.
                    Session["totalRecords"] = totalRecords;
                    canProcess = true;

                    // Split on every comma, with no quoting, so a remark that contains a comma
                    // spills into the next field.
                    string[] csv = DLF.ReadLine().Split(',');

                    // Fewer than four fields is logged as an invalid row and not saved. An empty
                    // line splits into one field and lands here too.
                    if (csv.Length < 4)
                    {
                        errLog.Append("! Invalid row : ");
                        errLog.Append(totalRecords);
                        errLog.Append("<br/>");
                    }
                    else
                    {
                        myDate = new DateTime();

                        // Positional fields: code, date, flag, then time. Trimming means ' I ' is
                        // read as 'I'.
                        EmpCode = Convert.ToString(csv[0]).Trim();
                        Date = Convert.ToString(csv[1]).Trim();
                        Time = Convert.ToString(csv[3]).Trim();
                        InOutType = Convert.ToString(csv[2]).Trim();
                        // The remark is read only when the line reaches its index.
                        if (csv.Length > colBodyTempNo)
                        {
                            remark = Convert.ToString(csv[colBodyTempNo]).Trim();
                        }

                        // All four mandatory values must be non-blank after trimming. Each blank
                        // one adds its own phrase to one log line, for example 'Error at Line No.
                        // 7 Date can not be blank Time can not be blank'.
                        if (EmpCode == string.Empty || Date == string.Empty
                        || InOutType == string.Empty || Time == string.Empty)
                        {
                            canProcess = false;
                            errLog.Append("Error at Line No. ");
                            errLog.Append(totalRecords);
                            if (EmpCode == string.Empty)
                            {
                                errLog.Append(" Employee code can not be blank");
                            }
                            if (Date == string.Empty)
                            {
                                errLog.Append(" Date can not be blank");
                            }
                            if (InOutType == string.Empty)
                            {
                                errLog.Append(" Flag can not be blank");
                            }
                            if (Time == string.Empty)
                            {
                                errLog.Append(" Time can not be blank");
                            }
                            errLog.Append("<br/>");
                        }
                        else
                        {
                            // The temperature is taken from index 4 only when capture is on and
                            // the line has at least five fields.
                            if (Convert.ToString(hdnCaptureTemp.Value) == "Y")
                            {
                                if (csv.Length >= 5)
                                    BodyTemp = Convert.ToString(csv[4]).Trim();
                            }

                            // Text such as '98.6F' fails the pattern; the message is logged and
                            // nothing is saved for this line.
                            if (BodyTemp.Trim() != "" && !AllowDecValue.IsMatch(BodyTemp))
                            {
                                errLog.Append(" Invalid Body temperature. It should be Decimal/Number only (e.g 100.00).");

                            }
                            else
                            {
                                #region Verify Body Temp.
                                // The upper limit applies only when both the reading and the limit
                                // are above zero. With the '0' that Page_Load sets, no reading is
                                // rejected here. With a limit of 105, a reading of 106.5 logs the
                                // message and skips the line.
                                if (Convert.ToDouble(Conversion.Val(BodyTemp)) > 0 && Convert.ToDouble(Conversion.Val(hdnAllowMaxNo.Value)) > 0)
                                {
                                    if (Convert.ToDouble(Conversion.Val(BodyTemp)) > Convert.ToDouble(Conversion.Val(hdnAllowMaxNo.Value)))
                                    {
                                        errLog.Append(" Invalid Body temperature. Body temperature can not be greater than " + hdnAllowMaxNo.Value + ".");
                                        continue;
                                    }
                                }
                                #endregion

                                if (Convert.ToDouble(Conversion.Val(BodyTemp)) < 0)
                                {
                                    errLog.Append(" Invalid Body temperature. Body temperature can not be negative.");

                                }
                                else
                                {
                                    #region Verify decimal places in Body temp.
                                    // The integer part may have at most three digits. '100.25'
                                    // splits to '100' and passes; '1000.5' gives '1000' and the
                                    // line is skipped.
                                    if (Convert.ToDecimal(Conversion.Val(BodyTemp)) > 0 && BodyTemp.Length > 0)
                                    {
                                        string[] mItems = null;
                                        mItems = BodyTemp.Split('.');
                                        if (mItems != null)
                                        {
                                            if (mItems.Length > 0)
                                            {
                                                if (mItems[0].Length > 3)
                                                {
                                                    errLog.Append(" Invalid Body temperature. Body temperature allow three digits only.");
                                                    continue;
                                                }
                                            }
                                        }
                                    }
                                    #endregion

                                    // A remark over 255 characters, or one that
                                    // General.SpecialChars rejects, is logged and the line is not
                                    // saved.
                                    if (remark.Trim() != string.Empty && remark.Length > 255)
                                    {
                                        canProcess = false;
                                        errLog.Append(" Remark can not be greater than 255 characters.");
                                    }
                                    else if (remark != string.Empty && General.SpecialChars(remark) == false)
                                    {
                                        canProcess = false;
                                        errLog.Append(" Special Characters are not allowed.");
                                    }
                                    else
                                    {
                                        // Looks up the typed code together with the combined
                                        // filter. A result of 0 is treated as an unknown employee.
                                        // That employee's joining and resignation dates come back
                                        // through the ref fields.
                                        mEmpCode = objUploadAttenData.GetEmpCode(EmpCode, ref Do_Join, ref Do_Resign, csv_FilterCondition);

                                        // All four must hold: a known employee; a date in exact
                                        // dd/MM/yyyy ('30/09/2011' passes, '30/9/2011' fails); a
                                        // time that Information.IsDate accepts, such as '09:30';
                                        // and a flag of upper-case I, O or Z.
                                        if (mEmpCode != 0 && DateTime.TryParseExact(Date, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out myDate) &&
                                            Information.IsDate(Time) == true &&
                                            (InOutType == "I" || InOutType == "O" || InOutType == "Z"))
                                        {
                                            // A date before joining or after resignation is
                                            // rejected with its own message plus the line number.
                                            // Only this layout makes these two range checks.
                                            if (Do_Join > myDate)
                                            {
                                                canProcess = false;
                                                errLog.Append(" Attendance date should not be less then the joining date ");
                                                errLog.Append("Error at Line No. ");
                                                errLog.Append(totalRecords);
                                                errLog.Append("<br/>");
                                                continue;
                                            }
                                            else if (Do_Resign < myDate)
                                            {
                                                canProcess = false;
                                                errLog.Append(" Attendance date should not be greater than the resignation date. ");
                                                errLog.Append("Error at Line No. ");
                                                errLog.Append(totalRecords);
                                                errLog.Append("<br/>");
                                                continue;
                                            }

                                            objDailyAttendance.EmpCode = mEmpCode;
                                            objDailyAttendance.AttenDate = myDate;
                                            objDailyAttendance.InOutType = InOutType;
                                            // EntryTime drops the seconds, so '09:30:45' becomes
                                            // 09:30:00. Convert.ToDateTime on a bare time places
                                            // it on the current date.
                                            objDailyAttendance.EntryTime = Convert.ToDateTime(Time).AddSeconds(-Convert.ToDateTime(Time).Second);
                                            objDailyAttendance.OfficeWork = OfficeWork;
                                            objDailyAttendance.UserIPAddress = User_IP;
                                            objDailyAttendance.UserMacName = UserMacName;
                                            objDailyAttendance.LoginSysUser = CreateId;
                                            objDailyAttendance.BodyTemp = 0;
                                            // With capture on, the employee's details are attached
                                            // to the temperature object, and the reading is stored
                                            // rounded to two decimals; otherwise BodyTemp stays 0.
                                            if (Convert.ToString(hdnCaptureTemp.Value) == "Y")
                                            {
                                                objDailyAttendance.objAttenCaptureBodyTemp.objEmpInfoBO = objEmpInfo.GetEmployeeDetails(objDailyAttendance.EmpCode);
                                                // Conversion.Val reads the leading number and
                                                // rounding keeps two places: '100.256' is stored as
                                                // 100.26.
                                                objDailyAttendance.BodyTemp = Math.Round(Convert.ToDecimal(Conversion.Val(BodyTemp)), 2);
                                            }
                                            objDailyAttendance.Remark = Convert.ToString(remark);
                                        }
                                        else
                                        {
                                            canProcess = false;
                                            errLog.Append("Error at Line No. ");
                                            errLog.Append(totalRecords);
                                            if (mEmpCode == 0)
                                            {
                                                errLog.Append(" Invalid Employee Code");
                                            }
                                            // The checks are run again one by one, so that every
                                            // failing part is named on the same log line.
                                            if (!DateTime.TryParseExact(Date, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out myDate))
                                            {
                                                errLog.Append(" Invalid Date");
                                            }
                                            if (Information.IsDate(Time) == false)
                                            {
                                                errLog.Append(" Invalid Time");
                                            }
                                            if (InOutType != "I" && InOutType != "O" && InOutType != "Z")
                                            {
                                                errLog.Append(" Invalid Flag");
                                            }
                                            errLog.Append("<br/>");
                                            continue;
                                        }

                                        // Reached only when every check above passed; each such
                                        // line is saved once and counted once.
                                        if (canProcess)
                                        {
                                            objDailyAttendance.SaveAttendenceNew();
                                            savedRecords++;
                                        }
                                    }
                                }
                            }
                        }

                    }
                }
            }

            // Closing tag for the wrapper opened before the loop.
            errLog.Append("</div>");

            return errLog.ToString();

        }
        catch (Exception ex)
        {
            // Any exception ends the whole run. Records already saved stay saved, the log gathered
            // so far is dropped, and this fixed message is returned.
            return "Some error occured while processing data";
        }
    }

    #endregion

    #region 33 Bratavan
    /// <summary>
    /// Reads layout 33 the same way as layout 27, with three differences. The field order is
    /// serial, date, time, code; the date is ddMMyyyy; and every record gets the flag Z. The
    /// three-digit temperature check comes before the upper-limit check here, and there is no
    /// joining or resignation check.
    /// </summary>
    private string AttenFormatBratavan_33(ref int totalRecords, ref int savedRecords, string csv_FilterCondition)
    {
        try
        {
            bool canProcess = true;
            DateTime myDate = new DateTime();
            DateTime myDateTime = new DateTime();

            StringBuilder errLog = new StringBuilder();
            string InOut = string.Empty;
            string OfficeWork = string.Empty;
            string InOutType = string.Empty;
            string Date = string.Empty;
            string Time = string.Empty;
            string EmpCode = string.Empty;
            string User_IP = string.Empty;
            string UserMacName = string.Empty;
            string CreateId = string.Empty;
            string BodyTemp = string.Empty;
            string remark = string.Empty;
            int mEmpCode = 0;
            // Zero-based remark index. The fields are serial, date, time, code, then the
            // temperature when captured, so the remark is 5 with capture and 4 without.
            int colBodyTempNo = (hdnCaptureTemp.Value == "Y") ? 5 : 4;

            errLog.Append("<div class='errLog'>");

            objDailyAttendance = new DailyAttendance(Convert.ToString(Session["Provider"]));
            objUploadAttenData = new UploadAttenData(Convert.ToString(Session["Provider"]));
            objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));

            #region For Format As Per Client Given Example
            EmpCode = "0";
            OfficeWork = "N";
            Date = string.Empty;
            Time = "0";
            remark = string.Empty;
            User_IP = Convert.ToString(Request.UserHostAddress);
            UserMacName = Convert.ToString(System.Net.Dns.Resolve(Request.ServerVariables["REMOTE_ADDR"]).HostName);
            CreateId = Convert.ToString(General.GetCurrentEmp());
            #endregion


            // Fetched once for the whole run and reused for every line.
            objDailyAttendance.objAttenCaptureBodyTemp = objDailyAttendance.GetAttenCaptureBodyTemp();
            using (StreamReader DLF = new StreamReader(General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value)))
            {
                while (!DLF.EndOfStream)
                {
                    totalRecords++;
                    Session["totalRecords"] = totalRecords;
                    canProcess = true;

                    string[] csv = DLF.ReadLine().Split(',');

                    // Fewer than four comma-separated fields is logged as an invalid row.
                    if (csv.Length < 4)
                    {
                        errLog.Append("! Invalid row : ");
                        errLog.Append(totalRecords);
                        errLog.Append("<br/>");
                    }
                    else
                    {
                        myDate = new DateTime();

                        // The layout has no flag column, so Z is assigned here and the blank and
                        // invalid flag messages cannot occur.
                        InOutType = "Z";
                        // Index 0 holds the serial number and is skipped.
                        Date = Convert.ToString(csv[1]).Trim();
                        Time = Convert.ToString(csv[2]).Trim();
                        EmpCode = Convert.ToString(csv[3]).Trim();
                        if (csv.Length > colBodyTempNo)
                        {
                            remark = Convert.ToString(csv[colBodyTempNo]).Trim();
                        }

                        if (EmpCode == string.Empty || Date == string.Empty
                            || InOutType == string.Empty || Time == string.Empty)
                        {
                            canProcess = false;
                            errLog.Append("Error at Line No. ");
                            errLog.Append(totalRecords);
                            if (EmpCode == string.Empty)
                            {
                                errLog.Append(" Employee code can not be blank");
                            }
                            if (Date == string.Empty)
                            {
                                errLog.Append(" Date can not be blank");
                            }
                            if (InOutType == string.Empty)
                            {
                                errLog.Append(" Flag can not be blank");
                            }
                            if (Time == string.Empty)
                            {
                                errLog.Append(" Time can not be blank");
                            }
                            errLog.Append("<br/>");
                        }
                        else
                        {

                            // The temperature is read from index 4 when capture is on and the line
                            // has at least five fields.
                            if (Convert.ToString(hdnCaptureTemp.Value) == "Y")
                            {
                                if (csv.Length >= 5)
                                    BodyTemp = Convert.ToString(csv[4]).Trim();
                            }

                            #region Verify Body Temp.
                            // Non-numeric temperature is logged and the line is not saved.
                            if (BodyTemp.Trim() != "" && !AllowDecValue.IsMatch(BodyTemp))
                            {
                                errLog.Append(" Invalid Body temperature. It should be Decimal/Number only (e.g 100.00).");

                            }
                            #endregion
                            else
                            {
                                #region Verify Decimal places will be allowed upto 3 Digits in Body temp.
                                // The three-digit integer check runs first here, so '1000' is
                                // rejected for its length before any limit is applied.
                                if (Convert.ToDecimal(Conversion.Val(BodyTemp)) > 0 && BodyTemp.Length > 0)
                                {
                                    string[] mItems = null;
                                    mItems = BodyTemp.Split('.');
                                    if (mItems != null)
                                    {
                                        if (mItems.Length > 0)
                                        {
                                            if (mItems[0].Length > 3)
                                            {
                                                errLog.Append(" Invalid Body temperature. Body temperature allow three digits only.");
                                                continue;
                                            }
                                        }
                                    }
                                }
                                #endregion

                                // The limit applies only when both numbers are positive; the '0'
                                // set in Page_Load disables it.
                                if (Convert.ToDouble(Conversion.Val(BodyTemp)) > 0 && Convert.ToDouble(Conversion.Val(hdnAllowMaxNo.Value)) > 0)
                                {
                                    if (Convert.ToDouble(Conversion.Val(BodyTemp)) > Convert.ToDouble(Conversion.Val(hdnAllowMaxNo.Value)))
                                    {
                                        errLog.Append(" Invalid Body temperature. Body temperature can not be greater than " + hdnAllowMaxNo.Value + ".");
                                        continue;
                                    }
                                }

                                if (Convert.ToDouble(Conversion.Val(BodyTemp)) < 0)
                                {
                                    errLog.Append(" Invalid Body temperature. Body temperature can not be negative.");

                                }
                                else if (remark.Trim() != string.Empty && remark.Length > 255)
                                {
                                    canProcess = false;
                                    errLog.Append(" Remark can not be greater than 255 characters.");
                                }
                                else if (remark != string.Empty && General.SpecialChars(remark) == false)
                                {
                                    canProcess = false;
                                    errLog.Append(" Special Characters are not allowed.");
                                }
                                else
                                {
                                    // A result of 0 counts as an unknown employee in the check
                                    // below.
                                    mEmpCode = objUploadAttenData.GetEmpCode(EmpCode, ref Do_Join, ref Do_Resign, csv_FilterCondition);

                                    // The date must be exactly eight digits, ddMMyyyy: '30092011'
                                    // parses and '3092011' does not.
                                    if (mEmpCode != 0 && DateTime.TryParseExact(Date, "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out myDate) &&
                                        Information.IsDate(Time) == true &&
                                        (InOutType == "I" || InOutType == "O" || InOutType == "Z"))
                                    {
                                        objDailyAttendance.EmpCode = mEmpCode;
                                        objDailyAttendance.AttenDate = myDate;
                                        objDailyAttendance.InOutType = InOutType;
                                        // The seconds are dropped; the time sits on the current
                                        // date, as in layout 27.
                                        objDailyAttendance.EntryTime = Convert.ToDateTime(Time).AddSeconds(-Convert.ToDateTime(Time).Second);
                                        objDailyAttendance.OfficeWork = OfficeWork;
                                        objDailyAttendance.UserIPAddress = User_IP;
                                        objDailyAttendance.UserMacName = UserMacName;
                                        objDailyAttendance.LoginSysUser = CreateId;
                                        objDailyAttendance.BodyTemp = 0;
                                        if (Convert.ToString(hdnCaptureTemp.Value) == "Y")
                                        {
                                            // The employee's details and the rounded temperature
                                            // are set only when capture is on.
                                            objDailyAttendance.objAttenCaptureBodyTemp.objEmpInfoBO = objEmpInfo.GetEmployeeDetails(objDailyAttendance.EmpCode);
                                            objDailyAttendance.BodyTemp = Math.Round(Convert.ToDecimal(Conversion.Val(BodyTemp)), 2);
                                        }
                                        objDailyAttendance.Remark = Convert.ToString(remark);
                                    }
                                    else
                                    {
                                        canProcess = false;
                                        errLog.Append("Error at Line No. ");
                                        errLog.Append(totalRecords);
                                        if (mEmpCode == 0)
                                        {
                                            errLog.Append(" Invalid Employee Code");
                                        }
                                        if (!DateTime.TryParseExact(Date, "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out myDate))
                                        {
                                            errLog.Append(" Invalid Date");
                                        }
                                        if (Information.IsDate(Time) == false)
                                        {
                                            errLog.Append(" Invalid Time");
                                        }
                                        if (InOutType != "I" && InOutType != "O" && InOutType != "Z")
                                        {
                                            errLog.Append(" Invalid Flag");
                                        }
                                        errLog.Append("<br/>");
                                        continue;
                                    }

                                    if (canProcess)
                                    {
                                        objDailyAttendance.SaveAttendenceNew();
                                        savedRecords++;
                                    }
                                }
                            }
                        }

                    }
                }
            }

            errLog.Append("</div>");

            return errLog.ToString();

        }
        catch (Exception ex)
        {
            return "Some error occured while processing data";
        }
    }

    #endregion

    #region 34 Selvavo Format
    /// <summary>
    /// Reads the tab-separated layout 34 export. Lines whose status mentions granted access are
    /// skipped. The flag is the first letter of the location, the code is the part before the comma
    /// in the name field, and one 16-character field is split into date and time. After that the
    /// checks follow layout 27, without the joining and resignation comparison.
    /// </summary>
    private string AttenFormatNordavik_34(ref int totalRecords, ref int savedRecords, string csv_FilterCondition)
    {
        try
        {
            bool canProcess = true;
            DateTime myDate = new DateTime();
            DateTime myDateTime = new DateTime();

            StringBuilder errLog = new StringBuilder();
            string InOut = string.Empty;
            string OfficeWork = string.Empty;
            string InOutType = string.Empty;
            string Date = string.Empty;
            string Time = string.Empty;
            string EmpCode = string.Empty;
            string User_IP = string.Empty;
            string UserMacName = string.Empty;
            string CreateId = string.Empty;
            string BodyTemp = string.Empty;
            string remark = string.Empty;
            // Becomes false when the date-time field is present but not 16 characters long, which
            // changes the blank messages into a format message.
            bool IsValidDate = true;
            string[] mItems = null;
            int mEmpCode = 0;
            // Zero-based remark index. The fields are status, location, name, date-time, card,
            // then temperature when captured, so the remark is 6 with capture and 5 without.
            int colBodyTempNo = (hdnCaptureTemp.Value == "Y") ? 6 : 5;

            errLog.Append("<div class='errLog'>");

            objDailyAttendance = new DailyAttendance(Convert.ToString(Session["Provider"]));
            objUploadAttenData = new UploadAttenData(Convert.ToString(Session["Provider"]));
            objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));

            #region For Format As Per Client Given Example
            EmpCode = "0";
            OfficeWork = "N";
            Date = string.Empty;
            Time = "0";
            remark = string.Empty;
            User_IP = Convert.ToString(Request.UserHostAddress);
            UserMacName = Convert.ToString(System.Net.Dns.Resolve(Request.ServerVariables["REMOTE_ADDR"]).HostName);
            CreateId = Convert.ToString(General.GetCurrentEmp());
            #endregion


            objDailyAttendance.objAttenCaptureBodyTemp = objDailyAttendance.GetAttenCaptureBodyTemp();
            using (StreamReader DLF = new StreamReader(General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value)))
            {
                while (!DLF.EndOfStream)
                {
                    // Reset for every line, so one bad date-time does not mark the lines after it.
                    IsValidDate = true;
                    totalRecords++;
                    Session["totalRecords"] = totalRecords;
                    canProcess = true;

                    // Tab-separated, so commas inside a field such as 'code, name' stay in that
                    // field.
                    string[] csv = DLF.ReadLine().Split('\t');

                    // Fewer than four tab fields is logged as an invalid row.
                    if (csv.Length < 4)
                    {
                        errLog.Append("! Invalid row : ");
                        errLog.Append(totalRecords);
                        errLog.Append("<br/>");
                    }
                    else
                    {
                        // A status containing 'granted access' in any letter case skips the line
                        // with no log entry; it still counts toward the total.
                        if (Convert.ToString(csv[0]).Trim().ToLower().Contains("granted access"))
                        {
                            continue;
                        }

                        myDate = new DateTime();
                        // The code and the date-time share columns here: the date and time are
                        // both taken from index 3 and separated below.
                        InOutType = Convert.ToString(csv[1]).Trim();
                        EmpCode = Convert.ToString(csv[2]).Trim();
                        Date = Convert.ToString(csv[3]).Trim(); //dd/MM/yyyy hh:mm
                        Time = Convert.ToString(csv[3]).Trim();
                        if (InOutType.Length > 0)
                        {
                            // The flag is the upper-cased first letter of the location: 'in gate'
                            // gives 'I' and 'Out' gives 'O'. A location starting with anything
                            // else fails the flag check later.
                            InOutType = InOutType.Substring(0, 1).ToUpper().Trim();
                        }
                        if (EmpCode.Length > 0)
                        {
                            // The name field holds 'code, name'; only the trimmed text before the
                            // first comma is kept, so '1234, Name' gives '1234'.
                            mItems = EmpCode.Split(',');
                            EmpCode = string.Empty;
                            if (mItems != null)
                            {
                                if (mItems.Length > 0)
                                {
                                    EmpCode = mItems[0].Trim();
                                }
                            }
                        }
                        // The value must be exactly 16 characters: '30/09/2011 09:30' gives date
                        // '30/09/2011' and time '09:30'. Any other non-empty length sets
                        // IsValidDate to false and blanks both parts. The blank check then adds
                        // the format message once for the date and once for the time.
                        if (Date.Length == 16)
                        {
                            Time = Date.Substring(11).Trim();
                            Date = Date.Substring(0, 10).Trim();
                        }
                        else
                        {
                            if (Date.Length > 0)
                            {
                                IsValidDate = false;
                            }
                            Date = string.Empty;
                            Time = string.Empty;
                        }

                        // The remark is read only when the line reaches its index.
                        if (csv.Length > colBodyTempNo)
                        {
                            remark = Convert.ToString(csv[colBodyTempNo]).Trim();
                        }

                        if (EmpCode == string.Empty || Date == string.Empty
                        || InOutType == string.Empty || Time == string.Empty)
                        {
                            canProcess = false;
                            errLog.Append("Error at Line No. ");
                            errLog.Append(totalRecords);
                            if (EmpCode == string.Empty)
                            {
                                errLog.Append(" Employee code can not be blank");
                            }
                            // A malformed date-time reports a format message rather than a
                            // blank-field message.
                            if (Date == string.Empty || !IsValidDate)
                            {
                                if (!IsValidDate)
                                {
                                    errLog.Append(" In valid Date Time format");
                                }
                                else
                                {
                                    errLog.Append(" Date can not be blank");
                                }
                            }
                            if (InOutType == string.Empty)
                            {
                                errLog.Append(" Flag can not be blank");
                            }
                            if (Time == string.Empty || !IsValidDate)
                            {
                                if (!IsValidDate)
                                {
                                    errLog.Append(" In valid Date Time format");
                                }
                                else
                                {
                                    errLog.Append(" Time can not be blank");
                                }
                            }
                            errLog.Append("<br/>");
                        }
                        else
                        {
                            // The temperature is read from index 5 when capture is on and the line
                            // has at least six fields.
                            if (Convert.ToString(hdnCaptureTemp.Value) == "Y")
                            {
                                if (csv.Length >= 6)
                                    BodyTemp = Convert.ToString(csv[5]).Trim();
                            }

                            if (BodyTemp != "" && !AllowDecValue.IsMatch(BodyTemp))
                            {
                                errLog.Append(" Invalid Body temperature. It should be Decimal/Number only (i.e 100.00).");

                            }
                            else
                            {
                                #region Verify Body Temp.
                                // The negative check here is an else branch of the limit check.
                                // The three-digit check follows both.
                                if (Convert.ToDouble(Conversion.Val(BodyTemp)) > 0 && Convert.ToDouble(Conversion.Val(hdnAllowMaxNo.Value)) > 0)
                                {
                                    if (Convert.ToDouble(Conversion.Val(BodyTemp)) > Convert.ToDouble(Conversion.Val(hdnAllowMaxNo.Value)))
                                    {
                                        errLog.Append(" Invalid Body temperature. Body temperature can not be greater than " + hdnAllowMaxNo.Value + ".");
                                        continue;
                                    }
                                }
                                else if (Convert.ToDouble(Conversion.Val(BodyTemp)) < 0)
                                {
                                    errLog.Append(" Invalid Body temperature. Body temperature can not be negative..");
                                    continue;
                                }
                                #endregion

                                #region Verify Decimal places will be allowed upto 3 Digits in Body temp.
                                // The integer part is limited to three digits: '1000.0' is
                                // rejected.
                                if (Convert.ToDecimal(Conversion.Val(BodyTemp)) > 0 && BodyTemp.Length > 0)
                                {
                                    mItems = null;
                                    mItems = BodyTemp.Split('.');
                                    if (mItems != null)
                                    {
                                        if (mItems.Length > 0)
                                        {
                                            if (mItems[0].Length > 3)
                                            {
                                                errLog.Append(" Invalid Body temperature. Body temperature allow three digits only.");
                                                continue;
                                            }
                                        }
                                    }
                                }
                                #endregion

                                if (remark.Trim() != string.Empty && remark.Length > 255)
                                {
                                    canProcess = false;
                                    errLog.Append(" Remark can not be greater than 255 characters.");
                                }
                                else if (remark != string.Empty && General.SpecialChars(remark) == false)
                                {
                                    canProcess = false;
                                    errLog.Append(" Special Characters are not allowed.");
                                }
                                else
                                {
                                    mEmpCode = objUploadAttenData.GetEmpCode(EmpCode, ref Do_Join, ref Do_Resign, csv_FilterCondition);

                                    // The date must be exact dd/MM/yyyy. The time came from the
                                    // same field, for example '09:30'.
                                    if (mEmpCode != 0 && DateTime.TryParseExact(Date, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out myDate) &&
                                        Information.IsDate(Time) == true &&
                                        (InOutType == "I" || InOutType == "O" || InOutType == "Z"))
                                    {
                                        objDailyAttendance.EmpCode = mEmpCode;
                                        objDailyAttendance.AttenDate = myDate;
                                        objDailyAttendance.InOutType = InOutType;
                                        // The seconds are dropped and the time sits on the current
                                        // date.
                                        objDailyAttendance.EntryTime = Convert.ToDateTime(Time).AddSeconds(-Convert.ToDateTime(Time).Second);
                                        objDailyAttendance.OfficeWork = OfficeWork;
                                        objDailyAttendance.UserIPAddress = User_IP;
                                        objDailyAttendance.UserMacName = UserMacName;
                                        objDailyAttendance.LoginSysUser = CreateId;
                                        objDailyAttendance.BodyTemp = 0;
                                        if (Convert.ToString(hdnCaptureTemp.Value) == "Y")
                                        {
                                            objDailyAttendance.objAttenCaptureBodyTemp.objEmpInfoBO = objEmpInfo.GetEmployeeDetails(objDailyAttendance.EmpCode);
                                            objDailyAttendance.BodyTemp = Math.Round(Convert.ToDecimal(Conversion.Val(BodyTemp)), 2);
                                        }
                                        objDailyAttendance.Remark = Convert.ToString(remark);
                                    }
                                    else
                                    {
                                        canProcess = false;
                                        errLog.Append("Error at Line No. ");
                                        errLog.Append(totalRecords);
                                        if (mEmpCode == 0)
                                        {
                                            errLog.Append(" Invalid Employee Code");
                                        }
                                        if (!DateTime.TryParseExact(Date, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out myDate))
                                        {
                                            errLog.Append(" Invalid Date");
                                        }
                                        if (Information.IsDate(Time) == false)
                                        {
                                            errLog.Append(" Invalid Time");
                                        }
                                        if (InOutType != "I" && InOutType != "O" && InOutType != "Z")
                                        {
                                            errLog.Append(" Invalid Flag");
                                        }
                                        errLog.Append("<br/>");
                                        continue;
                                    }
                                    if (canProcess)
                                    {
                                        objDailyAttendance.SaveAttendenceNew();
                                        savedRecords++;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            errLog.Append("</div>");

            return errLog.ToString();

        }
        catch (Exception ex)
        {
            return "Some error occured while processing data";
        }
    }

    #endregion

    #region 35 VALRALIN Format
    private string AttenFormatVALRALIN_35(ref int totalRecords, ref int savedRecords, string csv_FilterCondition)
    {
        try
        {
            bool canProcess = true;
            DateTime myDate = new DateTime();
            DateTime myDateTime = new DateTime();

            StringBuilder errLog = new StringBuilder();
            string OfficeWork = string.Empty;
            string InOutType = string.Empty;
            string Date = string.Empty;
            string Time = string.Empty;
            string EmpCode = string.Empty;
            string User_IP = string.Empty;
            string UserMacName = string.Empty;
            string CreateId = string.Empty;
            string BodyTemp = string.Empty;
            string remark = string.Empty;
            int mEmpCode = 0;
            // Zero-based remark slot: 5 with capture and 4 without, which is the last slot of the
            // array built for each line.
            int colBodyTempNo = (hdnCaptureTemp.Value == "Y") ? 5 : 4;

            errLog.Append("<div class='errLog'>");

            objDailyAttendance = new DailyAttendance(Convert.ToString(Session["Provider"]));
            objUploadAttenData = new UploadAttenData(Convert.ToString(Session["Provider"]));
            objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));

            #region For Format As Per Client Given Example
            OfficeWork = "N";
            Date = string.Empty;
            Time = "0";
            remark = string.Empty;
            User_IP = Convert.ToString(Request.UserHostAddress);
            UserMacName = Convert.ToString(System.Net.Dns.Resolve(Request.ServerVariables["REMOTE_ADDR"]).HostName);
            CreateId = Convert.ToString(General.GetCurrentEmp());
            #endregion


            objDailyAttendance.objAttenCaptureBodyTemp = objDailyAttendance.GetAttenCaptureBodyTemp();
            using (StreamReader DLF = new StreamReader(General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value)))
            {
                while (!DLF.EndOfStream)
                {
                    totalRecords++;
                    Session["totalRecords"] = totalRecords;
                    canProcess = true;

                    // Each line is kept whole, because its fields are cut out by position below.
                    string record = DLF.ReadLine();

                    string[] csv = null;
                    // Six slots with temperature capture and five without; slots not filled stay
                    // null, and the ?? "" below turns them into blanks.
                    if (hdnCaptureTemp.Value == "Y")
                    {
                        csv = new string[6];
                    }
                    else
                    {
                        csv = new string[5];
                    }
                    // Lines longer than 30 characters are cut into time (offset 4, length 6), date
                    // (10, 8), card (18, 8) and machine code (26, 5). The four-character interface
                    // code at offset 0 is not read. Lines of 30 characters or fewer leave every
                    // slot null and fail the blank checks.
                    if (record.Length > 30)
                    {
                        csv[0] = record.Substring(4, 6);
                        csv[1] = record.Substring(10, 8); //date 
                        csv[2] = record.Substring(18, 8);
                        csv[3] = record.Substring(26, 5); //machine code 
                    }

                    // Anything past offset 31 is extra data. With capture on, the six characters
                    // from 31 are the temperature and the rest is the remark; otherwise everything
                    // from 31 is the remark.
                    if (record.Length > 31)
                    {
                        if (Convert.ToString(hdnCaptureTemp.Value) == "Y")
                        {
                            csv[4] = record.Substring(31, 6);
                            csv[colBodyTempNo] = record.Substring(37, record.Length - 37);
                        }
                        else
                        {
                            csv[colBodyTempNo] = record.Substring(31, record.Length - 31);
                        }
                    }
                    if (csv.Length < 4)
                    {
                        errLog.Append("! Invalid row : ");
                        errLog.Append(totalRecords);
                        errLog.Append("<br/>");
                    }
                    else
                    {
                        myDate = new DateTime();

                        // Slot 0 holds the time. It is taken first because the date and code
                        // follow it in the line.
                        Time = Convert.ToString(csv[0] ?? "").Trim();
                        if (Time.Length == 6)
                        {
                            // Six digits gain colons after the hours and minutes: '065542' becomes
                            // '06:55:42'. A time of any other length is left as it is for IsDate
                            // to judge.
                            Time = Time.Insert(2, ":");
                            Time = Time.Insert(5, ":");
                        }
                        Date = Convert.ToString(csv[1] ?? "").Trim();
                        EmpCode = Convert.ToString(csv[2] ?? "").Trim();
                        if (Convert.ToString(csv[3] ?? "").Trim() == "CMS81")
                        {
                            InOutType = "I";
                        }
                        else if (Convert.ToString(csv[3] ?? "").Trim() == "CMS82")
                        {
                            InOutType = "O";
                        }
                        // The array always has the remark slot, so this test always passes; a null
                        // slot becomes an empty remark.
                        if (csv.Length > colBodyTempNo)
                        {
                            remark = Convert.ToString(csv[colBodyTempNo] ?? "").Trim();
                        }

                        if (EmpCode == string.Empty || Date == string.Empty
                            || InOutType == string.Empty || Time == string.Empty)
                        {
                            canProcess = false;
                            errLog.Append("Error at Line No. ");
                            errLog.Append(totalRecords);
                            if (EmpCode == string.Empty)
                            {
                                errLog.Append(" Employee code can not be blank");
                            }
                            if (Date == string.Empty)
                            {
                                errLog.Append(" Date can not be blank");
                            }
                            if (InOutType == string.Empty)
                            {
                                errLog.Append(" Flag can not be blank");
                            }
                            if (Time == string.Empty)
                            {
                                errLog.Append(" Time can not be blank");
                            }
                            errLog.Append("<br/>");
                        }
                        else
                        {
                            if (Convert.ToString(hdnCaptureTemp.Value) == "Y")
                            {
                                // The temperature slot holds the six characters cut at offset 31,
                                // trimmed.
                                if (csv.Length >= 5)
                                    BodyTemp = Convert.ToString(csv[4] ?? "").Trim();
                            }
                            if (BodyTemp != "" && !AllowDecValue.IsMatch(BodyTemp))
                            {
                                errLog.Append(" Invalid Body temperature. It should be Decimal/Number only (i.e 100.00).");

                            }
                            else
                            {
                                #region Verify Body Temp.
                                if (Convert.ToDouble(Conversion.Val(BodyTemp)) > 0 && Convert.ToDouble(Conversion.Val(hdnAllowMaxNo.Value)) > 0)
                                {
                                    if (Convert.ToDouble(Conversion.Val(BodyTemp)) > Convert.ToDouble(Conversion.Val(hdnAllowMaxNo.Value)))
                                    {
                                        errLog.Append(" Invalid Body temperature. Body temperature can not be greater than " + hdnAllowMaxNo.Value + ".");
                                        continue;
                                    }
                                }
                                else if (Convert.ToDouble(Conversion.Val(BodyTemp)) < 0)
                                {
                                    errLog.Append(" Invalid Body temperature. Body temperature can not be negative.");
                                    continue;
                                }
                                #endregion

                                #region Verify Decimal places will be allowed upto 3 Digits in Body temp.
                                if (Convert.ToDecimal(Conversion.Val(BodyTemp)) > 0 && BodyTemp.Length > 0)
                                {
                                    string[] mItems = null;
                                    mItems = BodyTemp.Split('.');
                                    if (mItems != null)
                                    {
                                        if (mItems.Length > 0)
                                        {
                                            if (mItems[0].Length > 3)
                                            {
                                                errLog.Append(" Invalid Body temperature. Body temperature allow three digits only.");
                                                continue;
                                            }
                                        }
                                    }
                                }
                                #endregion

                                if (remark.Trim() != string.Empty && remark.Length > 255)
                                {
                                    canProcess = false;
                                    errLog.Append(" Remark can not be greater than 255 characters.");
                                }
                                else if (remark != string.Empty && General.SpecialChars(remark) == false)
                                {
                                    canProcess = false;
                                    errLog.Append(" Special Characters are not allowed.");
                                }
                                else
                                {
                                    mEmpCode = objUploadAttenData.GetEmpCode(EmpCode, ref Do_Join, ref Do_Resign, csv_FilterCondition);

                                    // The date is the eight-digit ddMMyyyy slice: '30092011'
                                    // parses as 30 September 2011.
                                    if (mEmpCode != 0 && DateTime.TryParseExact(Date, "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out myDate) &&
                                        Information.IsDate(Time) == true &&
                                        (InOutType == "I" || InOutType == "O" || InOutType == "Z"))
                                    {
                                        objDailyAttendance.EmpCode = mEmpCode;
                                        objDailyAttendance.AttenDate = myDate;
                                        objDailyAttendance.InOutType = InOutType;
                                        // The seconds from the hhmmss time are dropped: 06:55:42
                                        // is stored as 06:55 on the current date.
                                        objDailyAttendance.EntryTime = Convert.ToDateTime(Time).AddSeconds(-Convert.ToDateTime(Time).Second);
                                        objDailyAttendance.OfficeWork = OfficeWork;
                                        objDailyAttendance.UserIPAddress = User_IP;
                                        objDailyAttendance.UserMacName = UserMacName;
                                        objDailyAttendance.LoginSysUser = CreateId;
                                        objDailyAttendance.BodyTemp = 0;
                                        if (Convert.ToString(hdnCaptureTemp.Value) == "Y")
                                        {
                                            objDailyAttendance.objAttenCaptureBodyTemp.objEmpInfoBO = objEmpInfo.GetEmployeeDetails(objDailyAttendance.EmpCode);
                                            objDailyAttendance.BodyTemp = Math.Round(Convert.ToDecimal(Conversion.Val(BodyTemp)), 2);
                                        }
                                        objDailyAttendance.Remark = Convert.ToString(remark);
                                    }
                                    else
                                    {
                                        canProcess = false;
                                        errLog.Append("Error at Line No. ");
                                        errLog.Append(totalRecords);
                                        if (mEmpCode == 0)
                                        {
                                            errLog.Append(" Invalid Employee Code");
                                        }
                                        if (!DateTime.TryParseExact(Date, "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out myDate))
                                        {
                                            errLog.Append(" Invalid Date");
                                        }
                                        if (Information.IsDate(Time) == false)
                                        {
                                            errLog.Append(" Invalid Time");
                                        }
                                        if (InOutType != "I" && InOutType != "O" && InOutType != "Z")
                                        {
                                            errLog.Append(" Invalid Flag");
                                        }
                                        errLog.Append("<br/>");
                                        continue;
                                    }
                                    if (canProcess)
                                    {
                                        objDailyAttendance.SaveAttendenceNew();
                                        savedRecords++;
                                    }
                                }
                            }
                        }

                    }
                }
            }

            errLog.Append("</div>");

            return errLog.ToString();

        }
        catch (Exception ex)
        {
            return "Some error occured while processing data";
        }
    }

    #endregion
 
    #region 37 ObrezaBank
    /// <summary>
    /// Reads layout 37's comma-separated export. Only the code at index 2 and the 16-character
    /// date-time at index 3 are used, plus an optional temperature and remark after the nine listed
    /// columns. Every record gets the flag Z. The checks then follow layout 34.
    /// </summary>
    private string AttenFormatObrezaBank_37(ref int totalRecords, ref int savedRecords, string csv_FilterCondition)
    {
        try
        {
            bool canProcess = true;
            DateTime myDate = new DateTime();
            DateTime myDateTime = new DateTime();

            StringBuilder errLog = new StringBuilder();
            string OfficeWork = string.Empty;
            string InOutType = string.Empty;
            string Date = string.Empty;
            string Time = string.Empty;
            string IgnoreField = string.Empty;
            string EmpCode = string.Empty;
            string User_IP = string.Empty;
            string UserMacName = string.Empty;
            string CreateId = string.Empty;
            string BodyTemp = string.Empty;
            string remark = string.Empty;
            bool IsValidDate = true;

            int mEmpCode = 0;
            // Zero-based remark index: nine listed columns come first, then the temperature when
            // captured, so the remark is 10 with capture and 9 without.
            int colBodyTempNo = (hdnCaptureTemp.Value == "Y") ? 10 : 9;

            errLog.Append("<div class='errLog'>");

            objDailyAttendance = new DailyAttendance(Convert.ToString(Session["Provider"]));
            objUploadAttenData = new UploadAttenData(Convert.ToString(Session["Provider"]));
            objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
            #region For Format As Per Client Given Example
            EmpCode = "0";
            OfficeWork = "N";
            Date = string.Empty;
            Time = "0";
            remark = string.Empty;
            User_IP = Convert.ToString(Request.UserHostAddress);
            UserMacName = Convert.ToString(System.Net.Dns.Resolve(Request.ServerVariables["REMOTE_ADDR"]).HostName);
            CreateId = Convert.ToString(General.GetCurrentEmp());
            #endregion


            objDailyAttendance.objAttenCaptureBodyTemp = objDailyAttendance.GetAttenCaptureBodyTemp();
            using (StreamReader DLF = new StreamReader(General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value)))
            {
                while (!DLF.EndOfStream)
                {
                    IsValidDate = true;
                    totalRecords++;
                    Session["totalRecords"] = totalRecords;
                    canProcess = true;

                    // Split on commas; the date-time field must therefore contain no comma.
                    string[] csv = DLF.ReadLine().Split(',');

                    if (csv.Length < 4)
                    {
                        errLog.Append("! Invalid row : ");
                        errLog.Append(totalRecords);
                        errLog.Append("<br/>");
                    }
                    else
                    {
                        myDate = new DateTime();

                        // There is no flag column, so every record is saved as Z.
                        InOutType = "Z";
                        // Department and name, at indexes 0 and 1, are skipped.
                        EmpCode = Convert.ToString(csv[2]).Trim();
                        Date = Convert.ToString(csv[3]).Trim();
                        Time = Convert.ToString(csv[3]).Trim();
                        // As in layout 34, '30/09/2011 09:30' splits into '30/09/2011' and
                        // '09:30'. Any other non-empty length is reported as an invalid date-time
                        // format.
                        if (Date.Length == 16)
                        {
                            Time = Date.Substring(11).Trim();
                            Date = Date.Substring(0, 10).Trim();
                        }
                        else
                        {
                            if (Date.Length > 0)
                            {
                                IsValidDate = false;
                            }
                            Date = string.Empty;
                            Time = string.Empty;
                        }

                        // The remark is read only when the line reaches its index.
                        if (csv.Length > colBodyTempNo)
                        {
                            remark = Convert.ToString(csv[colBodyTempNo]).Trim();
                        }

                        if (EmpCode == string.Empty || Date == string.Empty
                        || InOutType == string.Empty || Time == string.Empty)
                        {
                            canProcess = false;
                            errLog.Append("Error at Line No. ");
                            errLog.Append(totalRecords);
                            if (EmpCode == string.Empty)
                            {
                                errLog.Append(" Employee code can not be blank");
                            }
                            if (Date == string.Empty || !IsValidDate)
                            {
                                if (!IsValidDate)
                                {
                                    errLog.Append(" In valid Date Time Format");
                                }
                                else
                                {
                                    errLog.Append(" Date can not be blank");
                                }
                            }
                            if (InOutType == string.Empty)
                            {
                                errLog.Append(" Flag can not be blank");
                            }
                            if (Time == string.Empty || !IsValidDate)
                            {
                                if (!IsValidDate)
                                {
                                    errLog.Append(" In valid Date Time Format");
                                }
                                else
                                {
                                    errLog.Append(" Time can not be blank");
                                }
                            }
                            errLog.Append("<br/>");
                        }
                        else
                        {
                            if (Convert.ToString(hdnCaptureTemp.Value) == "Y")
                            {
                                // The temperature is read from index 9 when capture is on and the
                                // line has at least ten fields.
                                if (csv.Length >= 10)
                                    BodyTemp = Convert.ToString(csv[9]).Trim();
                            }

                            if (BodyTemp != "" && !AllowDecValue.IsMatch(BodyTemp))
                            {
                                errLog.Append(" Invalid Body temperature. It should be Decimal/Number only (i.e 100.00).");

                            }
                            else
                            {
                                #region Verify Body Temp.
                                if (Convert.ToDouble(Conversion.Val(BodyTemp)) > 0 && Convert.ToDouble(Conversion.Val(hdnAllowMaxNo.Value)) > 0)
                                {
                                    if (Convert.ToDouble(Conversion.Val(BodyTemp)) > Convert.ToDouble(Conversion.Val(hdnAllowMaxNo.Value)))
                                    {
                                        errLog.Append(" Invalid Body temperature. Body temperature can not be greater than " + hdnAllowMaxNo.Value + ".");
                                        continue;
                                    }
                                }
                                else if (Convert.ToDouble(Conversion.Val(BodyTemp)) < 0)
                                {
                                    errLog.Append(" Invalid Body temperature. Body temperature can not be negative.");
                                    continue;
                                }
                                #endregion

                                #region Verify Decimal places will be allowed upto 3 Digits in Body temp.
                                if (Convert.ToDecimal(Conversion.Val(BodyTemp)) > 0 && BodyTemp.Length > 0)
                                {
                                    string[] mItems = null;
                                    mItems = BodyTemp.Split('.');
                                    if (mItems != null)
                                    {
                                        if (mItems.Length > 0)
                                        {
                                            if (mItems[0].Length > 3)
                                            {
                                                errLog.Append(" Invalid Body temperature. Body temperature allow three digits only.");
                                                continue;
                                            }
                                        }
                                    }
                                }
                                #endregion

                                if (remark.Trim() != string.Empty && remark.Length > 255)
                                {
                                    canProcess = false;
                                    errLog.Append(" Remark can not be greater than 255 characters.");
                                }
                                else if (remark != string.Empty && General.SpecialChars(remark) == false)
                                {
                                    canProcess = false;
                                    errLog.Append(" Special Characters are not allowed.");
                                }
                                else
                                {
                                    mEmpCode = objUploadAttenData.GetEmpCode(EmpCode, ref Do_Join, ref Do_Resign, csv_FilterCondition);

                                    // The date must be exact dd/MM/yyyy, and the flag check always
                                    // passes because the flag is fixed at Z.
                                    if (mEmpCode != 0 && DateTime.TryParseExact(Date, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out myDate) &&
                                        Information.IsDate(Time) == true &&
                                        (InOutType == "I" || InOutType == "O" || InOutType == "Z"))
                                    {
                                        objDailyAttendance.EmpCode = mEmpCode;
                                        objDailyAttendance.AttenDate = myDate;
                                        objDailyAttendance.InOutType = InOutType;
                                        // The seconds are dropped from the time, which sits on the
                                        // current date.
                                        objDailyAttendance.EntryTime = Convert.ToDateTime(Time).AddSeconds(-Convert.ToDateTime(Time).Second);
                                        objDailyAttendance.OfficeWork = OfficeWork;
                                        objDailyAttendance.UserIPAddress = User_IP;
                                        objDailyAttendance.UserMacName = UserMacName;
                                        objDailyAttendance.LoginSysUser = CreateId;
                                        objDailyAttendance.BodyTemp = 0;
                                        if (Convert.ToString(hdnCaptureTemp.Value) == "Y")
                                        {
                                            objDailyAttendance.objAttenCaptureBodyTemp.objEmpInfoBO = objEmpInfo.GetEmployeeDetails(objDailyAttendance.EmpCode);
                                            objDailyAttendance.BodyTemp = Math.Round(Convert.ToDecimal(Conversion.Val(BodyTemp)), 2);
                                        }
                                        objDailyAttendance.Remark = Convert.ToString(remark);
                                    }
                                    else
                                    {
                                        canProcess = false;
                                        errLog.Append("Error at Line No. ");
                                        errLog.Append(totalRecords);
                                        if (mEmpCode == 0)
                                        {
                                            errLog.Append(" Invalid Employee Code");
                                        }
                                        if (!DateTime.TryParseExact(Date, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out myDate))
                                        {
                                            errLog.Append(" Invalid Date");
                                        }
                                        if (Information.IsDate(Time) == false)
                                        {
                                            errLog.Append(" Invalid Time");
                                        }
                                        if (InOutType != "I" && InOutType != "O" && InOutType != "Z")
                                        {
                                            errLog.Append(" Invalid Flag");
                                        }
                                        errLog.Append("<br/>");
                                        continue;
                                    }
                                    if (canProcess)
                                    {
                                        objDailyAttendance.SaveAttendenceNew();
                                        savedRecords++;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            errLog.Append("</div>");

            return errLog.ToString();

        }
        catch (Exception ex)
        {
            return "Some error occured while processing data";
        }
    }

    #endregion

    #region 36 Default Format
    private string AttenFormatDefault_36OLD(ref int totalRecords, ref int savedRecords, string csv_FilterCondition)
    {
        try
        {
            bool canProcess = true;
            DateTime myDate = new DateTime();
            DateTime myDateTime = new DateTime();

            StringBuilder errLog = new StringBuilder();
            string InOut = string.Empty;
            string OfficeWork = string.Empty;
            string InOutType = string.Empty;
            string Date = string.Empty;
            string Time = string.Empty;
            string EmpCode = string.Empty;
            string User_IP = string.Empty;
            string UserMacName = string.Empty;
            string CreateId = string.Empty;
            string remark = string.Empty;
            int mEmpCode = 0;

            errLog.Append("<div class='errLog'>");

            objDailyAttendance = new DailyAttendance(Convert.ToString(Session["Provider"]));
            objUploadAttenData = new UploadAttenData(Convert.ToString(Session["Provider"]));

            #region For Format As Per Client Given Example
            EmpCode = "0";
            OfficeWork = "W";
            Date = string.Empty;
            Time = "0";
            remark = string.Empty;
            User_IP = Convert.ToString(Request.UserHostAddress);
            UserMacName = Convert.ToString(System.Net.Dns.Resolve(Request.ServerVariables["REMOTE_ADDR"]).HostName);
            CreateId = Convert.ToString(General.GetCurrentEmp());
            #endregion


            using (StreamReader DLF = new StreamReader(General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value)))
            {
                while (!DLF.EndOfStream)
                {
                    totalRecords++;
                    Session["totalRecords"] = totalRecords;
                    canProcess = true;

                    var lineStr = DLF.ReadLine().Split('\t');

                    if (lineStr.Length < 4)
                    {
                        errLog.Append("! Invalid row : ");
                        errLog.Append(totalRecords);
                        errLog.Append("<br/>");
                    }
                    else
                    {
                        myDate = new DateTime();

                        EmpCode = Convert.ToString(lineStr[0]).Trim();
                        Date = Convert.ToString(lineStr[1]).Trim();
                        InOutType = Convert.ToString(lineStr[2]).Trim();
                        Time = Convert.ToString(lineStr[3]).Trim();

                        if (EmpCode == string.Empty || Date == string.Empty
                        || InOutType == string.Empty || Time == string.Empty)
                        {
                            canProcess = false;
                            errLog.Append("Error at Line No. ");
                            errLog.Append(totalRecords);
                            if (EmpCode == string.Empty)
                            {
                                errLog.Append(" Employee code can not be blank");
                            }
                            if (Date == string.Empty)
                            {
                                errLog.Append(" Date can not be blank");
                            }
                            if (InOutType == string.Empty)
                            {
                                errLog.Append(" Flag can not be blank");
                            }
                            if (Time == string.Empty)
                            {
                                errLog.Append(" Time can not be blank");
                            }
                            errLog.Append("<br/>");
                        }
                        else
                        {
                            mEmpCode = objUploadAttenData.GetEmpCode(EmpCode, ref Do_Join, ref Do_Resign, csv_FilterCondition);

                            if (mEmpCode != 0 && DateTime.TryParseExact(Date, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out myDate) &&
                                Information.IsDate(Time) == true &&
                                (InOutType == "I" || InOutType == "O" || InOutType == "Z"))
                            {
                                objDailyAttendance.EmpCode = mEmpCode;
                                objDailyAttendance.AttenDate = myDate;
                                objDailyAttendance.InOutType = InOutType;
                                objDailyAttendance.EntryTime = Convert.ToDateTime(Time).AddSeconds(-Convert.ToDateTime(Time).Second);
                                objDailyAttendance.OfficeWork = OfficeWork;
                                objDailyAttendance.UserIPAddress = User_IP;
                                objDailyAttendance.UserMacName = UserMacName;
                                objDailyAttendance.LoginSysUser = CreateId;
                            }
                            else
                            {
                                canProcess = false;
                                errLog.Append("Error at Line No. ");
                                errLog.Append(totalRecords);
                                if (mEmpCode == 0)
                                {
                                    errLog.Append(" Invalid Employee Code");
                                }
                                if (!DateTime.TryParseExact(Date, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out myDate))
                                {
                                    errLog.Append(" Invalid Date");
                                }
                                if (Information.IsDate(Time) == false)
                                {
                                    errLog.Append(" Invalid Time");
                                }
                                if (InOutType != "I" && InOutType != "O" && InOutType != "Z")
                                {
                                    errLog.Append(" Invalid Flag");
                                }
                                errLog.Append("<br/>");
                                continue;
                            }

                            if (canProcess)
                            {
                                objDailyAttendance.SaveAttendenceNew();
                                savedRecords++;
                            }
                        }

                    }
                }
            }

            errLog.Append("</div>");

            return errLog.ToString();

        }
        catch (Exception ex)
        {
            return "Some error occured while processing data";
        }
    }
    #endregion

    #region 36 New Default Format
    /// <summary>
    /// Reads layout 36's tab-separated file, where one 'yyyy-MM-dd HH:mm:ss' field gives both the
    /// attendance date and the entry time. There is no separate time field and no time or flag
    /// validation. Every record is saved with flag Z and office-work 'W'.
    /// </summary>
    private string AttenFormatDefault_36(ref int totalRecords, ref int savedRecords, string csv_FilterCondition)
    {
        try
        {
            bool canProcess = true;
            DateTime myDate = new DateTime();
            DateTime myDateTime = new DateTime();

            StringBuilder errLog = new StringBuilder();
            string InOut = string.Empty;
            string OfficeWork = string.Empty;
            string InOutType = string.Empty;
            string Date = string.Empty;
            string Time = string.Empty;
            string EmpCode = string.Empty;
            string User_IP = string.Empty;
            string UserMacName = string.Empty;
            string CreateId = string.Empty;
            string BodyTemp = string.Empty;
            string remark = string.Empty;
            int mEmpCode = 0;
            // Zero-based remark index. The fields are code, date-time, a flag column, then the
            // temperature when captured, so the remark is 4 with capture and 3 without.
            int colBodyTempNo = (hdnCaptureTemp.Value == "Y") ? 4 : 3;

            errLog.Append("<div class='errLog'>");

            objDailyAttendance = new DailyAttendance(Convert.ToString(Session["Provider"]));
            objUploadAttenData = new UploadAttenData(Convert.ToString(Session["Provider"]));
            objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));

            #region For Format As Per Client Given Example
            EmpCode = "0";
            // Every record of this layout is saved with office-work 'W'.
            OfficeWork = "W";
            Date = string.Empty;
            Time = "0";
            remark = string.Empty;
            User_IP = Convert.ToString(Request.UserHostAddress);
            UserMacName = Convert.ToString(System.Net.Dns.Resolve(Request.ServerVariables["REMOTE_ADDR"]).HostName);
            CreateId = Convert.ToString(General.GetCurrentEmp());
            #endregion

            objDailyAttendance.objAttenCaptureBodyTemp = objDailyAttendance.GetAttenCaptureBodyTemp();
            using (StreamReader DLF = new StreamReader(General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value)))
            {
                while (!DLF.EndOfStream)
                {
                    totalRecords++;
                    Session["totalRecords"] = totalRecords;
                    canProcess = true;

                    string item = DLF.ReadLine();

                    // Tab-separated, so spaces inside the date-time stay in one field.
                    var lineStr = item.Split('\t');

                    // Only three tab fields are required. The third, the flag column, is never
                    // read.
                    if (lineStr.Length < 3)
                    {
                        errLog.Append("! Invalid row : ");
                        errLog.Append(totalRecords);
                        errLog.Append("<br/>");
                    }
                    else
                    {
                        myDate = new DateTime();

                        EmpCode = Convert.ToString(lineStr[0]).Trim();
                        Date = Convert.ToString(lineStr[1]).Trim();
                        // The flag column in the file is ignored, and Z is used for every record.
                        InOutType = "Z";
                        // The remark is read only when the line reaches its index.
                        if (lineStr.Length > colBodyTempNo)
                        {
                            remark = Convert.ToString(lineStr[colBodyTempNo]).Trim();
                        }

                        // Only the code and the date-time are tested for blanks here; the flag
                        // cannot be blank.
                        if (EmpCode == string.Empty || Date == string.Empty
                        || InOutType == string.Empty)
                        {
                            canProcess = false;
                            errLog.Append("Error at Line No. ");
                            errLog.Append(totalRecords);
                            if (EmpCode == string.Empty)
                            {
                                errLog.Append(" Employee code can not be blank");
                            }
                            if (Date == string.Empty)
                            {
                                errLog.Append(" Date Time can not be blank");
                            }
                            errLog.Append("<br/>");
                        }
                        else
                        {
                            if (Convert.ToString(hdnCaptureTemp.Value) == "Y")
                            {
                                // The temperature is read from index 3 when capture is on and the
                                // line has at least four fields.
                                if (lineStr.Length >= 4)
                                    BodyTemp = Convert.ToString(lineStr[3]).Trim();
                            }

                            if (BodyTemp != "" && !AllowDecValue.IsMatch(BodyTemp))
                            {
                                errLog.Append(" Invalid Body temperature. It should be Decimal/Number only (i.e 100.00).");

                            }
                            else
                            {
                                #region Verify Body Temp.
                                if (Convert.ToDouble(Conversion.Val(BodyTemp)) > 0 && Convert.ToDouble(Conversion.Val(hdnAllowMaxNo.Value)) > 0)
                                {
                                    if (Convert.ToDouble(Conversion.Val(BodyTemp)) > Convert.ToDouble(Conversion.Val(hdnAllowMaxNo.Value)))
                                    {
                                        errLog.Append(" Invalid Body temperature. Body temperature can not be greater than " + hdnAllowMaxNo.Value + ".");
                                        continue;
                                    }
                                }
                                else if (Convert.ToDouble(Conversion.Val(BodyTemp)) < 0)
                                {
                                    errLog.Append(" Invalid Body temperature. Body temperature can not be negative.");
                                    continue;
                                }
                                #endregion

                                #region Verify Decimal places will be allowed upto 3 Digits in Body temp.
                                if (Convert.ToDecimal(Conversion.Val(BodyTemp)) > 0 && BodyTemp.Length > 0)
                                {
                                    string[] mItems = null;
                                    mItems = BodyTemp.Split('.');
                                    if (mItems != null)
                                    {
                                        if (mItems.Length > 0)
                                        {
                                            if (mItems[0].Length > 3)
                                            {
                                                errLog.Append(" Invalid Body temperature. Body temperature allow three digits only.");
                                                continue;
                                            }
                                        }
                                    }
                                }
                                #endregion

                                if (remark.Trim() != string.Empty && remark.Length > 255)
                                {
                                    canProcess = false;
                                    errLog.Append(" Remark can not be greater than 255 characters.");
                                }
                                else if (remark != string.Empty && General.SpecialChars(remark) == false)
                                {
                                    canProcess = false;
                                    errLog.Append(" Special Characters are not allowed.");
                                }
                                else
                                {
                                    mEmpCode = objUploadAttenData.GetEmpCode(EmpCode, ref Do_Join, ref Do_Resign, csv_FilterCondition);
                                    // The format is exact: '2011-09-30 09:30:45' passes, and
                                    // '2011-09-30 9:30:45' or a value without seconds fails.
                                    if (mEmpCode != 0 && DateTime.TryParseExact(Date, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out myDate))
                                    {
                                        objDailyAttendance.EmpCode = mEmpCode;
                                        // The attendance date keeps only the date part of the
                                        // parsed value.
                                        objDailyAttendance.AttenDate = myDate.Date;
                                        objDailyAttendance.InOutType = InOutType;
                                        // Unlike the other layouts, the entry time keeps its own
                                        // date: '2011-09-30 09:30:45' is stored as 2011-09-30
                                        // 09:30:00.
                                        objDailyAttendance.EntryTime = myDate.AddSeconds(-myDate.Second);
                                        objDailyAttendance.OfficeWork = OfficeWork;
                                        objDailyAttendance.UserIPAddress = User_IP;
                                        objDailyAttendance.UserMacName = UserMacName;
                                        objDailyAttendance.LoginSysUser = CreateId;
                                        objDailyAttendance.BodyTemp = 0;
                                        if (Convert.ToString(hdnCaptureTemp.Value) == "Y")
                                        {
                                            objDailyAttendance.objAttenCaptureBodyTemp.objEmpInfoBO = objEmpInfo.GetEmployeeDetails(objDailyAttendance.EmpCode);
                                            objDailyAttendance.BodyTemp = Math.Round(Convert.ToDecimal(Conversion.Val(BodyTemp)), 2);
                                        }
                                        objDailyAttendance.Remark = Convert.ToString(remark);
                                    }
                                    else
                                    {
                                        canProcess = false;
                                        errLog.Append("Error at Line No. ");
                                        errLog.Append(totalRecords);
                                        if (mEmpCode == 0)
                                        {
                                            errLog.Append(" Invalid Employee Code");
                                        }
                                        if (!DateTime.TryParseExact(Date, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out myDate))
                                        {
                                            errLog.Append(" Invalid Date");
                                        }
                                        errLog.Append("<br/>");
                                        continue;
                                    }

                                    if (canProcess)
                                    {
                                        objDailyAttendance.SaveAttendenceNew();
                                        savedRecords++;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            errLog.Append("</div>");

            return errLog.ToString();

        }
        catch (Exception ex)
        {
            return "Some error occured while processing data";
        }
    }
    #endregion

    #region 38 SYDEMEX
    /// <summary>
    /// Comma-separated layout: employee code, access status (ignored), date as dd-MM-yyyy, time,
    /// then an optional temperature and remark. Codes must start with "SYDEMEX" or "MES"; the
    /// comparison is ordinal, so case matters.
    /// </summary>
    private string AttenFormatSYDEMEX_38(ref int totalRecords, ref int savedRecords, string csv_FilterCondition)
    {
        try
        {
            bool canProcess = true;
            DateTime myDate = new DateTime();
            DateTime myDateTime = new DateTime();

            StringBuilder errLog = new StringBuilder();
            string OfficeWork = string.Empty;
            string InOutType = string.Empty;
            string Date = string.Empty;
            string Time = string.Empty;
            string EmpCode = string.Empty;
            string User_IP = string.Empty;
            string UserMacName = string.Empty;
            string CreateId = string.Empty;
            string BodyTemp = string.Empty;
            string remark = string.Empty;
            int mEmpCode = 0;
            // Zero-based remark index. The fields are code, access, date, time, then the
            // temperature when captured, so the remark is 5 with capture and 4 without.
            int colBodyTempNo = (hdnCaptureTemp.Value == "Y") ? 5 : 4;

            errLog.Append("<div Class='errLog'>");

            objDailyAttendance = new DailyAttendance(Convert.ToString(Session["Provider"]));
            objUploadAttenData = new UploadAttenData(Convert.ToString(Session["Provider"]));
            objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));

            #region For Format As Per Client Given Example
            EmpCode = "0";
            OfficeWork = "W";
            // Z is set once, before the loop, and no line changes it.
            InOutType = "Z";
            Date = string.Empty;
            Time = "0";
            remark = string.Empty;
            User_IP = Convert.ToString(Request.UserHostAddress);
            UserMacName = Convert.ToString(System.Net.Dns.Resolve(Request.ServerVariables["REMOTE_ADDR"]).HostName);
            CreateId = Convert.ToString(General.GetCurrentEmp());
            #endregion


            objDailyAttendance.objAttenCaptureBodyTemp = objDailyAttendance.GetAttenCaptureBodyTemp();
            using (StreamReader DLF = new StreamReader(General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value)))
            {
                while (!DLF.EndOfStream)
                {
                    totalRecords++;
                    Session["totalRecords"] = totalRecords;
                    canProcess = true;

                    // Split on commas; index 1, the access column, is not read.
                    string[] csv = DLF.ReadLine().Split(',');

                    if (csv.Length < 4)
                    {
                        errLog.Append("! Invalid row : ");
                        errLog.Append(totalRecords);
                        errLog.Append("<br/>");
                    }
                    else
                    {
                        myDate = new DateTime();
                        EmpCode = Convert.ToString(csv[0]).Trim();
                        // A code that fails this test gets one 'Invalid Employee Code' entry
                        // before any other check. For example 'MES001' is accepted, while 'mes001'
                        // and 'EMP7' are rejected.
                        if (EmpCode.StartsWith("SYDEMEX", StringComparison.Ordinal) || EmpCode.StartsWith("MES", StringComparison.Ordinal))
                        {
                            // The date is at index 2 and the time at index 3, after the access
                            // column.
                            Date = Convert.ToString(csv[2]).Trim().ToString();
                            Time = Convert.ToString(csv[3]).Trim();
                            if (csv.Length > colBodyTempNo)
                            {
                                remark = Convert.ToString(csv[colBodyTempNo]).Trim();
                            }
                            if (EmpCode == string.Empty || Date == string.Empty
                                || InOutType == string.Empty || Time == string.Empty)
                            {
                                canProcess = false;
                                errLog.Append("Error at Line No. ");
                                errLog.Append(totalRecords);
                                if (EmpCode == string.Empty)
                                {
                                    errLog.Append(" Employee code can not be blank");
                                }
                                if (Date == string.Empty)
                                {
                                    errLog.Append(" Date can not be blank");
                                }
                                if (InOutType == string.Empty)
                                {
                                    errLog.Append(" Flag can not be blank");
                                }
                                if (Time == string.Empty)
                                {
                                    errLog.Append(" Time can not be blank");
                                }
                                errLog.Append("<br/>");
                            }
                            else
                            {
                                if (Convert.ToString(hdnCaptureTemp.Value) == "Y")
                                {
                                    // The temperature is read from index 4 when capture is on and
                                    // the line has at least five fields.
                                    if (csv.Length >= 5)
                                        BodyTemp = Convert.ToString(csv[4]).Trim();
                                }

                                if (BodyTemp != "" && !AllowDecValue.IsMatch(BodyTemp))
                                {
                                    errLog.Append(" Invalid Body temperature. it should be Decimal/Number only (i.e 100.00).");

                                }
                                else
                                {
                                    #region Verify Body Temp.
                                    if (Convert.ToDouble(Conversion.Val(BodyTemp)) > 0 && Convert.ToDouble(Conversion.Val(hdnAllowMaxNo.Value)) > 0)
                                    {
                                        if (Convert.ToDouble(Conversion.Val(BodyTemp)) > Convert.ToDouble(Conversion.Val(hdnAllowMaxNo.Value)))
                                        {
                                            errLog.Append(" Invalid Body temperature. Body temperature can not be greater than " + hdnAllowMaxNo.Value + ".");
                                            continue;
                                        }
                                    }
                                    else if (Convert.ToDouble(Conversion.Val(BodyTemp)) < 0)
                                    {
                                        errLog.Append(" Invalid Body temperature. Body temperature can not be negative.");
                                        continue;
                                    }
                                    #endregion

                                    #region Verify Decimal places will be allowed upto 3 Digits in Body temp.
                                    if (Convert.ToDecimal(Conversion.Val(BodyTemp)) > 0 && BodyTemp.Length > 0)
                                    {
                                        string[] mItems = null;
                                        mItems = BodyTemp.Split('.');
                                        if (mItems != null)
                                        {
                                            if (mItems.Length > 0)
                                            {
                                                if (mItems[0].Length > 3)
                                                {
                                                    errLog.Append(" Invalid Body temperature. Body temperature allow three digits only.");
                                                    continue;
                                                }
                                            }
                                        }
                                    }
                                    #endregion

                                    if (remark.Trim() != string.Empty && remark.Length > 255)
                                    {
                                        canProcess = false;
                                        errLog.Append(" Remark can not be greater than 255 characters.");
                                    }
                                    else if (remark != string.Empty && General.SpecialChars(remark) == false)
                                    {
                                        canProcess = false;
                                        errLog.Append(" Special Characters are not allowed.");
                                    }
                                    else
                                    {
                                        mEmpCode = objUploadAttenData.GetEmpCode(EmpCode, ref Do_Join, ref Do_Resign, csv_FilterCondition);

                                        // The date must be exact dd-MM-yyyy, for example
                                        // '30-09-2011'. The time may be 'hh:mm', and the seconds
                                        // are dropped when it is stored.
                                        if (DateTime.TryParseExact(Date, "dd-MM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out myDate) &&
                                            Information.IsDate(Time) == true &&
                                            (InOutType == "I" || InOutType == "O" || InOutType == "Z"))
                                        {
                                            objDailyAttendance.EmpCode = mEmpCode;
                                            objDailyAttendance.AttenDate = myDate;
                                            objDailyAttendance.InOutType = InOutType;
                                            objDailyAttendance.EntryTime = Convert.ToDateTime(Time).AddSeconds(-Convert.ToDateTime(Time).Second);
                                            objDailyAttendance.OfficeWork = OfficeWork;
                                            objDailyAttendance.UserIPAddress = User_IP;
                                            objDailyAttendance.UserMacName = UserMacName;
                                            objDailyAttendance.LoginSysUser = CreateId;
                                            objDailyAttendance.BodyTemp = 0;
                                            if (Convert.ToString(hdnCaptureTemp.Value) == "Y")
                                            {
                                                objDailyAttendance.objAttenCaptureBodyTemp.objEmpInfoBO = objEmpInfo.GetEmployeeDetails(objDailyAttendance.EmpCode);
                                                objDailyAttendance.BodyTemp = Math.Round(Convert.ToDecimal(Conversion.Val(BodyTemp)), 2);
                                            }
                                            objDailyAttendance.Remark = Convert.ToString(remark);
                                        }
                                        else
                                        {
                                            canProcess = false;
                                            errLog.Append("Error at Line No. ");
                                            errLog.Append(totalRecords);
                                            if (mEmpCode == 0)
                                            {
                                                errLog.Append(" Invalid Employee Code");
                                            }
                                            if (!DateTime.TryParseExact(Date, "dd-MM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out myDate))
                                            {
                                                errLog.Append(" Invalid Date");
                                            }
                                            if (Information.IsDate(Time) == false)
                                            {
                                                errLog.Append(" Invalid Time");
                                            }
                                            if (InOutType != "I" && InOutType != "O" && InOutType != "Z")
                                            {
                                                errLog.Append(" Invalid Flag");
                                            }
                                            errLog.Append("<br/>");
                                            continue;
                                        }

                                        if (canProcess)
                                        {
                                            objDailyAttendance.SaveAttendenceNew();
                                            savedRecords++;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {

                            // Lines failing the prefix test skip every other check and get this
                            // one entry.
                            errLog.Append(" Error at Line No. ");
                            errLog.Append(totalRecords);
                            errLog.Append(" Invalid Employee Code<br/>");
                        }
                    }
                }
            }

            errLog.Append("</div>");

            return errLog.ToString();

        }
        catch (Exception ex)
        {
            return "Some error occured while processing data";
        }
    }
    #endregion

    #region 39 Fenbetix Jewel
    /// <summary>
    /// Reads layout 39's comma-separated file of code, name, date, time and remark. There is no
    /// temperature, the flag is always Z, and there is no joining or resignation check. The date
    /// field may carry a time part after a space, which is dropped.
    /// </summary>
    private string AttenFormatFenbetixJewel_39(ref int totalRecords, ref int savedRecords, string csv_FilterCondition)
    {
        try
        {
            bool canProcess = true;
            DateTime myDate = new DateTime();
            DateTime myDateTime = new DateTime();

            StringBuilder errLog = new StringBuilder();
            string InOut = string.Empty;
            string OfficeWork = string.Empty;
            string InOutType = string.Empty;
            string Date = string.Empty;
            string Time = string.Empty;
            string EmpCode = string.Empty;
            string User_IP = string.Empty;
            string UserMacName = string.Empty;
            string CreateId = string.Empty;
            string remark = string.Empty;
            int mEmpCode = 0;

            errLog.Append("<div Class='errLog'>");

            objDailyAttendance = new DailyAttendance(Convert.ToString(Session["Provider"]));
            objUploadAttenData = new UploadAttenData(Convert.ToString(Session["Provider"]));

            #region For Format As Per Client Given Example
            // Office-work 'W' and flag Z are fixed for every record of this layout.
            OfficeWork = "W";
            InOutType = "Z";
            Date = string.Empty;
            Time = "0";
            remark = string.Empty;
            User_IP = Convert.ToString(Request.UserHostAddress);
            UserMacName = Convert.ToString(System.Net.Dns.Resolve(Request.ServerVariables["REMOTE_ADDR"]).HostName);
            CreateId = Convert.ToString(General.GetCurrentEmp());
            #endregion

            using (StreamReader DLF = new StreamReader(General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value)))
            {
                while (!DLF.EndOfStream)
                {
                    totalRecords++;
                    Session["totalRecords"] = totalRecords;
                    canProcess = true;

                    // Split on commas; index 1, the name, is not read.
                    string[] csv = DLF.ReadLine().Split(',');

                    // Fewer than three comma-separated fields is logged as an invalid row.
                    if (csv.Length < 3)
                    {
                        errLog.Append("! Invalid row : ");
                        errLog.Append(totalRecords);
                        errLog.Append("<br/>");
                    }
                    else
                    {
                        myDate = new DateTime();

                        EmpCode = Convert.ToString(csv[0]).Trim();
                        // Only the text before the first space is kept, so '30-09-2011 00:00:00'
                        // becomes '30-09-2011'.
                        Date = Convert.ToString(csv[2]).Trim();
                        string[] DateDtls = Date.Split(' ');
                        Date = DateDtls[0];
                        // The time comes from its own field at index 3, and the remark from index
                        // 4.
                        Time = Convert.ToString(csv[3]).Trim();
                        remark = Convert.ToString(csv[4]).Trim();
                        if (EmpCode == string.Empty || Date == string.Empty
                        || InOutType == string.Empty || Time == string.Empty)
                        {
                            canProcess = false;
                            errLog.Append("Error at Line No. ");
                            errLog.Append(totalRecords);
                            if (EmpCode == string.Empty)
                            {
                                errLog.Append(" Employee code can not be blank");
                            }
                            if (Date == string.Empty)
                            {
                                errLog.Append(" Date can not be blank");
                            }
                            if (InOutType == string.Empty)
                            {
                                errLog.Append(" Flag can not be blank");
                            }
                            if (Time == string.Empty)
                            {
                                errLog.Append(" Time can not be blank");
                            }
                            errLog.Append("<br/>");
                        }
                        else if (remark.Trim() != string.Empty && remark.Length > 255)
                        {
                            canProcess = false;
                            errLog.Append(" Remark can not be greater than 255 characters.");
                        }
                        else if (remark != string.Empty && General.SpecialChars(remark) == false)
                        {
                            canProcess = false;
                            errLog.Append(" Special Characters are not allowed.");
                        }
                        else
                        {
                            mEmpCode = objUploadAttenData.GetEmpCode(EmpCode, ref Do_Join, ref Do_Resign, csv_FilterCondition);

                            // The date must be exact dd-MM-yyyy, for example '30-09-2011'. The
                            // help table shows the time as hh:mm:ss, and IsDate accepts that form.
                            if (DateTime.TryParseExact(Date, "dd-MM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out myDate) &&
                                Information.IsDate(Time) == true &&
                                (InOutType == "I" || InOutType == "O" || InOutType == "Z"))
                            {
                                objDailyAttendance.EmpCode = mEmpCode;
                                objDailyAttendance.AttenDate = myDate;
                                objDailyAttendance.InOutType = InOutType;
                                objDailyAttendance.EntryTime = Convert.ToDateTime(Time).AddSeconds(-Convert.ToDateTime(Time).Second);
                                objDailyAttendance.OfficeWork = OfficeWork;
                                objDailyAttendance.UserIPAddress = User_IP;
                                objDailyAttendance.UserMacName = UserMacName;
                                objDailyAttendance.LoginSysUser = CreateId;
                                objDailyAttendance.Remark = Convert.ToString(remark);
                            }
                            else
                            {
                                canProcess = false;
                                errLog.Append("Error at Line No. ");
                                errLog.Append(totalRecords);
                                if (mEmpCode == 0)
                                {
                                    errLog.Append(" Invalid Employee Code");
                                }
                                if (!DateTime.TryParseExact(Date, "dd-MM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out myDate))
                                {
                                    errLog.Append(" Invalid Date");
                                }
                                if (Information.IsDate(Time) == false)
                                {
                                    errLog.Append(" Invalid Time");
                                }
                                if (InOutType != "I" && InOutType != "O" && InOutType != "Z")
                                {
                                    errLog.Append(" Invalid Flag");
                                }
                                errLog.Append("<br/>");
                                continue;
                            }

                            if (canProcess)
                            {
                                objDailyAttendance.SaveAttendenceNew();
                                savedRecords++;
                            }
                        }
                    }
                }
            }

            errLog.Append("</div>");

            return errLog.ToString();

        }
        catch (Exception ex)
        {
            return "Some error occured while processing data";
        }
    }
    #endregion

    #region 40 Seventy Seven
    /// <summary>
    /// Reads layout 40's tab-separated file of eleven columns. Only the code, time, date and remark
    /// are used, the flag is always Z, and there is no temperature or joining and resignation
    /// check.
    /// </summary>
    private string AttenFormatSeventySeven_40(ref int totalRecords, ref int savedRecords, string csv_FilterCondition)
    {
        try
        {
            bool canProcess = true;
            DateTime myDate = new DateTime();
            DateTime myDateTime = new DateTime();

            StringBuilder errLog = new StringBuilder();
            string InOut = string.Empty;
            string OfficeWork = string.Empty;
            string InOutType = string.Empty;
            string Date = string.Empty;
            string Time = string.Empty;
            string EmpCode = string.Empty;
            string User_IP = string.Empty;
            string UserMacName = string.Empty;
            string CreateId = string.Empty;
            string remark = string.Empty;
            int mEmpCode = 0;

            errLog.Append("<div Class='errLog'>");

            objDailyAttendance = new DailyAttendance(Convert.ToString(Session["Provider"]));
            objUploadAttenData = new UploadAttenData(Convert.ToString(Session["Provider"]));

            #region For Format As Per Client Given Example
            // Office-work 'W' and flag Z are fixed for every record of this layout.
            OfficeWork = "W";
            InOutType = "Z";
            Date = string.Empty;
            Time = "0";
            remark = string.Empty;
            User_IP = Convert.ToString(Request.UserHostAddress);
            UserMacName = Convert.ToString(System.Net.Dns.Resolve(Request.ServerVariables["REMOTE_ADDR"]).HostName);
            CreateId = Convert.ToString(General.GetCurrentEmp());
            #endregion

            using (StreamReader DLF = new StreamReader(General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value)))
            {
                while (!DLF.EndOfStream)
                {
                    totalRecords++;
                    Session["totalRecords"] = totalRecords;
                    canProcess = true;

                    // Tab-separated; the columns in between are ignored.
                    string[] csv = DLF.ReadLine().Split('\t');
                    //Control ID   Employee Code   Status    Ignore	Time	Date	Ignore	Ignore	Reader ID	Ignore	Remark

                    if (csv.Length < 3)
                    {
                        errLog.Append("! Invalid row : ");
                        errLog.Append(totalRecords);
                        errLog.Append("<br/>");
                    }
                    else
                    {
                        myDate = new DateTime();

                        // The code, time, date and remark come from zero-based indexes 1, 4, 5 and
                        // 10.
                        EmpCode = Convert.ToString(csv[1]).Trim();
                        Date = Convert.ToString(csv[5]).Trim();
                        Time = Convert.ToString(csv[4]).Trim();
                        remark = Convert.ToString(csv[10]).Trim();
                        if (EmpCode == string.Empty || Date == string.Empty
                        || InOutType == string.Empty || Time == string.Empty)
                        {
                            canProcess = false;
                            errLog.Append("Error at Line No. ");
                            errLog.Append(totalRecords);
                            if (EmpCode == string.Empty)
                            {
                                errLog.Append(" Employee code can not be blank");
                            }
                            if (Date == string.Empty)
                            {
                                errLog.Append(" Date can not be blank");
                            }
                            if (InOutType == string.Empty)
                            {
                                errLog.Append(" Flag can not be blank");
                            }
                            if (Time == string.Empty)
                            {
                                errLog.Append(" Time can not be blank");
                            }
                            errLog.Append("<br/>");
                        }
                        else if (remark.Trim() != string.Empty && remark.Length > 255)
                        {
                            canProcess = false;
                            errLog.Append(" Remark can not be greater than 255 characters.");
                        }
                        else if (remark != string.Empty && General.SpecialChars(remark) == false)
                        {
                            canProcess = false;
                            errLog.Append(" Special Characters are not allowed.");
                        }
                        else
                        {
                            mEmpCode = objUploadAttenData.GetEmpCode(EmpCode, ref Do_Join, ref Do_Resign, csv_FilterCondition);

                            // The date must be exact dd-MM-yyyy. The time from index 4 is stored
                            // without its seconds, on the current date.
                            if (DateTime.TryParseExact(Date, "dd-MM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out myDate) &&
                                Information.IsDate(Time) == true &&
                                (InOutType == "I" || InOutType == "O" || InOutType == "Z"))
                            {
                                objDailyAttendance.EmpCode = mEmpCode;
                                objDailyAttendance.AttenDate = myDate;
                                objDailyAttendance.InOutType = InOutType;
                                objDailyAttendance.EntryTime = Convert.ToDateTime(Time).AddSeconds(-Convert.ToDateTime(Time).Second);
                                objDailyAttendance.OfficeWork = OfficeWork;
                                objDailyAttendance.UserIPAddress = User_IP;
                                objDailyAttendance.UserMacName = UserMacName;
                                objDailyAttendance.LoginSysUser = CreateId;
                                objDailyAttendance.Remark = Convert.ToString(remark);
                            }
                            else
                            {
                                canProcess = false;
                                errLog.Append("Error at Line No. ");
                                errLog.Append(totalRecords);
                                if (mEmpCode == 0)
                                {
                                    errLog.Append(" Invalid Employee Code");
                                }
                                if (!DateTime.TryParseExact(Date, "dd-MM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out myDate))
                                {
                                    errLog.Append(" Invalid Date");
                                }
                                if (Information.IsDate(Time) == false)
                                {
                                    errLog.Append(" Invalid Time");
                                }
                                if (InOutType != "I" && InOutType != "O" && InOutType != "Z")
                                {
                                    errLog.Append(" Invalid Flag");
                                }
                                errLog.Append("<br/>");
                                continue;
                            }

                            if (canProcess)
                            {
                                objDailyAttendance.SaveAttendenceNew();
                                savedRecords++;
                            }
                        }
                    }
                }
            }

            errLog.Append("</div>");

            return errLog.ToString();

        }
        catch (Exception ex)
        {
            return "Some error occured while processing data";
        }
    }
    #endregion

    /// <summary>
    /// Saves the chosen file into the import folder under 'AttenUpload_&lt;employee
    /// code&gt;_&lt;stamp&gt;_&lt;original name&gt;'. Before saving it checks that the file's
    /// extension matches the layout and that no file of that name already exists. After a save, the
    /// upload control is disabled and the view link is shown.
    /// </summary>
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        try
        {
            // Cleared first, so any failure below leaves no file chosen.
            hdnUploadedFile.Value = string.Empty;
            if (FileUpload1.HasFile)
            {
                if (FileUpload1.FileName.Trim() != string.Empty)
                {
                    // The 'hh' pattern gives the 12-hour hour, so 14:05:09 on 30 September 2011
                    // gives '30092011020509'.
                    string strDate = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
                    // With employee code 'E102' and file 'punch.csv' the name becomes
                    // 'AttenUpload_E102_30092011020509_punch.csv'.
                    hdnUploadedFile.Value = ("AttenUpload_" + hdnEmpTCode.Value + "_" + strDate + "_") + FileUpload1.FileName;
                    hdnUploadedFile.Value = hdnUploadedFile.Value.Trim();
                    // FileInfo is used only to read the extension of the client's file name; that
                    // file is not opened.
                    FileInfo objF = new FileInfo(FileUpload1.FileName);

                    // The comma-separated and fixed-width layouts need '.csv' in any letter case.
                    if ((Convert.ToInt32(hdnAttenFormat.Value) == (int)AttenFormat.aDefault_27 ||
                        Convert.ToInt32(hdnAttenFormat.Value) == (int)AttenFormat.Bratavan_33 || Convert.ToInt32(hdnAttenFormat.Value) == (int)AttenFormat.Valralin_35
                        || Convert.ToInt32(hdnAttenFormat.Value) == (int)AttenFormat.ObrezaBank_37
                        || Convert.ToInt32(hdnAttenFormat.Value) == (int)AttenFormat.SYDEMEX
                        || Convert.ToInt32(hdnAttenFormat.Value) == (int)AttenFormat.FenbetixJwel_39)
                        && objF.Extension.ToLower() != ".csv")
                    {
                        Message.ShowError_UP(this, "Invalid File format.", "Error");
                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }
                    else if ((Convert.ToInt32(hdnAttenFormat.Value) == (int)AttenFormat.Nordavik_34
                        || Convert.ToInt32(hdnAttenFormat.Value) == (int)AttenFormat.SeventySeven_40
                        || Convert.ToInt32(hdnAttenFormat.Value) == (int)AttenFormat.valvovan_36)
                        && objF.Extension.ToLower() != ".txt")
                    {
                        Message.ShowError_UP(this, "Invalid File format.", "Error");
                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }                    

                    // An existing file with the same stamped name is not overwritten; the user is
                    // told and nothing is saved.
                    if (General.CheckFileExists(General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value)) ==
                        true)
                    {
                        Message.ShowError_UP(this, Message.GetFileExistsError(FileUpload1.FileName), "Error");
                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }

                    string mParam = string.Empty;
                    // Saves the file and creates the folder when needed; on failure the helper
                    // returns its message through mParam.
                    if (General.SaveFile_CreateDir(FileUpload1, General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value), ref mParam) ==
                        false)
                    {
                        Message.ShowError(this, mParam, "Error");
                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }

                    // Disabled until the file is processed, deleted or cleared, so only one file
                    // is in use at a time.
                    FileUpload1.Enabled = false;
                    ShowDocLink();
                }
            }
            else
            {
                Message.ShowInfo_UP(this, "* Please select a file.", "Info");
            }
        }

        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Switches the upload area between two states. With a file chosen it shows a 'View Document'
    /// link to fdm.aspx, carrying the encoded import path and name, and the delete icon, and hides
    /// upload and select. With no file chosen it shows upload and select and hides the link and
    /// icon.
    /// </summary>
    private void ShowDocLink()
    {
        try
        {
            if (hdnUploadedFile.Value.Trim() != string.Empty)
            {
                lnkDoc.Target = "_blank";
                lnkDoc.Text = hdnUploadedFile.Value;

                StringBuilder strPath = new StringBuilder();
                strPath.Append("~/fdm.aspx?fpath=");
                // The link always points into the import folder, since only import files can be
                // chosen for processing.
                strPath.Append(General.EncodeData(Attendance_DocPath + hdnUploadedFile.Value));
                strPath.Append("&fname=");
                strPath.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));

                lnkDoc.NavigateUrl = strPath.ToString();
                lnkDoc.Text = "View Document";

                lnkDoc.Visible = true;
                imgDelFile.Visible = true;
                btnUpload.Visible = false;
                btnSelect.Visible = false;
                lblOr.Visible = false;
            }
            else
            {
                lnkDoc.Visible = false;
                imgDelFile.Visible = false;
                btnUpload.Visible = true;
                btnSelect.Visible = true;
                lblOr.Visible = true;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Deletes the chosen file from the folder that drpFileSelect currently points at. Only on
    /// success is the file released and the upload area restored.
    /// </summary>
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        if (DeleteFile(hdnUploadedFile.Value))
        {
            hdnUploadedFile.Value = string.Empty;
            FileUpload1.Enabled = true;
            ShowDocLink();
        }
    }

    /// <summary>
    /// True only for a non-blank name that has no invalid file-name characters, is its own
    /// Path.GetFileName, and is not '.' or '..'. On Windows, '/' and '\' are invalid name
    /// characters, so 'a\b.csv' fails; 'punch.csv' passes.
    /// </summary>
    private static bool IsPlainFileName(string fileName)
    {
        if (string.IsNullOrWhiteSpace(fileName) || fileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
        {
            return false;
        }
        string trimmed = fileName.Trim();
        return trimmed != "." && trimmed != ".." && fileName == Path.GetFileName(fileName);
    }

    /// <summary>
    /// Resolves the bare name in the import or error-log folder, chosen by the dropdown, and
    /// deletes it through General.CheckFileExists_Delete, which returns its message by reference.
    /// Any failure, including an exception, returns false.
    /// </summary>
    private bool DeleteFile(string fileName)
    {
        try
        {
            // Names that are blank or contain a folder part are refused before any path is built.
            if (fileName.Trim() == string.Empty || !IsPlainFileName(fileName))
            {
                return false;
            }

            string mFilePath = string.Empty;

            if (drpFileSelect.SelectedValue == "impFile")
            {
                mFilePath = General.GetUserDataPath(Attendance_DocPath, fileName);
            }
            else if (drpFileSelect.SelectedValue == "errFile")
            {
                mFilePath = General.GetUserDataPath(Attendance_ErrorDocPath, fileName);
            }

            string mFileDelete = string.Empty;

            if (General.CheckFileExists_Delete(mFilePath, ref mFileDelete) == false)
            {
                Message.ShowError(this, mFileDelete, "Error");
                return false;
            }
            return true;
        }
        catch (Exception ex)
        {
            return false;
        }
    }

    protected void btnSelect_Click(object sender, EventArgs e)
    {
        showUploadedFiles();
    }

    /// <summary>
    /// Lists the folder chosen by the dropdown, newest first, into a DataTable of name, creation
    /// time and size. The search box is applied as a DataView row filter, then GridView1 is bound
    /// and the popup is opened.
    /// </summary>
    private void showUploadedFiles()
    {
        try
        {
            string mPath = string.Empty;

            if (drpFileSelect.SelectedValue == "impFile")
            {
                mPath = General.GetUserDataPath(Attendance_DocPath);
            }
            else if (drpFileSelect.SelectedValue == "errFile")
            {
                mPath = General.GetUserDataPath(Attendance_ErrorDocPath);
            }

            if (General.CheckDirectoryExists(mPath))
            {
                string mFilterCondition = string.Empty;
                DateTime mSearchDate;

                DirectoryInfo folder = new DirectoryInfo(mPath);
                // Sorted by creation time, newest first, before the rows are built, so the grid
                // shows that order when no other sort is applied.
                FileInfo[] files = folder.GetFiles().OrderByDescending(x => x.CreationTime).ToArray();
                lblTotFile.Text = "Manage Uploaded File(s)";
                DataTable dtbl = new DataTable();
                dtbl.Columns.Add("FileName");
                dtbl.Columns.Add("DateCreated");
                dtbl.Columns.Add("Size");
                DataRow dr = null;

                if (files != null)
                {
                    if (files.Length > 0)
                    {
                        foreach (FileInfo file in files)
                        {
                            dr = dtbl.NewRow();
                            dr["FileName"] = file.Name;
                            dr["DateCreated"] = file.CreationTime;
                            // More than 1023 bytes is shown in whole kilobytes by integer
                            // division: 1536 bytes shows '1 KB', and 1023 bytes shows '1023
                            // Bytes'.
                            dr["Size"] = file.Length > 1023 ?
                                ((file.Length / 1024) + " KB") : (file.Length + " Bytes");
                            dtbl.Rows.Add(dr);
                        }
                        // The total counts every file in the folder, before the search filter is
                        // applied.
                        lblTotFile.Text = Convert.ToString("Manage Uploaded File(s) | Total : " + dtbl.Rows.Count);
                    }
                }
                if (txtSearch.Text.Trim() != string.Empty)
                {
                    // For the date field, a search that parses as a date builds a one-day range
                    // with '#' date literals. Searching '30 Sep 2011' gives "DateCreated >=
                    // #30-Sep-11 00:00:00 # and DateCreated  <= #30-Sep-11 23:59:00 #". Text that
                    // is not a date gives no filter.
                    if (cboFields.SelectedValue == "DateCreated")
                    {
                        if (DateTime.TryParse(txtSearch.Text, out mSearchDate))
                        {
                            mFilterCondition = cboFields.Items[cboFields.SelectedIndex].Value + " >= #" +
                                mSearchDate.ToString("dd-MMM-yy") + " 00:00:00 # and " +
                                cboFields.Items[cboFields.SelectedIndex].Value + "  <= #" +
                                mSearchDate.ToString("dd-MMM-yy") + " 23:59:00 #";
                        }
                        else
                        {
                            mFilterCondition = string.Empty;
                        }
                    }
                    else
                    {
                        // Other fields get a prefix match on their text, with single quotes
                        // doubled. Searching 'Atten' on FileName gives "Convert(
                        // FileName,'System.String') like 'Atten%'".
                        mFilterCondition = "Convert( " + cboFields.Items[
                            cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                    }
                }
                else
                {
                    mFilterCondition = string.Empty;
                }

                // An empty filter shows every row.
                dtbl.DefaultView.RowFilter = mFilterCondition;
                GridView1.DataSource = dtbl.DefaultView;
                GridView1.DataBind();
                // The popup is shown again on every refresh, so paging, searching and deleting
                // keep it open.
                ModalPopupExtender1.Show();
            }
            else
            {
                Message.ShowInfo_UP(this, "AttenUpload directory not found", "Info");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Shows an information message when the bound grid ends up with no rows, whether the folder is
    /// empty or the filter matched nothing.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No files found", "Info");
        }
    }

    /// <summary>
    /// Header rows get fixed widths, titles and, the first time, the search field choices. Data
    /// rows get a reformatted creation date. For the error-log folder the select column is hidden,
    /// and each name becomes a link to the log through fdm.aspx.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cSelect].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cFileName].Width = new Unit(450, UnitType.Pixel);
                e.Row.Cells[cDateCreated].Width = new Unit(100, UnitType.Pixel);
                e.Row.Cells[cSize].Width = new Unit(10, UnitType.Pixel);

                // The search choices are filled only while the dropdown is empty, so later
                // bindings do not add them twice.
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

                // Hiding the select column for error logs means only import files can be picked
                // for processing.
                if (drpFileSelect.SelectedValue == "errFile")
                {
                    e.Row.Cells[cSelect].Visible = false;
                }
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The cell text is HTML-decoded before the blank test, so a cell holding only
                // '&nbsp;' counts as empty and is left alone.
                if (Server.HtmlDecode(e.Row.Cells[cDateCreated].Text).Trim() != string.Empty)
                {
                    e.Row.Cells[cDateCreated].Text = GlobalFunctions.FormatDate(e.Row.Cells[cDateCreated].Text, 6) + " " +
                        GlobalFunctions.FormatDate(e.Row.Cells[cDateCreated].Text, 106);
                }
                if (drpFileSelect.SelectedValue == "errFile")
                {
                    e.Row.Cells[cSelect].Visible = false;
                    if (General.CheckFileExists(General.GetUserDataPath(Attendance_ErrorDocPath, e.Row.Cells[cFileName].Text)))
                    {
                        HyperLink objHpl = new HyperLink();
                        StringBuilder strPath = new StringBuilder();
                        strPath.Append("../fdm.aspx?fpath=");
                        strPath.Append(General.EncodeData(Attendance_ErrorDocPath + e.Row.Cells[cFileName].Text));
                        strPath.Append("&fname=");
                        strPath.Append(General.EncodeData(e.Row.Cells[cFileName].Text));

                        objHpl.NavigateUrl = strPath.ToString();
                        // The link text drops the 'AttenUpload_' prefix, so
                        // 'AttenUpload_E102_..._log.txt' shows as 'E102_..._log.txt'.
                        objHpl.Text = e.Row.Cells[cFileName].Text.Replace("AttenUpload_", "");
                        e.Row.Cells[cFileName].Controls.Add(objHpl);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// The grid keeps no data of its own between postbacks, so the folder is read again for the new
    /// page.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        showUploadedFiles();
    }

    /// <summary>
    /// The file-name cell text becomes the chosen file, and the upload control is disabled, as
    /// after an upload.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnUploadedFile.Value = string.Empty;
        hdnUploadedFile.Value = GridView1.SelectedRow.Cells[cFileName].Text;
        FileUpload1.Enabled = false;
        ShowDocLink();
        // Clearing the selection lets the same row be chosen again later and removes its
        // highlight.
        GridView1.SelectedIndex = -1;
    }

    /// <summary>
    /// Handles the popup menu. 'Delete' removes every checked file, stopping at the first failure.
    /// 'Filter Data' toggles the search panel. The popup is shown again first so it stays open
    /// after this postback.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            ModalPopupExtender1.Show();
            // Delete is matched on the item text, while the filter toggle below is matched on the
            // item value.
            if (e.Item.Text.Trim() == "Delete")
            {
                CheckBox chkBxItem = null;
                bool mIsSel = false;
                bool mStatus = true;

                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    chkBxItem = ((CheckBox)GridView1.Rows[i].Cells[cChk].FindControl("chkItem"));
                    if (chkBxItem != null)
                    {
                        if (chkBxItem.Checked)
                        {
                            mIsSel = true;
                            // The name is HTML-decoded and trimmed, because the grid cell holds
                            // encoded text.
                            mStatus = DeleteFile(Server.HtmlDecode(GridView1.Rows[i].Cells[cFileName].Text).Trim());
                            if (mStatus == false)
                            {
                                // The first failed deletion stops the loop; checked rows after it
                                // are left as they are.
                                break;
                            }
                        }
                    }
                }

                if (mIsSel == false)
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                }
                else if (mStatus == false)
                {
                    Message.ShowError_UP(this, "* File not deleted", "Error");
                }
                showUploadedFiles();
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // The second menu item's text, with its leading space, records the panel state: '
                // Filter Data' opens view 0 and ' Hide Filter' closes it.
                if (Menu1.Items[1].Text == " Filter Data")
                {
                    MultiView1.ActiveViewIndex = 0;
                    Menu1.Items[1].Text = " Hide Filter";
                }
                else if (Menu1.Items[1].Text == " Hide Filter")
                {
                    // Closing the panel also clears the search text, so the full list comes back.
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
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Each search trigger simply rebuilds the list with the current search text.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        showUploadedFiles();
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        showUploadedFiles();
    }

    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The old text may not suit the newly chosen field, so it is cleared before the list is
        // rebuilt.
        txtSearch.Text = string.Empty;
        showUploadedFiles();
    }

    /// <summary>
    /// Static page method, so it can read no controls, only the session. It returns 'Y' once
    /// btnProcess_Click has finished parsing, and an empty string before that or when no run has
    /// happened.
    /// </summary>
    [System.Web.Services.WebMethod]
    public static string CheckProgress()
    {
        if (Convert.ToString(HttpContext.Current.Session["processCompleted"]) == "Y")
        {
            return "Y";
        }
        return string.Empty;
    }

    /// <summary>
    /// Copies the chosen company into the visible box and rebuilds hdnFilterCond. Choosing a
    /// company clears the individual employee list, and an empty choice clears nothing.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;

        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
}
