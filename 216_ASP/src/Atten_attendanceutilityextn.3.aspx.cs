/*
 * Code-behind for the attendance utility upload page. btnUpload_Click saves the posted file under
 * upload/, named after the chosen utility, and stores its path in Session["PATH"]. It then tests
 * the file with clsAttendanceUtility, records the outcome in Session["valid"], and switches to an
 * error view with an error-log link when the test fails. Static web methods called from client
 * script reuse those session values to re-test, upload and poll batch status, and ExportTableM
 * streams a file back as an Excel download. btnok_Click and reset restore the upload controls, and
 * Page_Load clears Session["valid"] on every page request.
 */
using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.FileIO;
using System.Data.OleDb;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Spine;

public partial class Atten_AttendanceUtilityExtn : System.Web.UI.Page
{



    #region variables

    PlaceHolder c;
    Button ctl;


    private static string[] tableType = {"Attendance Cycles","Punches",
                                            "Shifts",
                                            "Month Shift",
                                            "Weekly Offs",
                                            "Holidays",
                                            "Timing Change",
                                            "OT Eligibility","OT Authorisation",
                                            "Attendance Details",
                                            "Month Attendance"};

    clsUserMessage UserMsg;
    DataSet ds;
    clsAttendance attendance;
    bool isError = true;
    DataAccess_Net.clsDataAccess DataAccess = new DataAccess_Net.clsDataAccess();
    clsAttendanceUtility attendanceUtility;
    clsCommon common;
    System.Data.SqlClient.SqlCommand cmd;
    System.Data.SqlClient.SqlDataReader dr;
    DataTable dt;
    string[] tableNames;

    string FilePath;
    string fPath;
    /// <summary>
    /// Static, so one DataSet is shared by every request and user of this page in the process.
    /// </summary>
    public static DataSet ReadDataSet;
    string[] comVal = { "Late In", "Early Out", "Late In  & Early Out" };

    #endregion
    #region gridview
    /// <summary>
    /// A non-null table is added to ds and then renamed to tableNames[0], and null is ignored. Both
    /// ds and tableNames must be set before the setter is used.
    /// </summary>
    public DataTable viewDataTable
    {
        set
        {
            if (value != null)
            {
                ds.Tables.Add(value);
                value.TableName = tableNames[0];
            }
        }
    }

    /// <summary>
    /// Binds ds.Tables[i] to a new GridView and appends it, after a &lt;BR/&gt;, to Placeholder1.
    /// That control must exist on the page, or the cast yields null and Add throws.
    /// </summary>
    protected void createGridView(int i)
    {

        GridView gGrid = new GridView();
        GridViewRow row;

        gGrid.EnableViewState = true;

        gGrid.DataSource = ds.Tables[i];
        gGrid.DataBind();

        if (gGrid.Rows.Count > 0)
        {
            // When the grid has rows, builds an extra data row with its index set past the bound
            // rows. For each column, the first cell gets the table name in bold and the others
            // stay blank. The row is appended at the end of the grid's inner table, Controls[0].
            row = new GridViewRow((gGrid.Rows.Count) + 3, -1, DataControlRowType.DataRow, DataControlRowState.Normal);

            for (int j = 0; j <= gGrid.Columns.Count - 1; j++)
            {

                TableCell cell;

                cell = new TableCell();
                cell.Font.Bold = true;
                if (j == 0)
                    cell.Text = ds.Tables[i].TableName;
                else
                    cell.Text = "";
                row.Cells.Add(cell);

            }
            gGrid.Controls[0].Controls.Add(row);

        }
        PlaceHolder pHolder = (PlaceHolder)this.FindControl("Placeholder1");
        pHolder.Controls.Add(new LiteralControl("<BR/>"));

        pHolder.Controls.Add(gGrid);




    }
    #endregion


    #region Upload

    protected void btnUpload_Click(object sender, ImageClickEventArgs e)
    {
        fromDate.Value = null;
        toDate.Value = null;
        // "-1" is the value fillUtility gives the --Select-- item.
        if (ddlUtility.SelectedValue == "-1")
        {
            UserMsg.ShowMessage("Please Select Utility Type !");
            return;
        }
        // Names the saved file after the utility, replacing any earlier upload for it; for utility
        // "Shifts" and file book.xlsx the path is upload/Shifts.xlsx, mapped one folder above the
        // page. Session["PATH"] keeps the physical path for the web methods.
        string filePath = "upload/" + ddlUtility.SelectedItem.Text + Path.GetExtension(FileUpload1.PostedFile.FileName);
        FileUpload1.SaveAs(Server.MapPath("..\\" + filePath));
        FilePath = Server.MapPath("..\\" + filePath);
        Session["PATH"] = FilePath;

        try
        {
            DataSet excelDataSet;
            excelDataSet = attendanceUtility.upload_ValidateExcelFile(ddlUtility.SelectedItem.Text, FilePath);

            if (excelDataSet.Tables[0].Rows.Count == 0)
            {
                UserMsg.ShowMessage("the file you uploaded does not contain any records to import ");
            }

            else
            {
                // Shows only the part after the last '/', e.g. Shifts.xlsx.
                lnkDoc.Text = filePath.Substring(filePath.LastIndexOf("/") + 1);



                string errorMessage;
                bool isValid = attendanceUtility.upload_TestExcelFile(ddlUtility.SelectedItem.Text, FilePath, out errorMessage);

                // On a failed test, the session is marked invalid so DoUpload refuses the run. The
                // Display entries Page_Load added are removed so the error table and return link
                // show, and newlines in the message become <br/> for HTML output. The upload
                // controls and the three action buttons are hidden, leaving the return and
                // error-log links.
                if (isValid == false)
                {
                    Session["valid"] = false;
                    ErrorLogTable.Style.Remove("Display");
                    returntLnk.Style.Remove("Display");
                    lnkErrorLog.Style.Remove("Display");
                    FileUpload1.Style.Remove("Display");
                    btnUpload.Style.Remove("Display");
                    lnkErrorLog.NavigateUrl = "javascript:var popup = window.open('../ShowDocument.aspx?path=" + fPath + "','Curr'); popup.focus();";
                    lnkDoc.NavigateUrl = "..\\" + filePath;
                    errorMessage = errorMessage.Replace("\n", "<br/>");
                    UserMsg.ShowMessage(errorMessage, 900);
                    returntLnk.Visible = true;
                    FileUpload1.Visible = false;
                    lnkErrorLog.Visible = true;
                    btnUpload.Visible = false;
                    btnok.Visible = false;
                    btnStart.Visible = false;
                    btnReset.Visible = false;
                }
                else if (isValid == true || excelDataSet.Tables[0].Rows.Count > 0)
                {
                    // For any utility other than "3", the document link points at the saved file,
                    // the session is marked valid for DoUpload and the three buttons are hidden.
                    if (isValid == true && ddlUtility.SelectedValue != "3")
                    {
                        lnkDoc.NavigateUrl = "..\\" + filePath;
                        Session["valid"] = true;
                        UserMsg.ShowMessage(errorMessage);
                        btnok.Visible = false;
                        btnStart.Visible = false;
                        btnReset.Visible = false;
                    }
                    else if (ddlUtility.SelectedValue == "3")
                    {
                        // For utility "3", only the session flag and the message are set; lnkDoc
                        // gets no NavigateUrl and the buttons keep their state.
                        if (isValid == true)
                        {
                            Session["valid"] = true;
                            UserMsg.ShowMessage(errorMessage);
                        }
                        else if (isValid == false)
                        {
                            Session["valid"] = false;
                            ErrorLogTable.Style.Remove("Display");
                            returntLnk.Style.Remove("Display");
                            lnkErrorLog.Style.Remove("Display");
                            FileUpload1.Style.Remove("Display");
                            btnUpload.Style.Remove("Display");
                            lnkErrorLog.NavigateUrl = "javascript:var popup = window.open('../ShowDocument.aspx?path=" + fPath + "','Curr'); popup.focus();";
                            lnkDoc.NavigateUrl = "..\\" + filePath;
                            errorMessage = errorMessage.Replace("\n", "<br/>");
                            UserMsg.ShowMessage(errorMessage, 900);
                            returntLnk.Visible = true;
                            FileUpload1.Visible = false;
                            lnkErrorLog.Visible = true;
                            btnUpload.Visible = false;
                            btnok.Visible = false;
                            btnStart.Visible = false;
                            btnReset.Visible = false;
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Exceptions from validation or testing land here, after the file has been saved.
            // lnkDoc is blanked and the exception text is shown with the message.
            lnkDoc.Text = "";
            UserMsg.ShowMessage("The " + ddlUtility.SelectedItem.Text + " does not contain importing file context. Please refer the given sample file.<br/> Error : " + ex.Message);
        }
    }

    #endregion



    /// <summary>
    /// Re-runs upload_TestExcelFile on Session["PATH"] for Session["utilityName"] and returns only
    /// the error message. Both keys must be set before the call.
    /// </summary>
    [System.Web.Services.WebMethod(EnableSession = true)]
    public static string ProcessAfteFiles()
    {
        clsAttendanceUtility attendanceUtility = new clsAttendanceUtility();
        DataSet ds = new DataSet();
        string filePath = HttpContext.Current.Session["PATH"].ToString();
        string errorMessage = string.Empty;
        attendanceUtility.upload_TestExcelFile(HttpContext.Current.Session["utilityName"].ToString(), filePath, out errorMessage);
        return errorMessage.ToString();
    }



    /// <summary>
    /// Uploads through Utility_Upload for the session utility and turns the out code res into a
    /// reply: either a JSON string with status fail or a plain message.
    /// </summary>
    [System.Web.Services.WebMethod(EnableSession = true)]
    public static string DoUpload(string FilePath, string process)
    {
        string res = "";
        clsAttendanceUtility attendanceUtility = new clsAttendanceUtility();
        DataSet ds = new DataSet();
        string filePath = HttpContext.Current.Session["PATH"].ToString();
        var dsss = attendanceUtility.Utility_Upload(HttpContext.Current.Session["utilityName"].ToString(), FilePath, out res);
        // For any code other than "0", a first table whose first column is RESULT (any case) with
        // result NOT ALLOWED returns its Details. Otherwise a true Session["valid"] gives "saved
        // successfully." and any other value asks for a valid file.
        if (res != "0")
        {
            HttpContext.Current.Session["ResUpload"] = res;
            if (dsss.Tables[0].Rows.Count > 0)
            {
                if ((Convert.ToString(dsss.Tables[0].Columns[0].ColumnName).ToUpper() == Convert.ToString("RESULT").ToUpper()))
                {
                    if (Convert.ToString(dsss.Tables[0].Rows[0]["result"].ToString()) == "NOT ALLOWED")
                    {
                        string ajson = "{\"status\":\"fail\",\"message\":\"" + dsss.Tables[0].Rows[0]["Details"].ToString() + "\"}"; return ajson;
                    }
                }
            }



            clsUserMessage UserMsg = new clsUserMessage();
            if (HttpContext.Current.Session["valid"] != null && Convert.ToBoolean(HttpContext.Current.Session["valid"]))
            {
                if (!System.IO.File.Exists(res + "1"))
                {
                    return "saved successfully.";
                }
            }
            else
            {
                return "Please upload valid utility file";
            }

        }
        else if (res == "multiTableError")
        {
            string ajson = "{\"status\":\"fail\",\"message\":\"" + HttpContext.Current.Session["multiTableSelected"].ToString() + " file skipped due to Data not available.\"}"; return ajson;
        }
        else if (res == "invalidTablename")
        {
            string ajson = "{\"status\":\"fail\",\"message\":\"There is no table for this file\"}"; return ajson;
        }
        else if (res == "invalidExcelFormat")
        {
            string ajson = "{\"status\":\"fail\",\"message\":\"Different excel file format\"}"; return ajson;
        }
        else if (res == "0")
        {
            // A res of "0" is answered without reading the returned DataSet.
            return "Data not available";
        }
        else if (res.Contains("conversionfailed"))
        {
            return "Wrong datatype in file:" + res.Split('|')[1];
        }
        else if (res.Contains("valueduplicate"))
        {
            return "Duplication exists while Insert !";
        }
        return "saved successfully.";
    }



    /// <summary>
    /// Returns the batch id and status joined by '*', e.g. "42*X". A blank batchID becomes "100";
    /// the key must exist because its ToString is called directly.
    /// </summary>
    [System.Web.Services.WebMethod(EnableSession = true)]
    public static string getRefreshStatus(string process)
    {
        string Response = "";
        clsAttendance attn = new clsAttendance();

        if (!string.IsNullOrWhiteSpace(HttpContext.Current.Session["batchID"].ToString()))
            Response += HttpContext.Current.Session["batchID"].ToString();
        else
            Response += "100";
        Response += "*" + attn.getBatchStatus(process);
        return Response;
    }


    /// <summary>
    /// Ok and Start Process both post back here. The handler clears Session["valid"], hides the
    /// return link, error-log link and error table, and shows FileUpload1 and btnUpload again. It
    /// also blanks lnkDoc and hides the three buttons.
    /// </summary>
    protected void btnok_Click(object sender, EventArgs e)
    {
        Session["SelectIndex"] = ddlUtility.SelectedIndex;
        ddlUtility.SelectedIndex = 0;
        Session["valid"] = null;
        returntLnk.Visible = false;
        lnkErrorLog.Visible = false;
        // Style.Clear drops every inline style before the new display value is added, so no
        // earlier Display entry is left behind.
        lnkErrorLog.Style.Clear();
        ErrorLogTable.Style.Add("Display", "none");
        returntLnk.Style.Clear();
        returntLnk.Style.Add("Display", "none");
        FileUpload1.Visible = true;
        btnUpload.Visible = true;
        FileUpload1.Style.Clear();
        FileUpload1.Style.Add("Display", "Block");
        btnUpload.Style.Clear();
        btnUpload.Style.Add("Display", "");
        lnkDoc.Text = "";
        btnok.Visible = false;
        btnStart.Visible = false;
        btnReset.Visible = false;

    }

    /// <summary>
    /// Sends a file as an Excel attachment named utilName_yyyy-MM-dd.xls for the current day. The
    /// token ExportPath in the path argument is replaced by a location under ~/upload/ built from
    /// utilName. Flush sends the data, and Response.End stops the request at that point.
    /// </summary>
    [System.Web.Services.WebMethod(EnableSession = true)]
    public static string ExportTableM(string Path, string utilName)
    {
        string script = "attachment; filename=" + utilName + "_" + System.DateTime.Now.ToString("yyyy-MM-dd") + ".xls";
        HttpContext.Current.Response.ContentType = "application/ms-excel";
        HttpContext.Current.Response.AddHeader("Content-Disposition", script);
        HttpContext.Current.Response.WriteFile(Path.Replace("ExportPath", HttpContext.Current.Server.MapPath("~/upload/") + utilName + System.DateTime.Now.ToString("YYYY-MM-DD") + ".xls"));
        HttpContext.Current.Response.Flush();
        HttpContext.Current.Response.End();
        return "success";
    }

    #region Page

    /// <summary>
    /// Runs on every request, postbacks included, before any click handler. The validity flag set
    /// by btnUpload_Click therefore lasts only until the next page request, while the web methods
    /// read it in between.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        Session["valid"] = null;
        returntLnk.Style.Add("Display", "none");
        ErrorLogTable.Style.Add("Display", "none");

        if (Session["USERID"] == null)
        {
            Response.Redirect(Application["HOST"].ToString() + "default.aspx");
        }

        if (IsPostBack == false)
        {
            fillUtility();
        }
    }
    #endregion
    #region GO BUTTON CLICK
    protected void btnGo_Click(object sender, EventArgs e)
    {


        string utilitytype = ddlUtility.SelectedItem.Value;
        if (utilitytype == "0")
        {
            UserMsg.ShowMessage("Please Select Utility Type");
            return;
        }

        string fromtime = "", tableName = "";
        switch (utilitytype)
        {

            //------Muster-Data-EXPORT------//
            case "0"://Punch Details
                fromtime = " 00:00";
                break;
            case "1"://Work Summary
                tableName = "[dbo].[Attendance_MonthAttdSummary]";
                break;
            //------Muster-Data-EXPORT------//

            default:
                break;
        }
        var cat = "";
        if (ddlCategory.SelectedIndex > 0)
            cat = cl.returnColumnValue("Category", "CategoryID", "CategoryName='" + ddlCategory.SelectedValue.Replace("'", "''") + "'");
        var sql = "";


    }

    #endregion

    #region 3 Methods

    /// <summary>
    /// Fills the dropdown with SlNo values and SummaryType text and puts --Select-- with value "-1"
    /// first, the value btnUpload_Click treats as no selection. Help tips and reset follow.
    /// </summary>
    protected void fillUtility()
    {

        cmd = new System.Data.SqlClient.SqlCommand("Select SlNo,SummaryType from MusterSummaryUtilityType", BLL.clsSqlDbProvider.con);
        dr = cmd.ExecuteReader();
        dt = new DataTable(); dt.Load(dr); dr.Close();
        ddlUtility.DataTextField = "SummaryType";
        ddlUtility.DataValueField = "SlNo";

        ddlUtility.DataSource = dt; ddlUtility.DataBind();
        ddlUtility.Items.Insert(0, new ListItem("--Select--", "-1"));
        createHelpTips();
        reset();
    }

    public void Page_Error(object sender, EventArgs e)
    {
        Exception exc;
        exc = Server.GetLastError();
        UserMsg.ShowMessage("Application Error : " + exc.Message);
        Server.ClearError();

    }

    #endregion


    #region button reset

    protected void reset()
    {
        PlaceHolder c = null;
        Button ctl = null;
        cl.Create_PlaceHolder(ref c, "Placeholder1");
        cl.Create_Button(ref ctl, "bt");
        // Points the error-log link at ShowDocument.aspx, passing the fPath field as the path
        // query value.
        lnkErrorLog.NavigateUrl = "javascript:var popup = window.open('../ShowDocument.aspx?path=" + fPath + "','Curr'); popup.focus();";
        // Removes the Display entries so these controls take their default display again.
        returntLnk.Style.Remove("Display");
        lnkErrorLog.Style.Remove("Display");
        FileUpload1.Style.Remove("Display");
        btnUpload.Style.Remove("Display");
        Session["digadoo"] = null;
        Session["FID"] = null;
        lastModifiedDate.Value = "";
        ddlUtility.SelectedIndex = 0;
        lnkDoc.Text = "";

        DataRow dr;

        // The file name is the page type name split on '_': ASP.atten_attendanceutilityextn_aspx
        // gives attendanceutilityextn_aspx.xml under HelpData, one folder above the page. The
        // title goes on the item at index 0, selected just above.
        if (File.Exists(Server.MapPath("..") + "\\HelpData\\" + this.Page.ToString().Replace("ASP.v3_", "").Split('_')[1] + "_" + this.Page.ToString().Replace("ASP.v3_", "").Split('_')[2] + ".xml"))
        {
            dr = getHelpData(Server.MapPath("..") + "\\HelpData\\" + this.Page.ToString().Replace("ASP.v3_", "").Split('_')[1] + "_" + this.Page.ToString().Replace("ASP.v3_", "").Split('_')[2] + ".xml");

            if (dr != null)
            {
                try
                {
                    // Errors such as a missing controlhelp column are swallowed, leaving no title.
                    ddlUtility.SelectedItem.Attributes.Add("title", dr["controlhelp"].ToString().Trim());
                }
                catch (Exception ex)
                { }
            }
        }
    }

    /// <summary>
    /// Returns the first row of the first table read from the XML file, or null if the file is
    /// missing. An XML file with no table or no row throws.
    /// </summary>
    protected DataRow getHelpData(string fileName)
    {

        DataRow dr;
        if (File.Exists(fileName))
        {
            DataSet ds = new DataSet();
            ds.ReadXml(fileName);

            dr = ds.Tables[0].Rows[0];

            return dr;
        }
        else
        {
            return null;
        }


    }

    /// <summary>
    /// Help tips to buttons
    /// </summary>
    /// <remarks></remarks>
    protected void createHelpTips()
    {
        DataRow dr;

        string strPath;

        // Resolved from the application root, unlike reset, which starts one folder above the
        // page.
        strPath = "~/HelpData";

        if (File.Exists(Server.MapPath(strPath) + "\\" + this.Page.ToString().Replace("ASP.v3_", "").Split('_')[1] + "_" + this.Page.ToString().Replace("ASP.v3_", "").Split('_')[2] + ".xml"))
        {
            dr = getHelpData(Server.MapPath(strPath) + "\\" + this.Page.ToString().Replace("ASP.v3_", "").Split('_')[1] + "_" + this.Page.ToString().Replace("ASP.v3_", "").Split('_')[2] + ".xml");

            if (dr != null)
            {

                try
                {
                    // The row's values are not read; btnok gets the tooltip Save whenever a help
                    // row exists.
                    btnok.ToolTip = "Save";
                }
                catch (Exception ex)
                {
                }

            }
        }
    }
    #endregion
}
