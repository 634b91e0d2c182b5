/*
 * Imports past appraisal records for employees from a tab-separated text file. btnUpload_Click
 * saves the chosen .txt file under a timestamped name kept in hdnUploadedFile. btnSubmit_Click
 * then runs ImportPerviousApr, which validates each line, checks the caller's rights over the
 * employee, saves valid lines through AppraisalTrans and builds an HTML error log.
 * ProcessCompletionStatus turns that log into plain text, appends it to a log file and hands the
 * file's name to ShowDocLink. Hidden fields carry the upload, log and confirmation state between
 * postbacks, and ShowDocLink decides from them which buttons and links show.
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
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Web.SessionState;
using Microsoft.VisualBasic;
using SynoDor;
using SpineCommon;

public partial class PMS_PastApraisalInfo : System.Web.UI.Page, IRequiresSessionState
{
    #region "List all variables"

    /// <summary>
    /// Created for each import in ImportPerviousApr from the session's provider, and used there
    /// only to turn the typed employee code into a numeric code.
    /// </summary>
    SpineAttendance.UploadAttenData objUploadAttenData = null;
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Set in btnSubmit_Click and again in ImportPerviousApr. It is filled field by field for each
    /// valid line just before its save call.
    /// </summary>
    AppraisalTrans objAppraisalTrans = null;
    BridaFen.EmpInfo objEmpInfo = null;
    static String csv_FilterCondition = string.Empty;
    /// <summary>
    /// Holds the HTML log from ImportPerviousApr until ProcessCompletionStatus reads it. Because it
    /// is static, it is one value for the whole application, not one per page or user.
    /// </summary>
    static String errLog = string.Empty;
    /// <summary>
    /// Filled by GetEmpCode through ref parameters on each employee lookup.
    /// </summary>
    DateTime Do_Join = new DateTime();
    DateTime Do_Resign = new DateTime();
    /// <summary>
    /// ImportPerviousApr's ref parameters have the same names and hide these static counters, so
    /// the counts of an import go to btnSubmit_Click's locals instead.
    /// </summary>
    static int totalRecords = 0;
    static int savedRecords = 0;
    Int32 MaxwStage = 0;

    /// <summary>
    /// Virtual folder for uploaded import files. General.GetUserDataPath joins it with the stored
    /// file name, and ShowDocLink uses it to build the view link.
    /// </summary>
    private string Attendance_DocPath = "/UploadData/AprPreviousInfo/";
    /// <summary>
    /// Folder for the error log of each upload, named after the upload with "_log.txt" added.
    /// </summary>
    private string Attendance_ErrorDocPath = "/UploadData/AprPreviousInfo/ErrorLog/";

    #endregion "List all variables"

    #region "All Methods"

    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared on every request, postbacks included, so a message shows only on
        // the request that set it.
        lblErrMsg.Text = string.Empty;
        lblMsg.Text = string.Empty;
       
       if (!IsPostBack)
        {
            // The title is the menu title for the mnusr query value, with this page's name
            // appended.
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "") + " > Import Past Appraisal Info";
            // Access is checked against the report card page with the current query string. On a
            // result of 0, the rest of the first-load setup is skipped.
            if (General.ValidatePageAccess("~/PMS/PMSEmpReportCard.aspx" + Request.Url.Query) == 0)
            {
                return;
            }
            
            
                // reqFor arrives encoded, and its decoded value is kept in hdnCallFrm so later
                // postbacks know the caller. The value "hr" makes the import check rights against
                // the employee master list instead of the caller's own employee list.
                if (Convert.ToString(Request["reqFor"] ?? "").Trim() != string.Empty)
                hdnCallFrm.Value = General.DecodeData(Convert.ToString(Request["reqFor"] ?? "").Trim());
            
            if(hdnCallFrm.Value == "hr")
                General.ValidateRoleEmp("3,9");
            
            displayFormat();//to display report format

            // Controls start hidden and hidden fields start empty. Setting hdnIsalertChk to "1"
            // arms the delete confirmation in btnSubmit_Click. ShowDocLink then shows the upload
            // view, because no file or log name is set yet.
            btnSubmit.Visible = false;
            imgDelFile.Visible = false;
            divYear.Visible = false;
            hdnFileUpload.Value = "";
            hdnIsWantToDelete.Value = "";
            hdnFileValue.Value = "" ;
            hdnIsalertChk.Value = "1";
            ShowDocLink();
        }
    }

    /*
   * Function For display format for file When it's not exsit
   */
    private void displayFormat()
    {
        // Builds the 11-field layout of the import file as rows of a DataTable and renders it as
        // an HTML table into ltrFileFormatDisp. The field order matches the tab positions that
        // ImportPerviousApr reads, userData[0] to userData[10], and the captions in its
        // csv_Columns list. A change here should be made there as well.
        try
        {
            DataTable d = new DataTable();
            DataRow dr = null;

            String sHeader = String.Empty;
            ltrFileFormatDisp.Text = String.Empty;

            d.Columns.Add("No.");
            d.Columns.Add("Field");
            d.Columns.Add("Type and Size");
            d.Columns.Add("Remark");

            dr = d.NewRow();
            dr["No."] = "1";
            dr["Field"] = "Employee Code";
            dr["Type and Size"] = "Text";
            dr["Remark"] = "";
            d.Rows.Add(dr);

            dr = d.NewRow();
            dr["No."] = "2";
            dr["Field"] = "No. Of Year";
            dr["Type and Size"] = "Numeric";
            dr["Remark"] = "";
            d.Rows.Add(dr);
          
            dr = d.NewRow();
            dr["No."] = "3";
            dr["Field"] = "Year";
            dr["Type and Size"] = "Text(10)";
            // The remark shows a sample of the Year text. ImportPerviousApr only checks that Year
            // is 1 to 10 characters long.
            dr["Remark"] = "2023-24";
            d.Rows.Add(dr);
          
            dr = d.NewRow();
            dr["No."] = "4";
            dr["Field"] = "CTC Month";
            dr["Type and Size"] = "Decimal";
            dr["Remark"] = "";
            d.Rows.Add(dr);

            dr = d.NewRow();
            dr["No."] = "5";
            dr["Field"] = "CTC Year";
            dr["Type and Size"] = "Decimal";
            dr["Remark"] = "";
            d.Rows.Add(dr);

            dr = d.NewRow();
            dr["No."] = "6";
            dr["Field"] = "Percentage";
            dr["Type and Size"] = "Decimal";
            dr["Remark"] = "";
            d.Rows.Add(dr);

            dr = d.NewRow();
            dr["No."] = "7";
            dr["Field"] = "Rating";
            dr["Type and Size"] = "Text(10)";
            dr["Remark"] = "";
            d.Rows.Add(dr);

            dr = d.NewRow();
            dr["No."] = "8";
            dr["Field"] = "Promotion";
            dr["Type and Size"] = "Text(50)";
            dr["Remark"] = "";
            d.Rows.Add(dr);

            dr = d.NewRow();
            dr["No."] = "9";
            dr["Field"] = "Comments by Reviewer";
            dr["Type and Size"] = "Text(2000)";
            dr["Remark"] = "";
            d.Rows.Add(dr);
      
            dr = d.NewRow();
            dr["No."] = "10";
            dr["Field"] = "Comments by Management";
            dr["Type and Size"] = "Text(2000)";
            dr["Remark"] = "";
            d.Rows.Add(dr);
     
            dr = d.NewRow();
            dr["No."] = "11";
            dr["Field"] = "Remark";
            dr["Type and Size"] = "Text(2000)";
            dr["Remark"] = "";
            d.Rows.Add(dr);

            if (d != null)
            {
                if (d.Rows.Count > 0)
                {
                    // Header cells come from the column names, and each following row gives its
                    // values in the same column order.
                    StringBuilder resp = new StringBuilder();
                    resp.Append("<table class='tableBordered' width='400px'>");
                    resp.Append("<tr>");
                    resp.Append("<td colspan='4' style='text-align: center; font-weight: bold; background-color: #EBEBEB'>");
                    resp.Append("Import File Format <span style='font-size: 15px'> ");
                    resp.Append(" </span>");
                    resp.Append("</td>");
                    resp.Append("</tr>");
                    resp.Append("<tr >");
                    resp.Append("<td  colspan='4'> <div class='divMandatoryFld'> </div>");
                    resp.Append(" Mandatory Fields</td>");
                    resp.Append("</tr>");
                    resp.Append("<tr>");
                    resp.Append("<td colspan='4' style='text-align: center; text-decoration: underline; background-color: #FAFAFA;'>");
                    resp.Append("TXT File Format Structure");
                    resp.Append("</td>");
                    resp.Append("</tr>");
                    resp.Append("<tr style='font-weight:bold;'>");
                    for (int c = 0; c < d.Columns.Count; c++)
                    {
                        resp.Append("<td style='white-space: nowrap;'>");
                        resp.Append(Convert.ToString(d.Columns[c].ColumnName));
                        resp.Append("</td>");
                    }
                    resp.Append("</tr>");
                    for (int i = 0; i < d.Rows.Count; i++)
                    {
                        for (int j = 0; j < d.Columns.Count; j++)
                        {
                            resp.Append("<td style=' background-color: #DFFFDF'>");
                            resp.Append(Convert.ToString(d.Rows[i][d.Columns[j].ColumnName]));
                            resp.Append("</td>");
                        }
                        resp.Append("</tr>");
                    }
                    resp.Append("</table>");
                    resp.Append("</br>");
                    resp.Append("</br>");

                    ltrFileFormatDisp.Text = resp.ToString();

                }
            }
        }
        catch (Exception ex)
        {
            // Any failure while building the table leaves the literal text N.A in its place.
            ltrFileFormatDisp.Text = "N.A";
        }
    }

    #region Page_PreInit
    private void Page_PreInit( object sender,EventArgs e )
    {
        // ASP.NET allows the page theme to be set only up to PreInit, so the theme is applied here
        // rather than in Page_Load.
        this.Page.Theme = General.LoadTheme();
    }
    #endregion

    /*
     * Function For BuiltSqlString of Emp Code
     * * @param
     * mStr
     */
    private string BuiltSqlString(string mStr)
    {
        // Turns a comma-separated list into single-quoted items joined by commas. Empty entries
        // are dropped, so "a,,b" gives "'a','b'". The trailing comma left by the loop is removed
        // afterwards, and empty or all-comma input returns an empty string.
        string str = "";
        string[] delimiterChars = { "," };
        string[] strArray = mStr.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);

        foreach (var str1 in strArray)
            str = str + "'" + str1 + "',";

        if (str != "")
        {
            if (str.Substring(str.Length - 1, 1) == ",") str = str.Substring(0, str.Length - 1);
        }
        return str;
    }
    
    /*
     * on btnUpload_Click
     * * @param
     * sender, e
     */
    protected void btnUpload_Click( object sender,EventArgs e )
    {
        try
        {
            // The stored name is cleared first, so any early return below leaves no file selected.
            hdnUploadedFile.Value = string.Empty;

            // The extension test runs before the HasFile test. Only a name ending in .txt, in any
            // letter case, gets past it.
            string sFileExtn = System.IO.Path.GetExtension( FileUpload1.FileName ).ToLower();
            if( sFileExtn != ".txt" )
            {
                Message.ShowInfo_UP( (Page)this, "* Invalid file format.", "Info" );
                return;
            }


            // hdnIsWantToDelete is set to "NO" by btn_no_Click, which means the user declined the
            // delete confirmation. In that case the else branch reuses the file already saved
            // instead of saving a new one.
            if (FileUpload1.HasFile && hdnIsWantToDelete.Value != "NO")
            {
                if( FileUpload1.FileName.Trim() != string.Empty )
                {
                    // The saved name is PreviousApr_, then the session's employee code, a 14-digit
                    // timestamp and the original file name. Two uploads of the same file in
                    // different seconds therefore get different names. The hh part uses the
                    // 12-hour clock.
                    string sTimeStamp = string.Format( "{0:ddMMyyyyhhmmss}",DateTime.Now );
                    hdnUploadedFile.Value = ("PreviousApr_" + Session["empcode"] + "_" + sTimeStamp + "_" + FileUpload1.FileName).Trim();
                    FileInfo file = new FileInfo( FileUpload1.FileName );
                    // If a file with this name already exists, the upload is refused and the
                    // stored name is cleared.
                    if (General.CheckFileExists(General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value)))
                    {

                        Message.ShowError_UP((Page)this, Message.GetFileExistsError(FileUpload1.FileName), "Error");


                        hdnUploadedFile.Value = string.Empty;
                        return;

                    }
                    string sSaveError = string.Empty;
                    // SaveFile_CreateDir writes the upload to the data folder and returns any
                    // error text through sSaveError.
                    if( !General.SaveFile_CreateDir( FileUpload1,General.GetUserDataPath( Attendance_DocPath,hdnUploadedFile.Value ),ref sSaveError ) )
                    {
                        Message.ShowError((Page)this, sSaveError, "Error");
                        hdnUploadedFile.Value = string.Empty;
                        return;
                    }
                    // The upload control is locked once a file is saved. ShowDocLink then switches
                    // to the view link, the delete image and the Submit button.
                    FileUpload1.Enabled = false;
                    ShowDocLink();
                }
            }
            else
            {
                if (hdnIsWantToDelete.Value == "NO")
                {
                    // Restores the name that btn_no_Click kept, so the same file can be submitted
                    // again, and rearms the confirmation.
                    hdnUploadedFile.Value = hdnFileValue.Value;
                    ShowDocLink();
                    hdnIsalertChk.Value = "1";
                }
                else
                {
                    Message.ShowInfo_UP((Page)this, "* Please select a file.", "Info");
                }
                

            }
        }
        catch(Exception ex )
        {
            // The exception is handed to the error page through a shared field. The false argument
            // redirects without ending the response at once.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect( "~/ErrorPage.aspx",false );
        }
    }
    
    /*
     * on Import Previous Appraisal
     * * @param
     * ref int totalRecords, ref int savedRecords
     */

    private string ImportPerviousApr(ref int totalRecords, ref int savedRecords)
    {
        // Reads the saved upload line by line, splits each line on tabs, validates its 11 fields
        // and returns an HTML log inside an errLog div. Each line adds to totalRecords and
        // Session["totalRecords"]. A line that repeats the column captions is taken as a header
        // and removes its count again. A line is saved only if every check passes, the employee
        // resolves to a nonzero code and the caller may act on that employee. Any exception
        // returns a fixed plain message instead of the log.
        try
        {
            bool IsValid = true;
            int mEmp_code = 0;
            int Ln = 0;
            string Empcode, WorkingMinutes, OverTime, LV, MspDt, DayAmt, DayCat, DayShift, WorkAt, grd, ExtraHr;
            string No_Year, Year,CtcMnt,Ctcyr,Percentage,Rating,Promotion,ReviewerComment,MgrComment,Remark;
            
            objAppraisalTrans = new AppraisalTrans( Convert.ToString( Session["Provider"] ) );
            StringBuilder sbLog = new StringBuilder();
            Empcode = string.Empty;
            WorkingMinutes = string.Empty;
            OverTime = string.Empty;
            LV = string.Empty;
            MspDt = string.Empty;
            DayAmt = string.Empty;
            DayCat = string.Empty;
            DayShift = string.Empty;
            grd = string.Empty;
            ExtraHr = string.Empty;
            No_Year = string.Empty;
            Year = string.Empty;
            CtcMnt = string.Empty;
            Ctcyr = string.Empty;
            Percentage = string.Empty;
            Rating = string.Empty;
            Promotion = string.Empty;
            ReviewerComment = string.Empty;
            MgrComment = string.Empty;
            Remark = string.Empty;
            WorkAt = string.Empty;

            sbLog.Append("<div class='errLog'>");
            objUploadAttenData = new SpineAttendance.UploadAttenData( Convert.ToString( Session["Provider"] ) );

            objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));

            DataTable dtEmp = new DataTable();
              // In non-HR mode, this table from the current employee holds the Employee_Code
              // values the caller may import for.
              dtEmp = objAppraisalTrans.FindEmployee(General.GetCurrentEmp());

            DataTable dt_EmpAllow = new DataTable();
            // In HR mode, the employee master search fills a SqlDataSource. Its Select result is
            // read as a DataView and copied to a table whose Code column holds the allowed
            // employee codes.
            if (hdnCallFrm.Value == "hr")
            {
             
                SqlDataSource sqlSrc = new SqlDataSource();
                int recCnt = 0;
                BridaFen.SearchData.isEmployee = 0;
                
                BridaFen.SearchData.EmployeeMaster(ref recCnt, ref sqlSrc, "", Convert.ToString(Session["Provider"]), "A", "", "", "");
                DataView temp = (DataView)sqlSrc.Select(DataSourceSelectArguments.Empty);

                dt_EmpAllow =  temp.ToTable();
              
            }
            // Column captions of the file format. A line whose 11 fields each equal one of these
            // captions is taken as the header row.
            List<string> csv_Columns = new List<string>();
            csv_Columns.Add("Employee Code");
            csv_Columns.Add("No. Of Year");
            csv_Columns.Add("Year");
            csv_Columns.Add("CTC Month");
            csv_Columns.Add("CTC Year");
            csv_Columns.Add("Percentage");
            csv_Columns.Add("Rating");
            csv_Columns.Add("Promotion");
            csv_Columns.Add("Comments by Reviewer");
            csv_Columns.Add("Comments by Management");
            csv_Columns.Add("Remark");

            // The path joins the upload folder with the name held in hdnUploadedFile, so
            // btnUpload_Click must have saved the file first.
            using ( StreamReader sr = new StreamReader( General.GetUserDataPath( Attendance_DocPath,hdnUploadedFile.Value ) ) )
            {
                while (!sr.EndOfStream)
                {
                    // Ln counts physical lines. totalRecords, which the log messages show, falls
                    // one behind Ln after a header line.
                    ++Ln;
                    totalRecords = totalRecords + 1;
                    Session["totalRecords"] = totalRecords;
                    IsValid = true;
                    // Only the tab character separates fields. Fields beyond the eleventh are
                    // ignored, and a line with fewer than 11 fields is logged as an invalid row.
                    string[] userData = sr.ReadLine().Split('\t');
                    if (userData.Length >= 11)
                    {
                        Empcode = Convert.ToString(userData[0]).Trim();
                        No_Year = Convert.ToString(userData[1]).Trim();
                        Year = Convert.ToString(userData[2]).Trim();
                        CtcMnt = Convert.ToString(userData[3]).Trim();
                        Ctcyr = Convert.ToString(userData[4]).Trim();
                        Percentage = Convert.ToString(userData[5]).Trim();
                        Rating = Convert.ToString(userData[6]).Trim();
                        Promotion = Convert.ToString(userData[7]).Trim();
                        ReviewerComment = Convert.ToString(userData[8]).Trim();
                        MgrComment = Convert.ToString(userData[9]).Trim();
                        Remark = Convert.ToString(userData[10]).Trim();
                       

                        // Each of these characters is removed from the Percentage text before any
                        // check, so "12.5%" becomes "12.5". The minus sign is in the set, so "-3"
                        // becomes "3".
                        string charactersToRemove = @"\|!#$()=?»«@£§€{};<>^-%";
                        foreach (char c in charactersToRemove)
                        {
                            if (Percentage.Contains(c.ToString()))
                            {
                                Percentage = Percentage.Replace(c.ToString(), "");
                            }
                        }

                        // These seven fields must be non-blank after trimming. If any is blank,
                        // the line is not saved. One log entry then names every blank field tested
                        // below, optional ones included, so a line can get several reasons.
                        if (Empcode == string.Empty || Rating == string.Empty || CtcMnt == string.Empty || Ctcyr == string.Empty || Year == string.Empty || No_Year == string.Empty || Promotion == string.Empty)
                        {
                            IsValid = false;
                            sbLog.Append("Error at Line No. ");
                            sbLog.Append(totalRecords);
                            if (No_Year == string.Empty)
                            {
                                sbLog.Append(" No. Of Year can not be blank  ");
                            }
                            if (Empcode == string.Empty)
                            {
                                sbLog.Append(" Employee code can not be blank  ");
                            }
                            if (Rating == string.Empty)
                            {
                                sbLog.Append(" Rating can not be blank  ");
                            }
                            if (CtcMnt == string.Empty)
                            {
                                sbLog.Append(" CTC Month can not be blank  ");
                            }
                            if (Ctcyr == string.Empty)
                            {
                                sbLog.Append(" CTC Year can not be blank  ");
                            }
                            if (Percentage == string.Empty)
                            {
                                sbLog.Append(" PerVal can not be blank  ");
                            }
                            if (Rating == string.Empty)
                            {
                                sbLog.Append(" Rating can not be blank  ");
                            }
                            if (Promotion == string.Empty)
                            {
                                sbLog.Append(" Promotion can not be blank  ");
                            }
                            if (ReviewerComment == string.Empty)
                            {
                                sbLog.Append("Reviewer can not be blank  ");
                            }
                            if (MgrComment == string.Empty)
                            {
                                sbLog.Append("Management can not be blank  ");
                            }
                            if (Remark == string.Empty)
                            {
                                sbLog.Append(" Remark can not be blank  ");
                            }
                            sbLog.Append("<br/>");
                        }
                        else
                        {
                            // All 11 fields must match captions for this test to pass. A line with
                            // a real employee code in its first field is therefore never treated
                            // as a header.
                            if (csv_Columns.Contains(Empcode) && csv_Columns.Contains(No_Year) && csv_Columns.Contains(Year) && csv_Columns.Contains(CtcMnt) && csv_Columns.Contains(Ctcyr) && csv_Columns.Contains(Percentage) && csv_Columns.Contains(Rating) && csv_Columns.Contains(Promotion) && csv_Columns.Contains(ReviewerComment) && csv_Columns.Contains(MgrComment) && csv_Columns.Contains(Remark)  )
                            {
                                totalRecords = totalRecords - 1;
                            }
                            else
                            {                              
                                // Gathers the length and value limits into one test; if any fails,
                                // the checks below log each one that failed. VB Val reads the
                                // leading number of a string and gives 0 if there is none. So
                                // "abc" in CTC Month counts as 0 and fails, while "1500abc" reads
                                // as 1500.
                                if (Rating.Length > 10 || Promotion.Length > 50 || Microsoft.VisualBasic.Conversion.Val(CtcMnt) <= 0 || Microsoft.VisualBasic.Conversion.Val(Ctcyr) <= 0 || Microsoft.VisualBasic.Conversion.Val(Percentage) < 0 || ReviewerComment.Length > 2000 || MgrComment.Length > 2000 || Remark.Length > 2000 || Year.Length > 10 || Year.Length <= 0 || Remark.Length <= 0 || MgrComment.Length <= 0 || ReviewerComment.Length <= 0 || Microsoft.VisualBasic.Conversion.Val(No_Year) <= 0)
                                {
                                    sbLog.Append("Error at Line No. " + totalRecords + " ");
                                    // Accepts digits with at most one decimal point, which must be
                                    // followed by a digit. "3", "2.5" and ".5" pass; "2." and "-1"
                                    // fail.
                                    string pattern = @"^[0-9]*\.?[0-9]+$";
                                    bool isDec = Regex.IsMatch(No_Year, pattern);
                                    if (isDec == false)
                                    {
                                        IsValid = false;
                                        sbLog.Append(" Enter Valid No. Of Year. ");
                                    }
                                    if (Rating.Length > 10)
                                    {
                                        IsValid = false;
                                        sbLog.Append(" Rating info  length  should be less than or equal to 10 ");
                                    }
                                    else if (Rating.Length == 0)
                                    {
                                        IsValid = false;
                                        sbLog.Append(" Rating info is mandatory. ");
                                    }
                                    if (Promotion.Length > 50)
                                    {
                                        IsValid = false;
                                        sbLog.Append(" Promotion length  should be less than or equal to 50 ");
                                    }
                                    else if (Promotion.Length == 0)
                                    {
                                        IsValid = false;
                                        sbLog.Append(" Promotion  is mandatory.");
                                    }
                                    if (Microsoft.VisualBasic.Conversion.Val(CtcMnt) <= 0)
                                    {
                                        IsValid = false;
                                        sbLog.Append(" Enter Valid CTC Month. ");
                                    }
                                    if (Microsoft.VisualBasic.Conversion.Val(Ctcyr) <= 0)
                                    {
                                        IsValid = false;
                                        sbLog.Append(" Enter Valid CTC Year. ");
                                    }
                                    if (Microsoft.VisualBasic.Conversion.Val(Percentage) < 0)
                                    {
                                        IsValid = false;
                                        sbLog.Append(" Enter Valid PerVal. ");
                                    }
                                    if (ReviewerComment.Length == 0)
                                    {
                                        IsValid = false;
                                        sbLog.Append(" Reviewer comments is mandatory.");
                                    }
                                    else if (ReviewerComment.Length > 2000)
                                    {
                                        IsValid = false;
                                        sbLog.Append(" Reviewer Comments must be less than or equal to 2000 characters.");
                                    }
                                    if (MgrComment.Length == 0)
                                    {
                                        IsValid = false;
                                        sbLog.Append(" Management Comments is mandatory.");
                                    }
                                    else if (MgrComment.Length > 2000)
                                    {
                                        IsValid = false;
                                        sbLog.Append(" Management Comments must be less than or equal to 2000 characters.");
                                    }
                                    if (Remark.Length == 0)
                                    {
                                        IsValid = false;
                                        sbLog.Append(" Remark is mandatory.");
                                    }
                                    else if (Remark.Length > 2000)
                                    {
                                        IsValid = false;
                                        sbLog.Append(" Remark must be less than or equal to 2000 characters.");
                                    }
                                    if (Year.Length == 0)
                                    {
                                        IsValid = false;
                                        sbLog.Append(" Year is mandatory.");
                                    }
                                    else if (Year.Length > 10)
                                    {
                                        IsValid = false;
                                        sbLog.Append(" Year must be less than or equal to 10 characters.");
                                    }
                                   


                                    sbLog.Append(" <br/>");
                                }                               

                                // GetEmpCode maps the typed code to a numeric one, with 0 meaning
                                // not found. This lookup runs even after a limit above has failed,
                                // so the line's rights errors are logged as well.
                                mEmp_code = objUploadAttenData.GetEmpCode( Empcode,ref Do_Join,ref Do_Resign,"" );

                                // Ln must be above 1. The first physical line of the file, if it
                                // is not a header, goes to the else branch, where it is logged and
                                // skipped.
                                if(mEmp_code != 0 && Ln > 1)
                                {
                                    bool isGR_Yes = false, isHREmp = false;

                                    if (hdnCallFrm.Value == "hr")
                                    {
                                        // HR mode: the employee must appear in the master table
                                        // loaded above, matched on its Code column.
                                        EnumerableRowCollection<DataRow> drHREmp = from r in dt_EmpAllow.AsEnumerable()
                                                                                   where r.Field<int>("Code") == mEmp_code
                                                                                   select r;
                                        foreach (DataRow row in drHREmp)
                                        {
                                            DataRow dr = row;
                                            if (mEmp_code == Convert.ToInt32(dr["Code"]))
                                            {
                                                isGR_Yes = true;
                                                break;
                                            }
                                        }
                                        if (isGR_Yes == false)
                                        {
                                            IsValid = false;
                                            sbLog.Append(" GR/BR Rights Restriction for Emp code  " + Empcode);
                                            sbLog.Append(" @ Line No. ");
                                            sbLog.Append(totalRecords);
                                            sbLog.Append("<br/>");
                                        }
                                    }
                                    // Other callers: the employee must appear in the list that
                                    // FindEmployee returned for the current employee, matched on
                                    // Employee_Code.
                                    if (hdnCallFrm.Value != "hr")
                                    {
                                        EnumerableRowCollection<DataRow> drEmpCode = from r in dtEmp.AsEnumerable()
                                                                                     where r.Field<Int32>("Employee_Code") == mEmp_code
                                                                                     select r;
                                        foreach (DataRow row in drEmpCode)
                                        {
                                            DataRow dr = row;
                                            if (mEmp_code == Convert.ToInt32(dr["Employee_Code"]))
                                            {
                                                isHREmp = true;
                                                break;
                                            }
                                        }
                                        if (isHREmp == false)
                                        {
                                            IsValid = false;
                                            sbLog.Append(" You are not a approver for Emp code  " + Empcode);
                                            sbLog.Append(" @ Line No. ");
                                            sbLog.Append(totalRecords);
                                            sbLog.Append("<br/>");
                                        }
                                    }
                                }
                                else                                 
                                {
                                    IsValid = false;
                                    sbLog.Append("Error at Line No. ");
                                    sbLog.Append(totalRecords);
                                    if (mEmp_code == 0)
                                    {
                                        sbLog.Append(" Invalid Employee Code");
                                    }
                                    sbLog.Append("<br/>");
                                    // Skips the save steps for this line.
                                    continue;
                                }
                                if (IsValid)
                                {
                                    // Every field is passed as trimmed text, except the employee
                                    // code, which is the resolved number.
                                    objAppraisalTrans.No_Of_Year = No_Year;
                                    objAppraisalTrans.EmpCode = mEmp_code;
                                    objAppraisalTrans.strYear = Year;
                                    objAppraisalTrans.CTCMonth = CtcMnt;
                                    objAppraisalTrans.CTCYear = Ctcyr;
                                    objAppraisalTrans.PreVal = Percentage;
                                    objAppraisalTrans.RatingVal = Rating;
                                    objAppraisalTrans.ReviewerComment = ReviewerComment;
                                    objAppraisalTrans.MgmtComment = MgrComment;
                                    objAppraisalTrans.Comment = Remark;
                                    objAppraisalTrans.IsPromot = Promotion;
                                    

                                    // With chkIsDelete checked, the import call gets true and no
                                    // existence check runs first. A reply of "TRUE" or empty text
                                    // counts as success; any other text is logged as that line's
                                    // error.
                                    if (chkIsDelete.Checked == true)
                                    {
                                        string msg;
                                        msg = objAppraisalTrans.ImportPreviousAppr(chkIsDelete.Checked);
                                        if (msg.Length > 0 && msg != "TRUE")
                                        {
                                            sbLog.Append("Error at Line No. ");
                                            sbLog.Append(totalRecords);
                                            sbLog.Append(" " + msg);
                                            sbLog.Append(" <br/> ");
                                            savedRecords = savedRecords + 1;
                                        }
                                    }
                                    else
                                    {
                                        // Without chkIsDelete, a false result from
                                        // CheckIsExistsEmp for this employee and year is logged as
                                        // an existing record, and the line is not saved.
                                        if (!objAppraisalTrans.CheckIsExistsEmp(mEmp_code, Year))
                                        {
                                            sbLog.Append("Error at Line No. ");
                                            sbLog.Append(totalRecords);
                                            sbLog.Append(" Record already Exists.  ");
                                            sbLog.Append(" <br/> ");
                                        }
                                        else
                                        {

                                             
                                            string msg;
                                            msg = objAppraisalTrans.ImportPreviousAppr(chkIsDelete.Checked);
                                            if (msg.Length > 0 && msg != "TRUE")
                                            {
                                                sbLog.Append("Error at Line No. ");
                                                sbLog.Append(totalRecords);
                                                sbLog.Append(" " + msg);
                                                sbLog.Append(" <br/> ");
                                                savedRecords = savedRecords + 1;
                                            }


                                        }
                                      

                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Lines with fewer than 11 tab-separated fields end here.
                        sbLog.Append("! Invalid row : ");
                        sbLog.Append(totalRecords);
                        sbLog.Append("<br/>");
                    }
                }
            }

            sbLog.Append("</div>");
            return sbLog.ToString();
        }
        catch (Exception ex)
        {
            // This fixed message becomes errLog, so ProcessCompletionStatus writes it to the log
            // file as the only log text.
            return "Some error occured while processing data";
        }
    }

    /*
     * on ProcessCompletionStatus
     * * @param
     * int TotalRecord,int savedRecords
     */

    private void ProcessCompletionStatus( int TotalRecord,int savedRecords )
    {
        // If the two counts are equal, hdnErrolink is set to Hide, which makes ShowDocLink blank
        // the error log link's text.
        if( savedRecords == TotalRecord)
        {
            hdnErrolink.Value = "Hide";
        }
        
        Message.ShowSuccess_UP( (Page)this,(savedRecords) + " records saved out of " + TotalRecord,"Success" );

        // Line breaks are turned into newlines before the tags are removed. For example, "<div
        // class='errLog'>Error at Line No. 3 ...<br/></div>" becomes "Error at Line No. 3 ..."
        // followed by a newline. The lazy pattern removes each tag on its own, not everything
        // between the first < and the last >.
        errLog = errLog.Replace( "<br/>",Environment.NewLine );
        errLog = Regex.Replace( errLog,"<.*?>",string.Empty );

        // A log that is empty after stripping writes no file.
        if( errLog.Trim() != string.Empty )
        {
            try
            {
                if( !General.CheckDirectoryExists_Create( General.GetUserDataPath( Attendance_ErrorDocPath ) ) )
                {
                    Message.ShowError( (Page)this, "Directory not created.","Error" );
                    return;
                }

                // The log is named after the upload with "_log.txt" added. AppendText creates the
                // file, or adds to its end if it already exists.
                using( StreamWriter outfile = File.AppendText( General.GetUserDataPath( Attendance_ErrorDocPath, hdnUploadedFile.Value + "_log.txt" ) ) )
                {
                    outfile.WriteLine( errLog );
                }
            }
            catch( Exception ex )
            {
                Message.ShowError_UP( (Page)this, "Not able to create Log Directory/File","Error" );
            }
        }





        // The upload name moves to hdnErrorLog and hdnUploadedFile is cleared, so ShowDocLink
        // takes its error-log branch and shows the Clear button. These steps also run when writing
        // the file throws, but not when the folder cannot be created.
        hdnErrorLog.Value = hdnUploadedFile.Value;
        hdnUploadedFile.Value = string.Empty;
        FileUpload1.Enabled = true;

        ShowDocLink();
    }

    protected void btnSubmit_Click( object sender,EventArgs e )
    {
        // With chkIsDelete checked, submitting takes two clicks. The first click, with
        // hdnIsalertChk at "1", opens the dvModal confirmation through a startup script, sets the
        // flag to "0" and stops. The next click runs the import. btn_no_Click sets the flag back
        // to "1".
        try
        {
            objAppraisalTrans = new AppraisalTrans( Convert.ToString( Session["Provider"] ) );

            if (chkIsDelete.Checked == true && hdnIsalertChk.Value == "1" )
            {

                ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "$('#dvModal').show();", true);
                hdnIsalertChk.Value = "0";

                return;
              
            }

            // The stored name must be a bare file name with no folder part before it is joined to
            // the upload folder.
            if (hdnUploadedFile.Value != string.Empty && !IsPlainFileName(hdnUploadedFile.Value))
            {
                Message.ShowInfo_UP((Page)this, "* Please select a file.", "Info");
                return;
            }

            if( hdnUploadedFile.Value != null )
            {
                // Counters for this import only; they start at 0 on every submit.
                int totalRecords = 0;
                int savedRecords = 0;
                errLog = ImportPerviousApr( ref totalRecords,ref savedRecords );
                ProcessCompletionStatus( totalRecords,savedRecords );

         
                Message.ShowSuccess( (Page)this, "* Appraisal Imported Succesfully","Success" );
                return;
            }
        }
        catch( Exception ex )
        {
            SpineCommon.GlobalFunctions.gException = ex;
            // Unlike the other handlers, this redirect uses the overload that ends the response.
            Response.Redirect( "~/ErrorPage.aspx" );
        }
    }

    private static bool IsPlainFileName(string name)
    {
        // Accepts a name only if it has text, contains no character the platform forbids in file
        // names, is not "." or "..", and equals its own Path.GetFileName result. For example,
        // "logs\a.txt" fails because GetFileName gives "a.txt".
        return !string.IsNullOrWhiteSpace(name)
            && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
            && name != "." && name != ".."
            && name == Path.GetFileName(name);
    }

    protected void btnClear_Click( object sender,EventArgs e )
    {
        // Resets the page state after an import so ShowDocLink returns to the upload view.
        // hdnIsWantToDelete is cleared too, so the next upload saves a new file.
        hdnUploadedFile.Value = string.Empty;
        FileUpload1.Enabled = true;
        hdnErrorLog.Value = string.Empty;
        hdnIsWantToDelete.Value = "";
        ShowDocLink();
        HdnEmp.Value = string.Empty;
    }

    /*
    * For Showing Docs
    */
    private void ShowDocLink()
    {
        // Picks one of three views from the hidden fields, checking the error log name before the
        // uploaded file name. After an import it shows the log link and Clear. With a saved upload
        // it shows the view link, the delete image and Submit. With neither, it shows Upload and
        // resets the year text and the delete check box. Links go through fdm.aspx, with path and
        // name encoded by General.EncodeData.
        try
        {
            if( hdnErrorLog.Value.Trim() != string.Empty )
            {
                lnkDoc.Target = "_blank";
                lnkDoc.Text = hdnErrorLog.Value;
                StringBuilder sbUrl = new StringBuilder();
                sbUrl.Append( "~/fdm.aspx?fpath=" );
                sbUrl.Append( General.EncodeData( Attendance_ErrorDocPath + hdnErrorLog.Value + "_log.txt" ) );
                sbUrl.Append( "&fname=" );
                sbUrl.Append( General.EncodeData( Convert.ToString( hdnErrorLog.Value + "_log.txt" ) ) );
                lnkDoc.NavigateUrl = sbUrl.ToString();
                lnkDoc.Text = "Error Log";
                if (hdnErrolink.Value == "Hide")
                {
                    // With every record saved, the link keeps its URL but shows no text.
                    lnkDoc.Text = "";
                }
                lnkDoc.Visible = true;
                imgDelFile.Visible = false;
                btnUpload.Visible = false;
                btnSubmit.Visible = false;
                btnClear.Visible = true;
                FileUpload1.Enabled = false;
              
                divYear.Visible = true;
            }
            else if( hdnUploadedFile.Value.Trim() != string.Empty )
            {
                lnkDoc.Target = "_blank";
                lnkDoc.Text = hdnUploadedFile.Value;
                StringBuilder sbUrl = new StringBuilder();
                sbUrl.Append( "~/fdm.aspx?fpath=" );
                sbUrl.Append( General.EncodeData( Attendance_DocPath + hdnUploadedFile.Value ) );
                sbUrl.Append( "&fname=" );
                sbUrl.Append( General.EncodeData( Convert.ToString( hdnUploadedFile.Value ) ) );
                lnkDoc.NavigateUrl = sbUrl.ToString();
                lnkDoc.Text = "View Document";
                lnkDoc.Visible = true;
                imgDelFile.Visible = true;
                btnUpload.Visible = false;
                btnSubmit.Visible = true;
                btnClear.Visible = false;
                    divYear.Visible = true;
            }
            else
            {
                lnkDoc.Visible = false;
                imgDelFile.Visible = false;
                btnUpload.Visible = true;
                btnSubmit.Visible = false;
                
                ICalendarYear.Text = "";
                chkIsDelete.Checked = false;
                divYear.Visible = false;
                hdnFileUpload.Value = "0";
                btnClear.Visible = false;
            }
        }
        catch( Exception ex )
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect( "~/ErrorPage.aspx",false );
        }
    }

    protected void imgDelFile_Click( object sender,ImageClickEventArgs e )
    {
        // Clears the upload and log names so ShowDocLink returns to the upload view. Unlike
        // btnClear_Click, this handler leaves hdnIsWantToDelete as it is.
        hdnUploadedFile.Value = string.Empty;
        FileUpload1.Enabled = true;
        hdnErrorLog.Value = string.Empty;
        ShowDocLink();
        HdnEmp.Value = string.Empty;
    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // Copies the selected years into ICalendarYear, then trims one trailing comma and then one
        // leading comma, so ",a,b," becomes "a,b".
        ICalendarYear.Text = HdnEmp.Value;

      


        if (ICalendarYear.Text != "")
        {
            if (ICalendarYear.Text.Substring(ICalendarYear.Text.Length - 1, 1) == ",")
            {
                ICalendarYear.Text = ICalendarYear.Text.Substring(0, ICalendarYear.Text.Length - 1);

                // A value of just "," becomes empty and returns here, before the check below, so
                // chkIsDelete keeps its state.
                if (ICalendarYear.Text == "")
                {
                    return;
                }

            }
            if (ICalendarYear.Text.Substring(0, 1) == ",") ICalendarYear.Text = ICalendarYear.Text.Substring(1, ICalendarYear.Text.Length-1);

        }


        // With no year left, the delete option is unchecked.
        if (ICalendarYear.Text == "")
        {
            chkIsDelete.Checked = false;
        }
    }
   
    protected void btn_no_Click(object sender, EventArgs e)
    {
        // Runs when the user declines the confirmation. It rearms the confirmation, marks the
        // delete as declined and keeps the current upload name in hdnFileValue. btnUpload_Click
        // restores that name when hdnIsWantToDelete is "NO".
        hdnIsalertChk.Value = "1";
        hdnFileUpload.Value = "1";
        hdnIsWantToDelete.Value = "NO";
        hdnFileValue.Value = hdnUploadedFile.Value;
    }


    #endregion "All Methods"
}
