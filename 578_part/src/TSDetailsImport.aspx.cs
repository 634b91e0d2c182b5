/*
 * Imports timesheet rows from an uploaded CSV or tab-delimited text file into a selected time
 * sheet, and manages the uploaded files and their error logs. Page_Load copies timesheet settings
 * into hidden fields, and those fields decide the expected column layout in both displayFormat and
 * ImportTimeSheet. An upload or a grid selection stores the file name in hdnUploadedFile, and
 * ShowDocLink switches the buttons between selecting a file and importing it. Import reads each
 * line, checks it with ValidateRecord, buffers consecutive rows of one employee through Addtotemp
 * and saves each buffer with SaveTimeSheet. ProcessCompletionStatus then reports the counts and
 * appends rejected lines to a log file.
 */
using System;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.IO;
using System.Linq;
using BridaFen;
using HRUserSetup;
using SpineAttendance;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.VisualBasic;

public partial class Atten_TimeSheet_TSDetailsImport : Page
{
  #region-----Variable Declaration-------

  /// <summary>
  /// Zero-based positions of the fields in an import line when both the effective date and the
  /// from/to times are shown; ImportTimeSheet's column_Is variables hold the same numbers for that
  /// layout.
  /// </summary>
  const int cEmp_code = 0;
  const int cEffectivedate = 1;
  const int cActualdate = 2;
  const int cProject = 3;
  const int cFromtime = 4;
  const int cTotime = 5;
  const int cInvoiceable = 6;
  const int cItemVal = 7;
  const int cRemark = 8;

  /// <summary>
  /// Field captions used in error messages and in the format table. clblProject, clblInvoiceable
  /// and clblRemark are also column names of the import buffer table, so changing them renames
  /// those columns.
  /// </summary>
  const string clblEmp_code = "Employee Code";
  const string clblEffectivedate = "Effective date";
  const string clblActualdate = "Actual date";
  const string clblProject = "Project";
  const string clblFromtime = "From time";
  const string clblTotime = "To time";
  const string clblWorkHrs = "Work Hours";
  const string clblInvoiceable = "Invoiceable";
  const string clblItemVal = "Item Val";
  const string clblRemark = "Remark";

  /// <summary>
  /// objSheet and objEmpInfo are created in ImportTimeSheet and then used by ValidateRecord and
  /// SaveTimeSheet, so those helpers rely on ImportTimeSheet having run first in the same request.
  /// </summary>
  private BridaFen.EmpInfo objEmpInfo = null;
    private PayslipUserSetUp objUserSetUp = null;
    private DailyAttenInfo objDailyAttenInfo = null;
    private TimeSheet objSheet = null;

    /// <summary>
    /// btnImport_Click passes these fields by ref, so ImportTimeSheet's increments update them
    /// directly. ValidateRecord and ProcessCompletionStatus read the current line number and the
    /// totals from them.
    /// </summary>
    private int totalRecords = 0;
  private int savedRecords = 0;

  /// <summary>
  /// Project id for the line being processed. ValidateProjNameEmpCode sets it in ImportTimeSheet
  /// before ValidateRecord checks it and Addtotemp stores it.
  /// </summary>
  private int projid = 0; 
  private string errLog = string.Empty;
  /// <summary>
  /// EmpCodeVal holds the employee code whose rows are buffered. isEntryValid stays false after a
  /// failed line until ValidateRecord sees a line for a different employee code.
  /// </summary>
  private string EmpCodeVal = string.Empty;
  private bool isEntryValid = true;
  /// <summary>
  /// Receives the parsed effective date-time. ImportTimeSheet passes this field by ref into
  /// ValidateRecord, and both ValidateRecord's range check and Addtotemp read the field directly.
  /// </summary>
  private DateTime dteffctivedate = new DateTime();
  /// <summary>
  /// Start and end of the selected time sheet, filled by GetTimeSheetDate. They bound the allowed
  /// dates in ValidateRecord and are passed on when a buffer is saved.
  /// </summary>
  private DateTime pFromTimeDef = new DateTime(), pToTimeDef = new DateTime();
  private DataTable dtDATypeHoliday;
    /// <summary>
    /// Per-line message buffer, replaced at the start of each ValidateRecord call. ImportTimeSheet
    /// declares a local of the same name, so inside that method the name means the log for the
    /// whole file.
    /// </summary>
    private StringBuilder sbErrLog = null;

  /// <summary>
  /// Folder paths for uploaded import files and their error logs, passed to General.GetUserDataPath
  /// wherever a real path is needed.
  /// </summary>
  private string Attendance_DocPath = "/UploadData/TSDetails/";
  private string Attendance_ErrorDocPath = "/UploadData/TSDetails/ErrorLog/";

  /// <summary>
  /// Cell positions in GridView1. The cFileName cell carries the stored file name and is hidden,
  /// while cFileNameDisp shows the name without the TSDetails_ prefix.
  /// </summary>
  const int cChk = 0;
  const int cSelect = 1;
  const int cFileName = 2;
  const int cFileNameDisp = 3;
  const int cDateCreated = 4;
  const int cSize = 5;

  #endregion
    
  #region ------------Page Events------------

  /// <summary>
  /// Status labels are cleared on every request. The rest runs only on the first load, so the
  /// settings read here survive postbacks only through the hidden fields they are copied into.
  /// </summary>
  protected void Page_Load(object sender, EventArgs e)
  {
    lblMsg.Text = string.Empty;
    lblErrMsg.Text = string.Empty;
    lblMsgFileMsg.Text = string.Empty;
    lblMsgFileErrMsg.Text = string.Empty;
    if (!IsPostBack)
    {
      try
      {
        lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

        // A zero result from the access check stops setup, leaving the page without settings or a
        // format table.
        if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
        {
          return;
        }

        General.ValidateRoleEmp("3,4");

        objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objUserSetUp.GetTimeSheetSett();

        // Only the exact value "Y" in hdnTSShowEffectiveDate or hdnTSShowFrmTimeToTime switches
        // the effective-date column or the from/to time columns on; any other value, including
        // empty, switches them off.
        hdnDayTypeWorking.Value = objUserSetUp.DayTypeWorking;
        hdnValidTimeTS.Value = objUserSetUp.ValidTimeTS;
        hdnTSShowEffectiveDate.Value = Convert.ToString(objUserSetUp.TSShowEffectiveDate ?? "");
        hdnTSShowFrmTimeToTime.Value = Convert.ToString(objUserSetUp.TSShowFrmTimeToTime ?? "");

        hdnEmpTCode.Value = Convert.ToString(Session["EmpTCode"]);

        ShowDocLink();

        // The two values pick the import folder or the error-log folder in showUploadedFiles,
        // DeleteFile and the grid's row binding.
        drpFileSelect.Items.Clear();
        drpFileSelect.Items.Add(new ListItem("Import File", "impFile"));
        drpFileSelect.Items.Add(new ListItem("Error Log", "errFile"));

        hdnUploadFilePath.Value = General.GetUserDataPath(Attendance_DocPath);
        hdnUploadErrorFilePath.Value = General.GetUserDataPath(Attendance_ErrorDocPath);

                // Runs after the hidden fields are set, because displayFormat reads them to number
                // the columns.
                displayFormat();

            }
      catch (Exception ex)
      {
        // The exception is stored for the error page. The redirect passes false, so Response.End
        // is not called and the request is not aborted.
        SpineCommon.GlobalFunctions.gException = ex;
        this.Response.Redirect("~/ErrorPage.aspx", false);
      }
    }
  }

  /// <summary>
  /// Change Theme
  /// </summary>
  private void Page_PreInit(object sender, EventArgs e)
  {
    // The theme must be assigned in PreInit; ASP.NET rejects changes to Page.Theme after that
    // stage.
    this.Page.Theme = General.LoadTheme();
  }

  #endregion

  #region ---------User Defined Function

  protected void btnUpload_Click(object sender, EventArgs e)
  {
    try
    {
      // Cleared first so that any failure below leaves no file selected.
      hdnUploadedFile.Value = string.Empty;
      if (FileUpload1.HasFile)
      {
        if (FileUpload1.FileName.Trim() != string.Empty)
        {
          // Day, month, year, 12-hour hour, minutes and seconds, with no separators.
          string strDT = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);

          // The stored name is TSDetails_, the user's code, the stamp and the original name. For
          // code E01 and file ts.csv it becomes TSDetails_E01_<stamp>_ts.csv. The grid strips the
          // TSDetails_ prefix for display, and the error log later takes this name plus _log.txt.
          hdnUploadedFile.Value = ("TSDetails_" + hdnEmpTCode.Value + "_" + strDT + "_" + FileUpload1.FileName).Trim();

          FileInfo ffp = new FileInfo(FileUpload1.FileName);

          // If a file with the same stored name already exists, the upload stops instead of
          // overwriting it.
          if (General.CheckFileExists(General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value)))
          {
            Message.ShowInfo_UP(this, Message.GetFileExistsError(FileUpload1.FileName), "Info");
            hdnUploadedFile.Value = string.Empty;
            return;
          }

          string strErrMessage = string.Empty;

          // Size, extension and name length are checked before anything is written. On failure the
          // name is cleared, so ShowDocLink keeps the upload controls.
          if (!General.ValidateUploadDocument(FileUpload1, hdnUploadedFile.Value, new DocOption() { DocSize = DocOption.Size.Size4096, DocExtensions = General.ImportExtensions1, DocLength = 100 }, ref strErrMessage))
          {
            hdnUploadedFile.Value = string.Empty;
            Message.ShowError_UP(this, strErrMessage, "Error");
            return;
          }

          if (!General.SaveFile_CreateDir(FileUpload1, General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value), ref strErrMessage))
          {
            hdnUploadedFile.Value = string.Empty;
            Message.ShowError_UP(this, strErrMessage, "Error");
            hdnUploadedFile.Value = string.Empty;
            return;
          }

          // While a file is stored, the upload control stays locked until the file is deleted,
          // reset or imported.
          FileUpload1.Enabled = false;
          ShowDocLink();

        }
      }
      else
      {
        Message.ShowError_UP(this, "* Please select a file.", "Error");
      }
    }
    catch (Exception ex)
    {
      SpineCommon.GlobalFunctions.gException = ex;
      this.Response.Redirect("~/ErrorPage.aspx", false);
    }
  }
  
  /// <summary>
  /// Switches between two states based on hdnUploadedFile. A stored name shows the view link, the
  /// delete icon, Import and Reset, and hides upload, select and the file-type drop-down; an empty
  /// name does the reverse.
  /// </summary>
  private void ShowDocLink()
  {
    try
    {

      if (hdnUploadedFile.Value.Trim() != string.Empty)
      {
        lnkDoc.Target = "_blank";
        lnkDoc.Text = hdnUploadedFile.Value;
        StringBuilder stb = new StringBuilder();
        // The link goes through fdm.aspx with the folder-relative path and the name, both encoded
        // by General.EncodeData.
        stb.Append("~/fdm.aspx?fpath=");
        stb.Append(General.EncodeData(Attendance_DocPath + hdnUploadedFile.Value));
        stb.Append("&fname=");
        stb.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));
        lnkDoc.NavigateUrl = stb.ToString();
        lnkDoc.Text = "View Document";

        lnkDoc.Visible = true;
        imgDelFile.Visible = true;
        btnImport.Visible = true;
        btnReset.Visible = true;
        btnUpload.Visible = false;
        btnSelect.Visible = false;
        lblOr.Visible = false;
        drpFileSelect.Visible = false;
      }
      else
      {
        lnkDoc.Visible = false;
        imgDelFile.Visible = false;
        btnImport.Visible = false;
        btnReset.Visible = false;
        btnUpload.Visible = true;
        btnSelect.Visible = true;
        lblOr.Visible = true;
        drpFileSelect.Visible = true;
      }
    }
    catch (Exception ex)
    {
      SpineCommon.GlobalFunctions.gException = ex;
      this.Response.Redirect("~/ErrorPage.aspx", false);
    }
  }

  protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
  {
    try
    {
      // Menu clicks happen inside the file-list popup, so the popup is reopened first.
      ModalPopupExtender1.Show();
      if (e.Item.Text.Trim() == "Delete")
      {
        CheckBox chk = null;
        bool blnSelect = false;
        bool isDeleted = true;
        // Deletes each checked row's file in grid order and stops at the first failure, so rows
        // after it are left untouched.
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
          chk = (CheckBox)(GridView1.Rows[i].Cells[cChk].FindControl("chkItem"));
          if (chk != null)
          {
            if (chk.Checked)
            {
              blnSelect = true;
              // The raw name comes from the hidden cFileName cell. HtmlDecode undoes the grid's
              // encoding of characters such as & in the cell text.
              isDeleted = DeleteFile(Server.HtmlDecode(GridView1.Rows[i].Cells[cFileName].Text).Trim());
              if (!isDeleted)
              {
                break;
              }
            }
          }
        }
        // No selection gives an info message and a failed delete gives an error; the grid is
        // refreshed in every case.
        if (!blnSelect)
        {
          Message.ShowInfo_UP(this, "Please select a record.", "Info");
        }
        else if (!isDeleted)
        {
          Message.ShowError_UP(this, "* File not deleted", "Error");
        }
        showUploadedFiles();
      }
      else if (e.Item.Value.Trim() == "Filter Data")
      {
        // The toggle matches the menu text exactly, leading space included, and expects the filter
        // item at Menu1.Items[1]. Hiding the filter clears the search, so the refreshed list is
        // unfiltered.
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
      SpineCommon.GlobalFunctions.gException = ex;
      this.Response.Redirect("~/ErrorPage.aspx", false);
    }
  }

  /// <summary>
  /// To Remove Doc Attached.
  /// </summary>
  protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
  {
    try
    {
      // The page state is reset only after the file is gone; on failure the name stays selected.
      if (DeleteFile(hdnUploadedFile.Value))
      {
        hdnUploadedFile.Value = string.Empty;
        FileUpload1.Enabled = true;
        ShowDocLink();
      }
    }
    catch (Exception ex)
    {
      SpineCommon.GlobalFunctions.gException = ex;
      this.Response.Redirect("~/ErrorPage.aspx", false);
    }
  }

  /// <summary>
  /// Deletes one file from the folder chosen by drpFileSelect. Blank names and names that fail
  /// IsPlainFileName return false before any path is built. A delete failure shows its message and
  /// returns false, and any exception also returns false.
  /// </summary>
  private bool DeleteFile(string fileName)
  {
    try
    {
      if (fileName.Trim() == string.Empty || !IsPlainFileName(fileName))
      {
        return false;
      }

      string FilePath = string.Empty;
      if (drpFileSelect.SelectedValue == "impFile")
      {
        FilePath = General.GetUserDataPath(Attendance_DocPath, fileName);
      }
      else if (drpFileSelect.SelectedValue == "errFile")
      {
        FilePath = General.GetUserDataPath(Attendance_ErrorDocPath, fileName);
      }

      string strErrMessage = string.Empty;
      if (!General.CheckFileExists_Delete(FilePath, ref strErrMessage))
      {
        Message.ShowError_UP(this, strErrMessage, "Error");
        return false;
      }

      return true;
    }
    catch (Exception)
    {
      return false;
    }
  }

  /// <summary>
  /// Accepts only a bare file name. On Windows GetInvalidFileNameChars includes both directory
  /// separators, so names such as ..\a.csv or sub/a.csv are rejected. '.' and '..' are checked
  /// separately because they contain no invalid characters.
  /// </summary>
  private static bool IsPlainFileName(string fileName)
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
  /// Lists the files of the folder chosen by drpFileSelect, newest first, in a string table whose
  /// column names match the values in cboFields. It then applies the search text as a DataView row
  /// filter, binds the grid and opens the popup. A missing folder only shows an error.
  /// </summary>
  private void showUploadedFiles()
  {
    try
    {
      string FilePath = string.Empty;
      if (drpFileSelect.SelectedValue == "impFile")
      {
        FilePath = General.GetUserDataPath(Attendance_DocPath);
      }
      else if (drpFileSelect.SelectedValue == "errFile")
      {
        FilePath = General.GetUserDataPath(Attendance_ErrorDocPath);
      }

      if (General.CheckDirectoryExists(FilePath))
      {
        string sconfiletr = string.Empty;
        DateTime dtfilter;

        var directory = new DirectoryInfo(FilePath);

        var fileInfo = directory.GetFiles().OrderByDescending(x => x.CreationTime).ToArray();

        lblTotFile.Text = "Manage Uploaded File(s)";

        DataTable dtFiles = new DataTable();
        dtFiles.Columns.Add("FileName");
        dtFiles.Columns.Add("FileNameDisp");
        dtFiles.Columns.Add("DateCreated");
        dtFiles.Columns.Add("Size");

        DataRow drFiles = null;

        if (fileInfo != null)
        {
          if (fileInfo.Length > 0)
          {
            foreach (FileInfo file in fileInfo)
            {
              drFiles = dtFiles.NewRow();
              drFiles["FileName"] = file.Name;
              drFiles["FileNameDisp"] = file.Name;
              drFiles["DateCreated"] = file.CreationTime;
              // Sizes under 1024 bytes show as bytes and larger ones as whole kilobytes by integer
              // division: 1023 gives 1023 Bytes, 1500 gives 1 KB and 2048 gives 2 KB.
              drFiles["Size"] = Convert.ToString(file.Length > 1023 ? (file.Length / 1024).ToString() + " KB" : file.Length.ToString() + " Bytes");
              dtFiles.Rows.Add(drFiles);
            }
            lblTotFile.Text = Convert.ToString("Manage Uploaded File(s) | Total : " + dtFiles.Rows.Count);
          }
        }
        if (txtSearch.Text.Trim() != string.Empty)
        {
          if (cboFields.SelectedValue == "DateCreated")
          {
            // A date search becomes a range from 00:00:00 to 23:59:00 of that day in DataView #
            // date syntax. Text that does not parse as a date clears the filter instead.
            if (DateTime.TryParse(txtSearch.Text, out dtfilter))
            {
              sconfiletr = cboFields.Items[cboFields.SelectedIndex].Value + " >= #" + dtfilter.ToString("dd-MMM-yy") + " 00:00:00 # and " + cboFields.Items[cboFields.SelectedIndex].Value + "  <= #" + dtfilter.ToString("dd-MMM-yy") + " 23:59:00 #";
            }
            else
            {
              sconfiletr = string.Empty;
            }
          }
          else
          {
            // Other fields use a prefix LIKE on the column converted to text. Doubling single
            // quotes keeps a search such as ab'c inside the string literal of the expression.
            sconfiletr = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
          }
        }
        else
        {
          sconfiletr = string.Empty;
        }
        dtFiles.DefaultView.RowFilter = sconfiletr;
        GridView1.DataSource = dtFiles.DefaultView;
        GridView1.DataBind();

        ModalPopupExtender1.Show();
      }
      else
      {
        Message.ShowError_UP(this, "* TimeSheet directory not found", "Error");
      }
    }
    catch (Exception ex)
    {
      SpineCommon.GlobalFunctions.gException = ex;
      this.Response.Redirect("~/ErrorPage.aspx", false);
    }
  }

  /// <summary>
  /// When the posted hidden value changes, it is copied into txtSheet, whose text ImportTimeSheet
  /// splits to get the sheet id.
  /// </summary>
  protected void hdnSheetId_ValueChanged(object sender, EventArgs e)
  {
    txtSheet.Text = hdnSheetId.Value;
  }

    /// <summary>
    /// Renders the expected file layout as an HTML table, numbering the columns to match what
    /// ImportTimeSheet reads under the current settings. The first SheetHeaderCount rows are shaded
    /// as mandatory; the rest, Item Val and Remark, are white as optional.
    /// </summary>
    private void displayFormat()
    {
        try
        {
            DataTable dtFileFormat = new DataTable();
            DataRow drFileFormat = null;
            // Default numbering with both settings on gives 9 rows; Employee Code through
            // Invoiceable, the first 7, are mandatory.
            int SheetHeaderCount = 7;
            string sDateColumnis1 = "2", sActDateColumnis2 = "3", 
                sProjectColumnis3 = "4", sFromTimeColumnis4 = "5", 
                sToTimeColumnis5 = "6", sInvoiceableColumnis6 = "7", 
                sItemValColumnis7 = "8", sClearTime_WorkHrsColumnis8 = "",sRemarkColumnis8 = "9";

            // Without the effective date, every later column moves up one: Actual date becomes 2
            // and Remark becomes 8.
            if (hdnTSShowEffectiveDate.Value != "Y")
            {
                SheetHeaderCount = 6;
                sActDateColumnis2 = "2"; sProjectColumnis3 = "3"; sFromTimeColumnis4 = "4"; 
                sToTimeColumnis5 = "5"; sInvoiceableColumnis6 = "6"; sItemValColumnis7 = "7"; 
                sRemarkColumnis8 = "8";
            }

            // Without from/to times, one Work Hours column 5 replaces columns 5 and 6, so
            // Invoiceable moves to 6. This block assumes the effective date is shown; the next
            // block covers the case where both settings are off.
            if (hdnTSShowFrmTimeToTime.Value != "Y")
            {
                SheetHeaderCount = 6;
                sDateColumnis1 = "2"; sActDateColumnis2 = "3"; 
                sProjectColumnis3 = "4"; sClearTime_WorkHrsColumnis8 = "5";
                sInvoiceableColumnis6 = "6"; sItemValColumnis7 = "7"; 
                sRemarkColumnis8 = "8";
            }

            // With both settings off: Employee Code 1, Actual date 2, Project 3, Work Hours 4,
            // Invoiceable 5, Item Val 6, Remark 7, and the first 5 are mandatory.
            if (hdnTSShowEffectiveDate.Value != "Y" && hdnTSShowFrmTimeToTime.Value != "Y")
            {
                SheetHeaderCount = 5;
                sActDateColumnis2 = "2"; 
                sProjectColumnis3 = "3"; sClearTime_WorkHrsColumnis8 = "4";
                sInvoiceableColumnis6 = "5"; sItemValColumnis7 = "6"; 
                sRemarkColumnis8 = "7";
            }

            string pRowTooltip = string.Empty;

            ltrFileFormatDisp.Text = string.Empty;

            pRowTooltip = "File Format Structure";

            dtFileFormat.Columns.Add("No.");
            dtFileFormat.Columns.Add("Field");
            dtFileFormat.Columns.Add("Type and Size");
            dtFileFormat.Columns.Add(clblRemark);

            drFileFormat = dtFileFormat.NewRow();
            drFileFormat["No."] = "1";
            drFileFormat["Field"] = clblEmp_code;
            drFileFormat["Type and Size"] = "Text (10)";
            drFileFormat[clblRemark] = "";
            dtFileFormat.Rows.Add(drFileFormat);

            // Rows are added in file order, so a row's index also decides its shading against
            // SheetHeaderCount.
            if (hdnTSShowEffectiveDate.Value == "Y")
            {
                drFileFormat = dtFileFormat.NewRow();
                drFileFormat["No."] = sDateColumnis1;
                drFileFormat["Field"] = clblEffectivedate;
                drFileFormat["Type and Size"] = "date";
                drFileFormat[clblRemark] = "dd/MM/yyyy";
                dtFileFormat.Rows.Add(drFileFormat);
            }

            drFileFormat = dtFileFormat.NewRow();
            drFileFormat["No."] = sActDateColumnis2;
            drFileFormat["Field"] = clblActualdate;
            drFileFormat["Type and Size"] = "date";
            drFileFormat[clblRemark] = "dd/MM/yyyy";
            dtFileFormat.Rows.Add(drFileFormat);

            drFileFormat = dtFileFormat.NewRow();
            drFileFormat["No."] = sProjectColumnis3;
            drFileFormat["Field"] = clblProject;
            drFileFormat["Type and Size"] = "Text(50)";
            drFileFormat[clblRemark] = "";
            dtFileFormat.Rows.Add(drFileFormat);

            // Either the two time rows or the one Work Hours row is listed, never both.
            if (hdnTSShowFrmTimeToTime.Value == "Y")
            {
                drFileFormat = dtFileFormat.NewRow();
                drFileFormat["No."] = sFromTimeColumnis4;
                drFileFormat["Field"] = clblFromtime;
                drFileFormat["Type and Size"] = "Date";
                drFileFormat[clblRemark] = "hh:mm AM/PM";
                dtFileFormat.Rows.Add(drFileFormat);

                drFileFormat = dtFileFormat.NewRow();
                drFileFormat["No."] = sToTimeColumnis5;
                drFileFormat["Field"] = clblTotime;
                drFileFormat["Type and Size"] = "Date";
                drFileFormat[clblRemark] = "hh:mm AM/PM";
                dtFileFormat.Rows.Add(drFileFormat);
            }
            else
            {
                drFileFormat = dtFileFormat.NewRow();
                drFileFormat["No."] = sClearTime_WorkHrsColumnis8;
                drFileFormat["Field"] = clblWorkHrs;
                drFileFormat["Type and Size"] = "Date";
                drFileFormat[clblRemark] = "hh:mm";
                dtFileFormat.Rows.Add(drFileFormat);
            }

            drFileFormat = dtFileFormat.NewRow();
            drFileFormat["No."] = sInvoiceableColumnis6;
            drFileFormat["Field"] = clblInvoiceable;
            drFileFormat["Type and Size"] = "Text(10)";
            drFileFormat[clblRemark] = "";
            dtFileFormat.Rows.Add(drFileFormat);

            drFileFormat = dtFileFormat.NewRow();
            drFileFormat["No."] = sItemValColumnis7;
            drFileFormat["Field"] = clblItemVal;
            drFileFormat["Type and Size"] = "Decimal";
            drFileFormat[clblRemark] = "";
            dtFileFormat.Rows.Add(drFileFormat);

            drFileFormat = dtFileFormat.NewRow();
            drFileFormat["No."] = sRemarkColumnis8;
            drFileFormat["Field"] = clblRemark;
            drFileFormat["Type and Size"] = "Text(255)";
            drFileFormat[clblRemark] = "";
            dtFileFormat.Rows.Add(drFileFormat);


            if (dtFileFormat != null)
            {
                if (dtFileFormat.Rows.Count > 0)
                {
                    // The table is built as literal HTML, and every cell value is one of the fixed
                    // captions and formats set above.
                    StringBuilder sbstr = new StringBuilder();
                    sbstr.Append("<table class='tableBordered' width='400px'>");
                    sbstr.Append("<tr>");
                    sbstr.Append(
                        "<td colspan='4' style='text-align: center; font-weight: bold; background-color: #EBEBEB'>");
                    sbstr.Append("File Format Structure<span style='font-size: 15px'> ");
                    sbstr.Append(" </span>");
                    sbstr.Append("</td>");
                    sbstr.Append("</tr>");
                    sbstr.Append("<tr >");
                    sbstr.Append("<td  colspan='4'> <div class='divMandatoryFld'> </div>");
                    sbstr.Append(" Mandatory Fields ");
                    sbstr.Append(" <div class='divOptionalFld'> </div> ");
                    sbstr.Append(" Optional Fields</td> ");
                    sbstr.Append("</tr>");
                    sbstr.Append("<tr style='font-weight:bold;'>");
                    ////-------Bind the Header starts here ---------------///
                    for (int i = 0; i < dtFileFormat.Columns.Count; i++)
                    {
                        sbstr.Append("<td style='white-space: nowrap;'>");
                        sbstr.Append(Convert.ToString(dtFileFormat.Columns[i].ColumnName ?? ""));
                        sbstr.Append("</td>");
                    }
                    sbstr.Append("</tr>");
                    ////-------Bind the Header Ends here ---------------///

                    for (int row = 0; row < dtFileFormat.Rows.Count; row++)
                    {
                        // Mandatory rows get the green background and optional rows get white.
                        if (row < SheetHeaderCount)
                        {
                            sbstr.Append("<tr style='background-color: #DFFFDF;'>");
                            for (int col = 0; col < dtFileFormat.Columns.Count; col++)
                            {
                                sbstr.Append("<td>" + Convert.ToString(dtFileFormat.Rows[row][dtFileFormat.Columns[col].ColumnName]) + "</td>");
                            }
                            sbstr.Append("</tr>");
                        }
                        else
                        {
                            sbstr.Append("<tr style='background-color: #FFF;'>");
                            for (int col = 0; col < dtFileFormat.Columns.Count; col++)
                            {
                                sbstr.Append("<td>" + Convert.ToString(dtFileFormat.Rows[row][dtFileFormat.Columns[col].ColumnName]) + "</td>");
                            }
                            sbstr.Append("</tr>");
                        }
                    }
                    sbstr.Append("</table>");

                    ltrFileFormatDisp.Text = sbstr.ToString();
                }
            }
        }
        catch (Exception)
        {
            // Any failure shows N.A instead of a layout.
            ltrFileFormatDisp.Text = "N.A";
        }
    }

  /// <summary>
  /// Forgets the selected file without deleting it, so it can still be picked from the grid later.
  /// </summary>
  protected void btnReset_Click(object sender, EventArgs e)
  {
    hdnUploadedFile.Value = string.Empty;
    FileUpload1.Enabled = true;
    ShowDocLink();
  }

  /// <summary>
  /// Import needs a sheet text and a bare file name. hdnUploadedFile is posted back by the browser,
  /// so IsPlainFileName is checked again before the name is used to build a path.
  /// </summary>
  protected void btnImport_Click(object sender, EventArgs e)
  {
    try
    {
      if (txtSheet.Text.Trim() == string.Empty)
      {
        Message.ShowError_UP(this, "* Please select Time sheet.", "Error");
      }
      else if (hdnUploadedFile.Value.Trim() == string.Empty || !IsPlainFileName(hdnUploadedFile.Value))
      {
        Message.ShowError_UP(this, "* Please select a file to upload data.", "Error");
      }
      else
      {
        errLog = string.Empty;
        totalRecords = 0;
        savedRecords = 0;
        errLog = ImportTimeSheet(ref totalRecords, ref savedRecords);

        // The completion step runs unless the returned log text is exactly NoEmp.
        if (errLog != "NoEmp")
        {
          ProcessCompletionStatus();
        }
      }
    }
    catch (Exception ex)
    {
      SpineCommon.GlobalFunctions.gException = ex;
      this.Response.Redirect("~/ErrorPage.aspx", false);
    }
  }

  /// <summary>
  /// Shows saved lines against total lines, then appends the import log to an error file named
  /// after the imported file plus _log.txt. Finally it clears the selection so the upload controls
  /// return.
  /// </summary>
  private void ProcessCompletionStatus()
  {
    Message.ShowSuccess_UP(this, Convert.ToString(savedRecords) + " records saved out of " + Convert.ToString(totalRecords), "Success");
    if (savedRecords != totalRecords)
    {
      Message.ShowError_UP(this, "* Check Error Log for more Information.", "Error");
    }

    // The log name is built before hdnUploadedFile is cleared at the end. Because the file is
    // appended to, a second import of the same stored file adds to the same log.
    string fileName = General.GetUserDataPath(Attendance_ErrorDocPath, hdnUploadedFile.Value + "_log.txt");

    // The log is built with <br/> separators. Each one becomes a line break and any other tag is
    // removed by the non-greedy pattern, so "Invalid row : 4<br/>" is written as "Invalid row : 4"
    // followed by a newline.
    errLog = errLog.Replace("<br/>", Environment.NewLine);
    errLog = Regex.Replace(errLog, "<.*?>", String.Empty);

    if (errLog.Trim() != string.Empty)
    {
      try
      {
        // If the folder cannot be created, nothing is written. This return also skips the reset
        // below, so the selection is kept.
        if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(Attendance_ErrorDocPath)))
        {
          Message.ShowError_UP(this, "Directory not created.", "Error");
          return;
        }
        using (StreamWriter sw = File.AppendText(fileName))
        {
          sw.WriteLine(errLog);
        }
      }
      catch (Exception)
      {
        Message.ShowError_UP(this, "Not able to create Log Directory/File", "Error");
      }
    }

    hdnUploadedFile.Value = string.Empty;
    FileUpload1.Enabled = true;
    ShowDocLink();
  }

  /// <summary>
  /// Reads the uploaded file line by line, validates each line and groups consecutive valid lines
  /// of one employee in tempdt. A group is saved when the employee changes, when a line has no
  /// employee match, and at the end of the file. Each group is saved or rejected as a whole, after
  /// which its employee joins lstImportCheckEmp and later lines for that employee are skipped.
  /// Returns the accumulated log, or a fixed message if anything throws.
  /// </summary>
  private string ImportTimeSheet(ref int totalRecords, ref int savedRecords)
  {
    try
    {
            #region "Line Declaration"

            // Zero-based field positions; field 0 is always the employee code. column_Is1 is the
            // effective date, 2 actual date, 3 project, 4 from time, 5 to time, 6 invoiceable, 7
            // item value, 8 work hours and 9 remark. SheetHeaderCount is the minimum number of
            // fields a line must have. The defaults are for both settings on: remark at 8, minimum
            // 7.
            int SheetHeaderCount = 7,
                column_Is1 = 1, column_Is2 = 2, column_Is3 = 3, 
                column_Is4 = 4, column_Is5 = 5, column_Is6 = 6, 
                column_Is7 = 7, column_Is8 = 0, column_Is9 = 8;

            // No effective date: actual 1, project 2, from 3, to 4, invoiceable 5, item 6, remark
            // 7, minimum 6.
            if (hdnTSShowEffectiveDate.Value != "Y")
            {
                SheetHeaderCount = 6;
                column_Is2 = 1; column_Is3 = 2; column_Is4 = 3; 
                column_Is5 = 4; column_Is6 = 5; column_Is7 = 6; 
                column_Is9 = 7;
            }

            // No from/to times: work hours at 4 replaces the two times, invoiceable 5, item 6,
            // remark 7, minimum 6. The next block overrides these when both settings are off.
            if (hdnTSShowFrmTimeToTime.Value != "Y")
            {
                SheetHeaderCount = 6;
                column_Is1 = 1; column_Is2 = 2; 
                column_Is3 = 3; column_Is8 = 4;
                column_Is6 = 5; column_Is7 = 6; 
                column_Is9 = 7;
            }

            // Both settings off: actual 1, project 2, work hours 3, invoiceable 4, item 5, remark
            // 6, minimum 5. These are displayFormat's numbers minus one.
            if (hdnTSShowEffectiveDate.Value != "Y" && hdnTSShowFrmTimeToTime.Value != "Y")
            {
                SheetHeaderCount = 5;
                column_Is2 = 1; 
                column_Is3 = 2; column_Is8 = 3;
                column_Is6 = 4; column_Is7 = 5; 
                column_Is9 = 6;
            }

            StringBuilder sbErrLog = new StringBuilder();

      DataTable tempdt = new DataTable();
      DataRow dr = null;

      string mEmp_t_code = string.Empty;
      string pEffectivedate = string.Empty;
      string pActualdate = string.Empty;
      string pProject = string.Empty;
      string pFromtime = string.Empty;
      string pTotime = string.Empty;
      string pInvoiceable = string.Empty;
      string pItemVal = string.Empty;
      string pRemark = string.Empty;
      string strWrkHrs = string.Empty;

      int pEmpCode = 0;
      int mEmp_code = 0;
      int mAppID = 0;
      int SheetMastID = 0;


                DateTime dtEffectivedate = new DateTime();
      DateTime dtActualdate = new DateTime();
      DateTime dtFromtime = new DateTime();
      DateTime dtTotime = new DateTime();

            char[] delimiter = { ' ' };
            // The sheet id is the second '-'-separated part of txtSheet, so a text such as
            // Weekly-345 gives 345. Text without a '-' makes splits[1] throw, and the catch
            // returns the fixed error message.
            string[] splits = txtSheet.Text.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);

            #endregion

            // Employees whose group was already saved or rejected. Their later lines are skipped
            // but still counted.
            List<int> lstImportCheckEmp = new List<int>();


            #region "Temp Table Declaration"
            // Buffer for one employee's rows, handed whole to SaveTimeSheeetMastImportFile. The
            // Fromtime and Totime columns exist only when times are shown, which matches the
            // condition in Addtotemp.
            tempdt.Columns.Add("EmployeeCode", typeof(string));
      tempdt.Columns.Add("EmpCode", typeof(int));
      tempdt.Columns.Add("Effectivedate", typeof(DateTime));
      tempdt.Columns.Add("Actualdate", typeof(DateTime));
            tempdt.Columns.Add(clblProject, typeof(int));
            if (hdnTSShowFrmTimeToTime.Value == "Y")
            {
                tempdt.Columns.Add("Fromtime", typeof(DateTime));
                tempdt.Columns.Add("Totime", typeof(DateTime));
            }
      tempdt.Columns.Add("TotalworkHrs", typeof(double));
      tempdt.Columns.Add(clblInvoiceable, typeof(string));
      tempdt.Columns.Add("ItemVal", typeof(double));
            tempdt.Columns.Add(clblRemark, typeof(string));
            #endregion

            #region "Delimiter value"
            // The properties set below are set once on this instance, and SaveTimeSheet then uses
            // the same instance for every group.
            objSheet = new TimeSheet(Convert.ToString(Session["Provider"]));
            objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));

            if (hdnTSShowFrmTimeToTime.Value == "Y")
            {
                objSheet.TssShowFromToTime = true;
            }
            else
            {
                objSheet.TssShowFromToTime = false;
            }

            // Fills pFromTimeDef and pToTimeDef by ref. It must run before any ValidateRecord
            // call, because those bounds are checked there.
            objSheet.GetTimeSheetDate(Convert.ToInt32(splits[1]), ref pFromTimeDef, ref pToTimeDef);

            objSheet.SheetId = Convert.ToInt32(splits[1]);
            objSheet.AppStatus = "A";
            objSheet.IsEditable = 0;
            objSheet.Remark = "[Imported Records]";
            objSheet.SubmitToHOD1 = 1;
      #endregion	
      FileInfo fi1 = new FileInfo(hdnUploadedFile.Value);

            #region "Line Reading and Validations"

            // A .csv file splits on commas and a .txt file on tabs; any other extension keeps the
            // initial space delimiter. Split does not treat quotes specially, so a comma inside a
            // CSV value produces an extra field.
            if (fi1.Extension.ToLower() == ".csv")
      {
                delimiter = new char[] { ',' };
      }
            else if (fi1.Extension.ToLower() == ".txt")
      {
                delimiter = new char[] { '\t' };
      }

      // Every line, including a first line of headings if there is one, is counted in totalRecords
      // and validated as data. The counter therefore equals the line number used in log messages.
      using (StreamReader r = new StreamReader(General.GetUserDataPath(Attendance_DocPath, hdnUploadedFile.Value)))
      {
        while (!r.EndOfStream)
        {
          mEmp_t_code = string.Empty;
          pEffectivedate = string.Empty;
          pActualdate = string.Empty;
          pProject = string.Empty;
          pFromtime = string.Empty;
          pTotime = string.Empty;
          pItemVal = string.Empty;
          pRemark = string.Empty;
          pInvoiceable = string.Empty;
                    dteffctivedate = new DateTime();
          dtEffectivedate = new DateTime();
          dtActualdate = new DateTime();
          dtTotime = new DateTime();

          totalRecords++;
          string[] data = r.ReadLine().Split(delimiter);

          // A short line is logged as invalid with its line number and otherwise ignored. With
          // both settings on, a line needs at least 7 fields.
          if (data.Length < SheetHeaderCount)
          {
            sbErrLog.Append(" Invalid row : ");
            sbErrLog.Append(totalRecords);
            sbErrLog.Append("<br/>");
          }
          else
          {
                        mEmp_t_code = Convert.ToString(data[0] ?? "").Trim();

                        if (hdnTSShowEffectiveDate.Value == "Y")
                        {
                            pEffectivedate = Convert.ToString(data[column_Is1] ?? "");
                        }
                        pActualdate = Convert.ToString(data[column_Is2] ?? "");
                        pProject = Convert.ToString(data[column_Is3] ?? "").Trim();

                        if (hdnTSShowFrmTimeToTime.Value == "Y")
                        {
                            pFromtime = Convert.ToString(data[column_Is4] ?? "");
                            pTotime = Convert.ToString(data[column_Is5] ?? "");
                        }
                        else
                        {
                            strWrkHrs = Convert.ToString(data[column_Is8] ?? "");
                        }

                        pInvoiceable = Convert.ToString(data[column_Is6] ?? "").Trim();

                        // Item value and remark are read only when the line has more fields than
                        // the minimum.
                        if (data.Length > SheetHeaderCount)
                        {
                            pItemVal = Convert.ToString(data[column_Is7] ?? "");
                            pRemark = Convert.ToString(data[column_Is9] ?? "").Trim();
                        }

            //Check Global Project Name
            projid = objSheet.ValidateProjNameEmpCode(pProject,mEmp_t_code, ref pEmpCode);
            
            // ValidateProjNameEmpCode returns the project id and fills pEmpCode by ref. When
            // pEmpCode is 0, the line is not buffered; the current buffer is flushed and cleared
            // instead. If the buffer is already empty, SaveTimeSheet logs Zero records found for
            // this line.
            if (pEmpCode == 0)
            {
                if (SaveTimeSheet(totalRecords, sbErrLog, tempdt,lstImportCheckEmp))
                {
                                savedRecords = savedRecords + tempdt.Rows.Count;
                }
                tempdt.Clear();
            }
            else
            {
                if (lstImportCheckEmp.Contains(pEmpCode))
                {
                    continue;
                }
                else
                { 
                        if (ValidateRecord(mEmp_t_code, pEffectivedate.Trim(), pActualdate.Trim(), pProject.Trim(), pFromtime.Trim(), pTotime.Trim(), pInvoiceable.Trim(), pItemVal.Trim(), pRemark.Trim(),strWrkHrs, sbErrLog, ref mEmp_code, ref mAppID, ref dteffctivedate, ref dtActualdate, ref dtFromtime, ref dtTotime, tempdt, ref SheetMastID))
                        {
                            // A valid line joins the buffer when the buffer is empty or the line
                            // has the same code, compared case-insensitively. A different code
                            // first saves the previous employee's buffer, then starts a new buffer
                            // with this line.
                            if (EmpCodeVal == string.Empty || mEmp_t_code.ToUpper() == EmpCodeVal.ToUpper())
                            {
                                EmpCodeVal = mEmp_t_code;
                                    Addtotemp(tempdt, ref dr, mEmp_t_code, pFromtime, pTotime, pInvoiceable, pRemark, pEmpCode, dteffctivedate, dtActualdate, pItemVal, strWrkHrs);
                            }
                            else
                            {
                                if (SaveTimeSheet(totalRecords, sbErrLog, tempdt, lstImportCheckEmp))
                                {
                                    savedRecords = savedRecords + tempdt.Rows.Count;
                                }
                                tempdt.Clear();
                                EmpCodeVal = mEmp_t_code;
                                    Addtotemp(tempdt, ref dr, mEmp_t_code, pFromtime, pTotime, pInvoiceable, pRemark, pEmpCode, dteffctivedate, dtActualdate, pItemVal, strWrkHrs);
                            }
                        }
                        else
                        {
                            // An invalid line for the buffered employee discards the whole buffer
                            // and blocks that employee. An invalid line for another employee first
                            // saves the buffered group, then blocks the failing employee.
                            if (EmpCodeVal.ToUpper() == mEmp_t_code.ToUpper())
                            {
                                tempdt.Clear();
                                lstImportCheckEmp.Add(pEmpCode);
                            }
                            else
                            {
                                if (SaveTimeSheet(totalRecords, sbErrLog, tempdt, lstImportCheckEmp))
                                {
                                    savedRecords = savedRecords + tempdt.Rows.Count;
                                }
                                tempdt.Clear();
                                    lstImportCheckEmp.Add(pEmpCode);
                                EmpCodeVal = mEmp_t_code;
                                }
                            }
                }

            }
          }
        }

        // Saves the last group. If the buffer is empty at this point, this logs Zero records found
        // with the last line number.
        if (SaveTimeSheet(totalRecords, sbErrLog, tempdt, lstImportCheckEmp))
        {
          savedRecords = savedRecords + tempdt.Rows.Count;
        }

        tempdt.Clear();
      }

            #endregion

            // Entries are separated by <br/>, which ProcessCompletionStatus turns into line
            // breaks.
            return sbErrLog.ToString();
    }
    catch (Exception)
    {
      return "Some error occured while processing import data";
    }
  }

  /// <summary>
  /// With the ValidTimeTS setting on, checks each distinct employee and effective date in the
  /// buffer. The summed TotalworkHrs for that date must not exceed the employee's attendance total
  /// hours for the day: attendance 8.00 with rows of 5.00 and 4.00 gives 9 &gt; 8, so the group
  /// fails. With the setting off it returns true; any exception returns false.
  /// </summary>
  private bool ValidateTimeTS(DataTable tempdt)
  {
    try
    {
      bool blnTimeTSValid = true;
      if (hdnValidTimeTS.Value == "Y")
      {
        objDailyAttenInfo = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
        DataView dvempdef = new DataView(tempdt);
        DataTable tble = dvempdef.ToTable(true, new string[] { "EmpCode", "Effectivedate" });

        double dblDATotHrs = 0, dblProjWrkHrs = 0;

        for (int i = 0; i < tble.Rows.Count; i++)
        {
          dblDATotHrs = 0; dblProjWrkHrs = 0;

          objDailyAttenInfo.CallFill(Convert.ToInt32(tble.Rows[i]["EmpCode"].ToString()), Convert.ToDateTime(tble.Rows[i]["Effectivedate"]));
          // Attendance hours go through GetTimetoNumeric so that both sides of the comparison are
          // decimal hours.
          dblDATotHrs = Convert.ToDouble(GetTimetoNumeric("" + objDailyAttenInfo.TotHrs));
          // The sum filters by date only. When called from SaveTimeSheet, tempdt holds one
          // employee code's rows, so the result is that employee's total. A sum over no rows
          // becomes an empty string, which Conversion.Val reads as 0.
          dblProjWrkHrs = Conversion.Val("" + tempdt.Compute("SUM(TotalworkHrs)"," Effectivedate =#" + Convert.ToDateTime(tble.Rows[i]["Effectivedate"].ToString()) + "#"));
          if (dblProjWrkHrs > dblDATotHrs)
          {
            blnTimeTSValid = false;
            break;
          }
        }
      }
      return blnTimeTSValid;
    }
    catch (Exception)
    {
      return false;
    }
  }

  /// <summary>
  /// Saves one buffered employee group in three steps: the hours check, a check that the sheet has
  /// no entry for this employee yet, then SaveTimeSheeetMastImportFile with the sheet date range.
  /// Errors are logged against the current line number, which is the line that triggered the flush,
  /// not the group's own lines. After a non-empty group is tried, its employee is blocked for the
  /// rest of the file. Returns true only when the group was saved.
  /// </summary>
  private bool SaveTimeSheet(int totalRecords, StringBuilder sbErrLog, DataTable tempdt,List<int> lstImportCheckEmp)
  {
    try
    {
      if (tempdt != null)
      {
        if (tempdt.Rows.Count > 0)
        {
          bool isRecordSaved = true;
          if (ValidateTimeTS(tempdt))
          {
            // The employee is read from the first row, since ImportTimeSheet's grouping puts only
            // one employee code into each buffer.
            if (objSheet.CheckTimeSheetEntryExists(objSheet.SheetId, Convert.ToInt32(Convert.ToString(tempdt.Rows[0]["EmpCode"]))))
            {
              isRecordSaved = false;
              sbErrLog.Append("Error at Line No. ");
              sbErrLog.Append(totalRecords);
              sbErrLog.Append(" For Employee : ");
              sbErrLog.Append(Convert.ToString(tempdt.Rows[0]["EmployeeCode"]));
              sbErrLog.Append(" Can not save data as record already Exists.");
              sbErrLog.Append("<br/>");
            }
            else
            {
              if (!objSheet.SaveTimeSheeetMastImportFile(tempdt, pFromTimeDef, pToTimeDef))
              {
                isRecordSaved = false;
                sbErrLog.Append("Error at Line No. ");
                sbErrLog.Append(totalRecords);
                sbErrLog.Append(" For Employee : ");
                sbErrLog.Append(Convert.ToString(tempdt.Rows[0]["EmployeeCode"]));
                sbErrLog.Append(" Data not saved.");
                sbErrLog.Append("<br/>");
              }
            }
          }
          else
          {
            sbErrLog.Append("Error at Line No. ");
            sbErrLog.Append(totalRecords);
            sbErrLog.Append(" For Employee : ");
            sbErrLog.Append(Convert.ToString(tempdt.Rows[0]["EmployeeCode"]));
            sbErrLog.Append(" Total hours cannot be greater than actual hours.");
            sbErrLog.Append("<br/>");
            isRecordSaved = false;
          }

          // The caller adds tempdt's row count to savedRecords only when this method returns true.
          lstImportCheckEmp.Add(Convert.ToInt32(Convert.ToString(tempdt.Rows[0]["EmpCode"])));
          return isRecordSaved;

        }
        else
        {
          // An empty buffer is logged, but no employee is blocked because there is no row to read
          // one from.
          sbErrLog.Append("Error at Line No. ");
          sbErrLog.Append(totalRecords);
          sbErrLog.Append(" Zero records found.");
          sbErrLog.Append("<br/>");
          return false;
        }
      }
      else
      {
        sbErrLog.Append("Error at Line No. ");
        sbErrLog.Append(totalRecords);
        sbErrLog.Append(" Data Not available.");
        sbErrLog.Append("<br/>");
        return false;
      }
    }
    catch (Exception)
    {
      // An exception returns false with no log entry and without blocking the employee.
      return false;
    }
  }

  /// <summary>
  /// Adds one validated line to the buffer. When times are shown, hours come from the span between
  /// the effective and actual date-times; otherwise they come from the Work Hours text.
  /// GetTimetoNumeric turns either one into decimal hours. The dates used are the dteffctivedate
  /// field and dtActualdate, both filled by ValidateRecord through ref.
  /// </summary>
  private void Addtotemp(DataTable tempdt, ref DataRow dr, string mEmp_t_code, string mFromtime, string mTotime, string mInvoiceable, string mRemark, int pEmpCode, DateTime dtffectivedate, DateTime dtActualdate, string mItemVal, string strWrkHrs)
  {
    try
    {
                string strDifferenceTime = string.Empty;
                // For example, 09:00 AM to 05:30 PM on the same day gives a span that prints as
                // 08:30:00. Its parts are 08, 30 and 00, the text becomes 8.30, and
                // GetTimetoNumeric returns 8.50.
                TimeSpan t1 = dtActualdate - dteffctivedate;
                string[] strhms = Convert.ToString(t1).Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                strDifferenceTime = Convert.ToString(Conversion.Val(strhms[0] ?? "")) + "." + Convert.ToString(Conversion.Val(strhms[1] ?? ""));
                if (hdnTSShowFrmTimeToTime.Value != "Y")
                {
                    // In work-hours mode the span is ignored, so a Work Hours text of 7:45 becomes
                    // 7.75.
                    strDifferenceTime = strWrkHrs;
                }

                dr = tempdt.NewRow();
                dr["EmployeeCode"] = mEmp_t_code;
                dr["EmpCode"] = pEmpCode;
                // Both dates are stored without their time by formatting them as yyyy-MM-dd and
                // converting back.
                dr["Effectivedate"] = Convert.ToDateTime(dteffctivedate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
                dr["Actualdate"] = Convert.ToDateTime(dtActualdate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
                dr[clblProject] = projid;
                if (hdnTSShowFrmTimeToTime.Value == "Y")
                {
                    dr["Fromtime"] = mFromtime;
                    dr["Totime"] = mTotime;
                }
                dr["TotalworkHrs"] = GetTimetoNumeric(Convert.ToString(strDifferenceTime ?? ""));
                // Yes in any letter case is stored as 1 and anything else as 0; ValidateRecord has
                // already limited the text to Yes or No.
                dr[clblInvoiceable] = (mInvoiceable.ToUpper() == "YES" ? "1" : "0");
      // Conversion.Val reads the leading number and returns 0 for empty text, so a missing item
      // value is stored as 0.
      dr["ItemVal"]  = Conversion.Val(mItemVal??"");
      dr[clblRemark] = mRemark; 

      // An exception in this method leaves the line out of the buffer without a log entry.
      tempdt.Rows.Add(dr);
    }
    catch (Exception)
    {
    }
  }

  /// <summary>
  /// Checks one line and writes at most one log entry for it. Blank required fields are checked as
  /// an else-if chain, so only the first blank field is reported and the remaining checks are
  /// skipped; otherwise every later check runs and their messages accumulate. The employee code and
  /// parsed dates come back through ref. Returns isEntryValid, which can also be false because of
  /// an earlier line of the same employee.
  /// </summary>
  private bool ValidateRecord(string mEmp_t_code, string pEffectivedate, string pActualdate, string pProject, string pFromtime, string pTotime, string pInvoiceable, string pItemVal, string pRemark, string strWorkHrs, StringBuilder sbFinalErrLog, ref int mEmp_code, ref int mAppID, ref DateTime dtEffectivedate, ref DateTime dtActualdate, ref DateTime dtFromtime, ref DateTime dtTotime, DataTable tempdt, ref int SheetMastID)
  {
            int emp_dept = 0;
            int pro_dept = 0;
    string strDateTimeFormat = "dd/MM/yyyy hh:mm tt";
            // Without an effective-date column, the actual date stands in for it, so the two dates
            // are equal and only the times can differ.
            if (hdnTSShowEffectiveDate.Value != "Y")
            {
                pEffectivedate = pActualdate;
            }

            // With times shown, the date and time are parsed together as one text, the date
            // followed by something like 09:30 AM. Without times, only the date is parsed.
            if (hdnTSShowFrmTimeToTime.Value != "Y")
            {
                strDateTimeFormat = "dd/MM/yyyy";
            }

            // TimeDiffvalidator accepts hours 0 to 12 with an optional AM or PM, or hours 13 to 23
            // without one: 9:30 AM, 09:30 and 17:45 pass, while 17:45 PM and 24:00 fail.
            // regTimeValidator accepts 0:00 to 23:59 with no suffix.
            Regex TimeDiffvalidator = new Regex(@"^(?:(?:0?[0-9]|1[0-2]):[0-5][0-9]\s?(?:(?:[Aa]|[Pp])[Mm])?|(?:1[3-9]|2[0-3]):[0-5][0-9])$");
            Regex regTimeValidator = new Regex(@"^([0-1]?[0-9]|2[0-3]):[0-5][0-9]$");
    try
    {
      sbErrLog = new StringBuilder();
      // After a failure the flag stays false for later lines with the same employee code, so they
      // fail without a message. A line with a different code resets the flag and clears
      // EmpCodeVal.
      if (isEntryValid == false)
      {
                    if (EmpCodeVal.ToUpper() != mEmp_t_code.ToUpper())
                    {
                        EmpCodeVal = string.Empty;
                        isEntryValid = true;
                    }
      }
      if (mEmp_t_code == string.Empty)
      {
        sbErrLog.Append(clblEmp_code);
        sbErrLog.Append(" can not be blank");
      }
      else if (pEffectivedate == string.Empty && hdnTSShowEffectiveDate.Value == "Y")
      {
        sbErrLog.Append(" ");
        sbErrLog.Append(clblEffectivedate);
        sbErrLog.Append(" can not be blank");
      }
      else if (pActualdate == null)
      {
        sbErrLog.Append(" ");
        sbErrLog.Append(clblActualdate);
        sbErrLog.Append(" can not be blank");
      }
      else if (pProject == string.Empty)
      {
        sbErrLog.Append(" ");
        sbErrLog.Append(clblProject);
        sbErrLog.Append(" can not be blank");
      }
      else if (pFromtime == string.Empty && hdnTSShowFrmTimeToTime.Value == "Y")
      {
        sbErrLog.Append(" ");
        sbErrLog.Append(clblFromtime);
        sbErrLog.Append(" can not be blank");
      }
      else if (pTotime == string.Empty && hdnTSShowFrmTimeToTime.Value == "Y")
      {
        sbErrLog.Append(" ");
        sbErrLog.Append(clblTotime);
        sbErrLog.Append(" can not be blank");
      }
      else if (hdnTSShowFrmTimeToTime.Value != "Y" && strWorkHrs.Trim() == String.Empty)
      {
        sbErrLog.Append(" ");
        sbErrLog.Append(clblWorkHrs);
        sbErrLog.Append(" can not be blank");
      }
      else if (pInvoiceable == string.Empty)
      {
        sbErrLog.Append(" ");
        sbErrLog.Append(clblInvoiceable);
        sbErrLog.Append(" can not be blank");
      }
      else
      {
        // An unknown employee is reported but checking continues, so the same line can also report
        // date or project problems.
        mEmp_code = objEmpInfo.GetEmpCode(mEmp_t_code, "");
        if (mEmp_code == 0)
        {
          sbErrLog.Append(" ");
          sbErrLog.Append(clblEmp_code);
          sbErrLog.Append(" not found. ");
        }

        // A failed parse leaves the date at DateTime.MinValue. The effective-date message is
        // written only when that column is shown; otherwise the text is the actual date, which
        // gets its own check below.
        if (!DateTime.TryParseExact((pEffectivedate + " " + pFromtime).Trim(), strDateTimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out dtEffectivedate))
        {
          if(hdnTSShowEffectiveDate.Value == "Y")
          {
            sbErrLog.Append(" ");
            sbErrLog.Append("* Invalid ");
            sbErrLog.Append(clblEffectivedate);
          }
        }
        if (!DateTime.TryParseExact((pActualdate + " " + pTotime).Trim(), strDateTimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out dtActualdate))
        {
          sbErrLog.Append(" ");
          sbErrLog.Append("* Invalid ");
          sbErrLog.Append(clblActualdate);
        }

        // Full date-times are compared, so in time mode a from time later than the to time on the
        // same day, such as 6:00 PM to 9:00 AM, is reported here.
        if (dtEffectivedate > dtActualdate)
        {
          sbErrLog.Append(" ");
          sbErrLog.Append(clblEffectivedate);
          sbErrLog.Append(" can not be greater than ");
          sbErrLog.Append(clblActualdate);
        }


       
        if (projid == 0)
        {
          sbErrLog.Append(" ");
                    sbErrLog.Append(pProject);
          sbErrLog.Append(" is not assigned to this employee. ");
        }
                #region "DeptIDchck"

                 // GetPojectDeptID is called once with the employee and once with the project; the
                 // line is rejected when the two department ids differ.
                 emp_dept = objSheet.GetPojectDeptID(mEmp_code, 0);
                 pro_dept = objSheet.GetPojectDeptID(0, projid);

                if (emp_dept != pro_dept)
                {
                    sbErrLog.Append(" ");
                    sbErrLog.Append(" Employee Dept. Name does not belong to Project Dept. Name. ");
                }

                #endregion


                if (hdnTSShowFrmTimeToTime.Value == "Y")
                {
                    if (!TimeDiffvalidator.IsMatch(pFromtime))
                    {
                        sbErrLog.Append(" ");
                        sbErrLog.Append(" Invalid ");
                        sbErrLog.Append(clblFromtime);
                    }

                    if (!TimeDiffvalidator.IsMatch(pTotime))
                    {
                        sbErrLog.Append(" ");
                        sbErrLog.Append(" Invalid ");
                        sbErrLog.Append(clblTotime);
                    }
                }
                else
                {
                    if (!regTimeValidator.IsMatch(strWorkHrs))
                    {
                        sbErrLog.Append(" ");
                        sbErrLog.Append(" Invalid ");
                        sbErrLog.Append(clblWorkHrs);
                    }
                }

        // Invoiceable must be Yes or No in any letter case, with surrounding spaces ignored.
        if ((pInvoiceable.Trim().ToUpper() != "YES") && (pInvoiceable.Trim().ToUpper() != "NO"))
        {
          sbErrLog.Append("  ");
          sbErrLog.Append(clblInvoiceable);
          sbErrLog.Append(" should be Yes or No. ");
        }
        // A non-empty item value must pass SpineValidators.ValidateNumber and be at most 15
        // characters long.
        if (pItemVal != "")
        {
          if (!SpineValidators.ValidateNumber(pItemVal.Trim()))
          {
            sbErrLog.Append(" ");
            sbErrLog.Append(clblItemVal);
            sbErrLog.Append(" should be numeric. ");
          }
          if (pItemVal.Trim().Length > 15)
          {
            sbErrLog.Append(" ");
            sbErrLog.Append(" can not save ");
            sbErrLog.Append(clblItemVal);
            sbErrLog.Append(" too long. ");
          }
        }
        if (pRemark != "")
        {
          if (pRemark.Trim().Length > 255)
          {
            sbErrLog.Append(" ");
            sbErrLog.Append(" can not save ");
            sbErrLog.Append(clblRemark);
            sbErrLog.Append(" too long. ");
          }
        }


        // Only the date parts are compared: the effective date must be on or after the sheet
        // start, and the actual date on or before the sheet end.
        if (Convert.ToDateTime(dteffctivedate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)) < pFromTimeDef)
        {
          sbErrLog.Append(" ");
          sbErrLog.Append(" Entry for ");
          sbErrLog.Append(dteffctivedate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
          sbErrLog.Append(" date is not allowed." + "[Date outside of timesheet range]");
        }
        if (Convert.ToDateTime(dtActualdate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)) > pToTimeDef)
        {
          sbErrLog.Append(" ");
          sbErrLog.Append(" Entry for ");
          sbErrLog.Append(dtActualdate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
          sbErrLog.Append(" date is not allowed." + "[Date outside of timesheet range]");
        }


        if (hdnDayTypeWorking.Value == "Y")
        {
          // The returned dates replace hdnDayTypeWorkingValidDates only when rows come back, so a
          // null or empty result keeps the earlier value.
          dtDATypeHoliday = objSheet.getDATypeHoliday(Convert.ToInt32(mEmp_code), pFromTimeDef, pToTimeDef);
          if (dtDATypeHoliday != null)
          {
            if (dtDATypeHoliday.Rows.Count > 0)
            {
              hdnDayTypeWorkingValidDates.Value = string.Join(",", dtDATypeHoliday.AsEnumerable().Select(x => x.Field<DateTime>("Dt").ToString()).ToArray());
            }
          }
          // The effective date must be one of those dates; otherwise the line is rejected.
          if (!DayTypeWorkingValidation(SpineCommon.GlobalFunctions.FormatDate(dteffctivedate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),6)))
          {
            sbErrLog.Append(" ");
            sbErrLog.Append(" Entry for selected date is not allowed.");
          }
        }
      }
      // On any message the flag is set, and EmpCodeVal is pointed at the buffered employee, or at
      // this line's employee when nothing is buffered; ImportTimeSheet's branches compare against
      // it. The entry reads like Error at Line No. 5, then the messages, then " for E01" and
      // <br/>.
      if (sbErrLog.Length > 0)
      {
                isEntryValid = false;
                if (tempdt != null)
                {
                    if (tempdt.Rows.Count > 0)
                    {
                        EmpCodeVal = Convert.ToString(tempdt.Rows[0]["EmployeeCode"]);
                    }
                }
                if (EmpCodeVal == string.Empty)
                {
                    EmpCodeVal = mEmp_t_code;
                }
        sbFinalErrLog.Append("Error at Line No. ");
        sbFinalErrLog.Append(totalRecords);
        sbFinalErrLog.Append(sbErrLog.ToString());
        sbFinalErrLog.Append(" for ");
        sbFinalErrLog.Append(Convert.ToString(mEmp_t_code) ?? "");
        sbFinalErrLog.Append("<br/>");
      }
      return isEntryValid;
    }
    catch (Exception)
    {
      return false;
    }
  }

  /// <summary>
  /// Returns true when the day-type setting is off or the date does not validate. Otherwise it
  /// returns true only when the date equals one in hdnDayTypeWorkingValidDates, so an empty list
  /// rejects every date. Both sides are parsed with Convert.ToDateTime.
  /// </summary>
  private bool DayTypeWorkingValidation(string EffectiveDate)
  {
    if (hdnDayTypeWorking.Value == "Y")
    {
      if (SpineCommon.GlobalFunctions.ValidateDate(EffectiveDate))
      {
        bool isWorking = false;
        if (hdnDayTypeWorkingValidDates.Value.Trim() != "")
        {
          string[] dateArray = hdnDayTypeWorkingValidDates.Value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

          for (int i = 0; i < dateArray.Length; i++)
          {
            if (Convert.ToDateTime(dateArray[i]) == Convert.ToDateTime(EffectiveDate))
            {
              isWorking = true;
              break;
            }
          }
        }
        return isWorking;
      }
      else
      {
        return true;
      }
    }
    else
    {
      return true;
    }
  }

  #endregion

  #region ---------Gird Events

  /// <summary>
  /// Shows an info message whenever a bind leaves no rows, including when a filter matches nothing.
  /// </summary>
  protected void GridView1_DataBound(object sender, EventArgs e)
  {
    if (GridView1.Rows.Count == 0)
    {
      Message.ShowInfo_UP(this, "No files found", "Info");
    }
  }

  /// <summary>
  /// Header rows set widths and captions and fill the search-field list once. Data rows reformat
  /// the created date and show the name without its TSDetails_ prefix. The cFileName cell is hidden
  /// but keeps the raw name that selection and deletion read.
  /// </summary>
  protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
  {
    try
    {
      if (e.Row.RowType == DataControlRowType.Header)
      {
        e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);
        e.Row.Cells[cSelect].Width = new Unit(5, UnitType.Pixel);
        e.Row.Cells[cFileNameDisp].Width = new Unit(450, UnitType.Pixel);
        e.Row.Cells[cDateCreated].Width = new Unit(100, UnitType.Pixel);
        e.Row.Cells[cSize].Width = new Unit(10, UnitType.Pixel);

        // Items are added only while the list is empty, and their values are the dtFiles column
        // names used in the row filter.
        if (cboFields.Items.Count == 0)
        {
          cboFields.Items.Add(new ListItem("File name", "FileNameDisp"));
          cboFields.Items.Add(new ListItem("Date created", "DateCreated"));
          cboFields.Items.Add(new ListItem("Size", "Size"));
        }

        e.Row.Cells[cSelect].Text = "Select";
        e.Row.Cells[cFileNameDisp].Text = "File name";
        e.Row.Cells[cDateCreated].Text = "Date created";
        e.Row.Cells[cSize].Text = "Size";
        // Error logs cannot be picked for import, so their Select column is hidden.
        if (drpFileSelect.SelectedValue == "errFile")
        {
          e.Row.Cells[cSelect].Visible = false;
        }
        e.Row.Cells[cFileName].Visible = false;
      }
      else if (e.Row.RowType == DataControlRowType.DataRow)
      {
        e.Row.Cells[cFileName].Visible = false;

        if (Server.HtmlDecode(e.Row.Cells[cDateCreated].Text).Trim() != string.Empty)
        {
          // The cell text is formatted twice with GlobalFunctions.FormatDate, and the two results
          // are joined with a space.
          e.Row.Cells[cDateCreated].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cDateCreated].Text, 6) + " "
            + SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cDateCreated].Text, 106);
        }
        if (drpFileSelect.SelectedValue == "errFile")
        {
          e.Row.Cells[cSelect].Visible = false;
          // Error log files become links through fdm.aspx; this relative ../../ path starts from
          // the page's own folder, while ShowDocLink uses a ~/ path.
          if (General.CheckFileExists(General.GetUserDataPath(Attendance_ErrorDocPath, e.Row.Cells[cFileName].Text)))
          {
            HyperLink hyp = new HyperLink();
            StringBuilder stb = new StringBuilder();
            stb.Append("../../fdm.aspx?fpath=");
            stb.Append(General.EncodeData(Attendance_ErrorDocPath + e.Row.Cells[cFileName].Text));
            stb.Append("&fname=");
            stb.Append(General.EncodeData(e.Row.Cells[cFileName].Text));
            hyp.NavigateUrl = stb.ToString();
            hyp.Text = e.Row.Cells[cFileName].Text.Replace("TSDetails_", "");
            e.Row.Cells[cFileNameDisp].Controls.Add(hyp);
          }
        }
        else
        {
          // For TSDetails_E01_<stamp>_ts.csv this shows E01_<stamp>_ts.csv.
          e.Row.Cells[cFileNameDisp].Text = e.Row.Cells[cFileName].Text.Replace("TSDetails_", "");
        }
      }
    }
    catch (Exception ex)
    {
      SpineCommon.GlobalFunctions.gException = ex;
      this.Response.Redirect("~/ErrorPage.aspx", false);
    }
  }

  protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
  {
    try
    {
      // The file table is not kept between requests, so the grid is rebuilt from disk on every
      // page change.
      GridView1.PageIndex = e.NewPageIndex;
      showUploadedFiles();
    }
    catch (Exception ex)
    {
      SpineCommon.GlobalFunctions.gException = ex;
      this.Response.Redirect("~/ErrorPage.aspx", false);
    }
  }

  /// <summary>
  /// Reuses an already uploaded import file: its stored name becomes the selection, and the upload
  /// control is locked just as after an upload.
  /// </summary>
  protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
  {
    try
    {
      hdnUploadedFile.Value = string.Empty;
      hdnUploadedFile.Value = GridView1.SelectedRow.Cells[cFileName].Text;
      FileUpload1.Enabled = false;
      ShowDocLink();
      GridView1.SelectedIndex = -1;
    }
    catch (Exception ex)
    {
      SpineCommon.GlobalFunctions.gException = ex;
      this.Response.Redirect("~/ErrorPage.aspx", false);
    }
  }

  /// <summary>
  /// Changing the search field clears the old search text before the list is rebuilt.
  /// </summary>
  protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
  {
    txtSearch.Text = string.Empty;
    showUploadedFiles();
  }

  protected void txtSearch_TextChanged(object sender, EventArgs e)
  {
    showUploadedFiles();
  }

  protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
  {
    showUploadedFiles();
  }

  #endregion

  /// <summary>
  /// Turns an hours-and-minutes text into decimal hours with two fraction digits, truncating. In
  /// work-hours mode, 7:45 gives 7.75, 7:05 gives 7.08 and 8:00 gives 8.00. In time mode the input
  /// uses '.' between hours and minutes and is first formatted to two decimals, so 8.3 is read as
  /// 8.30 and gives 8.50. A text with no minutes part makes splits[1] throw, and the result is
  /// 0.00.
  /// </summary>
  private string GetTimetoNumeric(string TimeValue)
  {
    try
    {
      string Converted = "0";
      string minutes = "";
            string[] splits; char[] delimiter = { '.' };
            if (hdnTSShowFrmTimeToTime.Value !="Y")
            {
                delimiter = new char[] { ':' };
            }
            else
            {
                TimeValue = string.Format("{0:0.00}", (Conversion.Val(TimeValue ?? "")));
            }
           splits = TimeValue.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);

            minutes = Convert.ToString(Math.Floor(Conversion.Val(splits[1] ?? "") / 60.0 * 100.0));
            // Values under 10 get a leading zero, so 8 hundredths reads as .08 rather than .8.
            Converted = Convert.ToString(Conversion.Val(splits[0] ?? "")) + "." + (Conversion.Val(minutes ?? "") < 10.0 ? "0" + minutes : minutes);
      return Converted;
    }
    catch (Exception)
    {
      return "0.00";
    }
  }

  /// <summary>
  /// The reverse of GetTimetoNumeric: turns decimal hours into hours and minutes joined by '.',
  /// rounding half away from zero. 7.75 gives 7.45 and 7.5 gives 7.30. Minutes are not padded, so
  /// 7.05 gives 7.3, meaning 3 minutes.
  /// </summary>
  private string GetNumerictoTime(string NumericValue)
  {
    try
    {
      string Converted = "0";
      string minutes = "";
            char[] delimiter = { '.' };
      NumericValue = string.Format("{0:0.00}", (Conversion.Val(NumericValue ?? "")));
      string[] splits = NumericValue.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);

      minutes = Convert.ToString(Math.Round(((Conversion.Val(splits[1] ?? "") / 100) * 60), MidpointRounding.AwayFromZero));

      Converted = Convert.ToString(Conversion.Val(splits[0] ?? "")) + "." + minutes;
      return Converted;
    }
    catch (Exception)
    {
      return "0.00";
    }
  }
}
