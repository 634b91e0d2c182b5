/*
 * Code-behind for the attendance utility upload page. Page_Load sends a user without a session
 * USERID to the host's default page. On first load, fillUtility binds the utility dropdown from
 * the MusterSummaryUtilityType table, applies help tips and calls reset. Static web methods called
 * from client script read the file path and utility name from session state, run the
 * clsAttendanceUtility test or upload, and report batch progress through getRefreshStatus.
 * btnok_Click and reset return the page controls and their session keys to their starting state.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.VisualBasic.FileIO;
using System.IO;
using System.Transactions;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Data.SqlClient;
using Microsoft.VisualBasic.CompilerServices;
using System.Web.Services;
using Spine.BLL;
using ClosedXML.Excel;
using Newtonsoft.Json;
using System.Web.Configuration;

public partial class Atten_AttendanceUtilityExtn : System.Web.UI.Page
{


    #region variables
    clsPALBAL varPL = new clsPALBAL();
    clsPALAP varPALAP = new clsPALAP();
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
    OleDbConnection cnn;
    DataAccess_Net.clsDataAccess DataAccess = new DataAccess_Net.clsDataAccess();
    clsAttendanceUtility attendanceUtility;
    clsCommon common;
    System.Data.SqlClient.SqlCommand cmd;
    System.Data.SqlClient.SqlDataReader dr;
    DataTable dt;
    OleDbDataAdapter adp;
    string[] tableNames;

    string FilePath;
    string fPath;
    /// <summary>
    /// Static, so a single DataSet is shared by every request and user of this page in the process;
    /// btnok_Click disposes it and reset sets it to null.
    /// </summary>
    public static DataSet ReadDataSet;
    string[] comVal = { "Late In", "Early Out", "Late In  & Early Out" };

    #endregion


    /// <summary>
    /// Re-runs upload_TestExcelFile on the file in Session["PATH"] for the utility in
    /// Session["utilityName"] and returns only the error message; the boolean result is not passed
    /// back. Both keys must be present, since ToString is called on them directly.
    /// </summary>
    [System.Web.Services.WebMethod(EnableSession = true)]
    public static string ProcessAfteFiles()
    {
        isDone(false);
        clsAttendance attendance = new clsAttendance();
        clsCommon cl = new clsCommon();
        clsUserMessage UserMsg = new clsUserMessage();
        clsAttProcessor atProcessor = new clsAttProcessor();

        clsAttendanceUtility attendanceUtility = new clsAttendanceUtility();
        DataSet ds = new DataSet();
        string filePath = HttpContext.Current.Session["PATH"].ToString();
        string errorMessage = string.Empty;
        attendanceUtility.upload_TestExcelFile(HttpContext.Current.Session["utilityName"].ToString(), filePath, out errorMessage);
        isDone(false);
        return errorMessage.ToString();
    }


    #region upload

    protected void btnUpload_Click(object sender, ImageClickEventArgs e)
    {
    }

    #endregion

    #region Dataset

    /// <summary>
    /// Saves the chosen index in Session["SelectIndex"] before moving the dropdown back to index 0.
    /// ReadDataSet is disposed here but keeps its reference until reset sets it to null.
    /// </summary>
    protected void btnok_Click(object sender, EventArgs e)
    {
        Session["SelectIndex"] = ddlUtility.SelectedIndex;
        ddlUtility.SelectedIndex = 0;
        if (ReadDataSet != null)
            ReadDataSet.Dispose();
        tdbtnVisible.Visible = false;
        clientHid.Value = "";
        lastModifiedDate.Value = "";
    }
    #endregion


    /// <summary>
    /// Runs Utility_Upload for the session utility on the given path and maps its out code res to a
    /// reply. Callers receive either a JSON string with status fail and a message, or a plain text
    /// message.
    /// </summary>
    [System.Web.Services.WebMethod(EnableSession = true)]
    public static string DoUpload(string FilePath, string process)
    {
        isDone(false);
        string res = "";
        clsAttendanceUtility attendanceUtility = new clsAttendanceUtility();
        DataSet ds = new DataSet();
        string filePath = HttpContext.Current.Session["PATH"].ToString();

        var dsss = attendanceUtility.Utility_Upload(HttpContext.Current.Session["utilityName"].ToString(), FilePath, out res);
        if (res != "0")
        {
            HttpContext.Current.Session["ResUpload"] = res;
            if (dsss.Tables[0].Rows.Count > 0)
            {
                // The NOT ALLOWED check applies only when the first table has rows and its first
                // column is named RESULT in any letter case. The reply then carries that row's
                // Details value.
                if ((Convert.ToString(dsss.Tables[0].Columns[0].ColumnName).ToUpper() == Convert.ToString("RESULT").ToUpper()))
                {
                    if (Convert.ToString(dsss.Tables[0].Rows[0]["result"].ToString()) == "NOT ALLOWED")
                    {
                        string ajson = "{\"status\":\"fail\",\"message\":\"" + dsss.Tables[0].Rows[0]["Details"].ToString() + "\"}"; return ajson;
                    }
                }
            }

            clsUserMessage UserMsg = new clsUserMessage();
            // The upload handler sets Session["valid"] after testing the file, and a null or false
            // value rejects the run. When it is valid and no file named res plus "1" exists, the
            // reply is "saved successfully."; otherwise control continues to the copy below.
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
            return "Data not available";
        }
        else if (res == "errorOcccured")
        {
            return "Error Occoured";
        }

        // Overwrites the session PATH file with the file named by the first '|' segment of res.
        // For res "a|b|conversionfailed", a is the copy source and the reply is "Wrong datatype in
        // file:b".
        File.Copy(res.Split('|').FirstOrDefault(), filePath, true);
        if (res.Contains("conversionfailed"))
        {
            return "Wrong datatype in file:" + res.Split('|')[1];
        }
        else if (res.Contains("valueduplicate"))
        {
            return "Duplication exists while Insert !";
        }
        isDone(false);
        return "success";
    }

    protected void img_click(object sender, ImageClickEventArgs e)
    {
    }

    clsAttendance attn;

    /// <summary>
    /// Joins the batch id and the batch status with '*'; for example, batchID "42" and status "X"
    /// give "42*X". A blank batchID is reported as "100", but the key must exist because its
    /// ToString is called directly.
    /// </summary>
    [System.Web.Services.WebMethod(EnableSession = true)]
    public static string getRefreshStatus(string process)
    {
        clsAttendance attn = new clsAttendance();
        string Response = "";


        if (!string.IsNullOrWhiteSpace(HttpContext.Current.Session["batchID"].ToString()))
            Response += HttpContext.Current.Session["batchID"].ToString();
        else
            Response += "100";
        Response += "*" + attn.getBatchStatus(process);
        return Response;
    }
    #region Page

    /// <summary>
    /// Clears Session FilePath and RES on every request, postbacks included. Response.Redirect ends
    /// the response, so a user without USERID never reaches fillUtility.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        Session["FilePath"] = string.Empty;
        Session["RES"] = string.Empty;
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
        // "0" is the value fillUtility gives the --Select-- item.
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
    /// Fills the utility dropdown with SlNo values and SummaryType text, then puts --Select-- with
    /// value "0" at index 0. The reader is closed right after DataTable.Load, so the connection is
    /// free for later commands.
    /// </summary>
    protected void fillUtility()
    {

        cmd = new System.Data.SqlClient.SqlCommand("Select SlNo,SummaryType from MusterSummaryUtilityType", BLL.clsSqlDbProvider.con);
        dr = cmd.ExecuteReader();
        dt = new DataTable(); dt.Load(dr); dr.Close();
        ddlUtility.DataTextField = "SummaryType";
        ddlUtility.DataValueField = "SlNo";

        ddlUtility.DataSource = dt; ddlUtility.DataBind();
        ddlUtility.Items.Insert(0, new ListItem("--Select--", "0"));
        createHelpTips();
        reset();
    }

    /// <summary>
    /// Shows the exception message through UserMsg, then clears the error so ASP.NET does not go on
    /// to its own error page.
    /// </summary>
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
        Session["groupSearch"] = false;
        Session["designationSearch"] = false;
        tdbtnVisible.Visible = false;
        clientHid.Value = "";
        lastModifiedDate.Value = "";
        ReadDataSet = null;
        if (ds != null)
            ds.Dispose();
        ddlUtility.ClearSelection();
        PlaceHolder c = null;
        Button ctl = null;

        cl.Create_PlaceHolder(ref c, "Placeholder1");
        cl.Create_Button(ref ctl, "bt");
        Session["role"] = null;

        lnkDoc.Text = "";
        Session["digadoo"] = null;
        Session["FID"] = null;
        Session["storeddl"] = null;
        Session["SelectIndex"] = 0;

        DataRow dr;

        // The help file name comes from the page type name. For
        // ASP.atten_attendanceutilityextn_aspx, splitting on '_' gives parts 1 and 2, so the path
        // ends in HelpData\attendanceutilityextn_aspx.xml, one folder above the page. After
        // ClearSelection, the title lands on the first dropdown item.
        if (File.Exists(Server.MapPath("..") + "\\HelpData\\" + this.Page.ToString().Replace("ASP.v3_", "").Split('_')[1] + "_" + this.Page.ToString().Replace("ASP.v3_", "").Split('_')[2] + ".xml"))
        {
            dr = getHelpData(Server.MapPath("..") + "\\HelpData\\" + this.Page.ToString().Replace("ASP.v3_", "").Split('_')[1] + "_" + this.Page.ToString().Replace("ASP.v3_", "").Split('_')[2] + ".xml");

            if (dr != null)
            {
                // Any failure here, such as a help row without a controlhelp column, is swallowed
                // and leaves the title unset.
                try
                {
                    ddlUtility.SelectedItem.Attributes.Add("title", dr["controlhelp"].ToString().Trim());
                }
                catch (Exception ex)
                { }
            }
        }
    }

    /// <summary>
    /// Returns the first row of the first table read from the XML file, or null when the file does
    /// not exist. A file that yields no table or no row throws instead.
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

        // Resolved from the application root ("~"), whereas reset resolves HelpData from one
        // folder above the page with ".."; both paths end in the same file name.
        strPath = "~/HelpData";

        if (File.Exists(Server.MapPath(strPath) + "\\" + this.Page.ToString().Replace("ASP.v3_", "").Split('_')[1] + "_" + this.Page.ToString().Replace("ASP.v3_", "").Split('_')[2] + ".xml"))
        {
            dr = getHelpData(Server.MapPath(strPath) + "\\" + this.Page.ToString().Replace("ASP.v3_", "").Split('_')[1] + "_" + this.Page.ToString().Replace("ASP.v3_", "").Split('_')[2] + ".xml");

            if (dr != null)
            {

                try
                {
                    // The row's values are not read, so btnok gets the tooltip Save whenever the
                    // file exists and has a row.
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
