/*
 * Bulk-assigns employees to a travel request group, training group, project department, fund group
 * or expense group, using an uploaded tab- or comma-separated file. Page_Load reads the encoded
 * CallFrom query value into hdnCallFrom. That value picks the group kind in every later step, and
 * any value it does not name counts as an expense group. btnImport_Click checks and saves the
 * upload, then ImportAssignApproverFile checks the header, turns each data line into an employee
 * id and group code, and collects the valid pairs in tempImportApproverDT.
 * SaveAssignApproverImportData then writes those pairs through the service object that the import
 * step created. ShowErrorLogLink writes any collected messages to a log file and links to it.
 */
using System;
using System.Web.Security;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Text.RegularExpressions;
using System.IO;
using System.Web.Profile;
using BrasaRo;
using SynoDor;
using RenlaFen;
using BridaFen;
using SpineWorkFlow;
using SpineCommon;
using SpineCommon.MessageControl;
using SpineAttendance;


/// <summary>
/// Implementing IRequiresSessionState makes Session usable here; it supplies the provider name
/// passed to the service objects and the upload size shown on the page.
/// </summary>
public class TravelDesk_AssignTravelRequestImport : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{

    /// <summary>
    /// This is the label for the first column in the format table. The import header check compares
    /// the first column against the same text, upper-cased.
    /// </summary>
    private const string clblEmp_code = "Employee Code";

    protected System.Web.UI.ScriptManager ScriptManager1;

    protected System.Web.UI.WebControls.Label lblHeader;

    protected System.Web.UI.WebControls.Label lblErrMsg;

    protected System.Web.UI.WebControls.Label lblMsg;

    protected System.Web.UI.WebControls.Literal ltrFileSize;

    protected System.Web.UI.HtmlControls.HtmlTableCell note;

    protected System.Web.UI.WebControls.Label lblErrorMsg1;

    protected System.Web.UI.WebControls.Label lblMsg1;

    protected System.Web.UI.WebControls.FileUpload importApproval;

    /// <summary>
    /// Hidden on first load and after an import that logs no message. It is shown, pointing at the
    /// error log, whenever ErrorMessage is not empty.
    /// </summary>
    protected System.Web.UI.WebControls.HyperLink lnkErrorLog;

    protected System.Web.UI.WebControls.Button btnImport;

    protected System.Web.UI.WebControls.Button btnBack1;

    protected System.Web.UI.WebControls.Literal ltrFileFormatDisp;

    protected System.Web.UI.HtmlControls.HtmlTable tblupload;

    /// <summary>
    /// Holds the decoded group kind across postbacks. Every dispatch compares it to travel,
    /// training, projectdept and fundgroup in that order and treats anything else as expense.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hdnCallFrom;

    /// <summary>
    /// Holds "mnusr=" plus the menu value from the first request. It is appended as-is to the back
    /// redirect so the caller's menu context is kept.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hdnBackPageMnu;

    /// <summary>
    /// Holds the group label from displayFormat, such as Travel Request Group. The second header
    /// column of an import must equal it, ignoring case.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hdnHeader;

    private BridaFen.OrgChartInfo objChart;

    /// <summary>
    /// Writer for the error log file; it is opened, flushed and closed inside ShowErrorLogLink.
    /// </summary>
    private System.IO.StreamWriter sWrite;

    private SpineWorkFlow.ApproverWorkFlow objAppWorkFlow = null;

    /// <summary>
    /// Service objects for each group kind. ImportAssignApproverFile creates the one that matches
    /// hdnCallFrom to load group names, and SaveAssignApproverImportData reuses it to save, so
    /// saving must follow the import in the same request.
    /// </summary>
    private RenlaFen.OtherExpense objOthExp = null;

    /// <summary>
    /// Collects one line per failed check across the whole file. It is reset at the start of each
    /// import, and a non-empty result is what triggers the error log.
    /// </summary>
    private System.Text.StringBuilder ErrorMessage = null;

    /// <summary>
    /// Two text columns, EmpCode and Group, holding one row per data line that passed every check,
    /// in file order.
    /// </summary>
    private System.Data.DataTable tempImportApproverDT = null;

    private BridaFen.EmpInfo objEmpInfo = null;

    private RenlaFen.TravelRequest objTravelReq = null;

    private BrasaRo.TrainingRequest objTrainingReq = null;

    private SpineAttendance.TimeSheet objTimeSheet = null;

    private SynoDor.Funds objFunds = null;

    /// <summary>
    /// Starts as the client file name and is then prefixed with a timestamp. Uploads of the same
    /// file in different seconds therefore get distinct stored names.
    /// </summary>
    private string FileName = "";

    /// <summary>
    /// Sub-folder under the user data path for both uploaded files and error logs. It also forms
    /// the relative path in the error log link.
    /// </summary>
    private string TravelDesk_impPath = "ImportTravelRequest";

    /// <summary>
    /// Typed view of the request's profile, cast from the HTTP context.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    /// <summary>
    /// Typed view of the running application object, cast from the HTTP context.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// Runs setup on the first request only. It takes the group kind from the encoded CallFrom
    /// query value and keeps it in a hidden field, so postbacks such as import and back still know
    /// it.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        if ((!(IsPostBack)))
        {
            // A missing or blank CallFrom hides the note and the upload table, so nothing can be
            // imported without a group kind.
            if ((Convert.ToString(Request.QueryString["CallFrom"] ?? "").Trim() != ""))
            {
                this.hdnCallFrom.Value = SpineCommon.General.DecodeData(Request.QueryString["CallFrom"]);
                this.hdnBackPageMnu.Value = ("mnusr=" + Convert.ToString(Request["mnusr"] ?? ""));
                displayFormat();
                this.lnkErrorLog.Visible = false;
            }
            else
            {
                this.note.Visible = false;
                this.tblupload.Visible = false;
                SpineCommon.MessageControl.Message.ShowError(this, "* Invalid page request.", "Error");
            }
            lblHeader.Text = SpineCommon.General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Import");
            // The size shown comes from the session. Concatenating with an empty string turns a
            // missing session value into an empty number rather than null.
            ltrFileSize.Text = ("File size should not be more than  " + Convert.ToString(("" + Session["FileUploadSize"])) + " MB");
        }
    }

    /// <summary>
    /// A page theme can only be assigned in PreInit or earlier in the page life cycle, which is why
    /// it is set here.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        this.Page.Theme = SpineCommon.General.LoadTheme();
    }

    /// <summary>
    /// Builds an HTML table describing the two expected file columns and puts it in
    /// ltrFileFormatDisp. It also stores the group label that the import header check relies on.
    /// Any exception leaves the literal showing N.A.
    /// </summary>
    private void displayFormat()
    {
        try
        {
            string pFileFormatfor = "";
            // Maps the group kind to its label. For example, fundgroup gives Fund Group, and any
            // unrecognised value gives Expense Group.
            if ((this.hdnCallFrom.Value == "travel"))
            {
                this.lblHeader.Text = (this.lblHeader.Text + " Travel Request Group");
                pFileFormatfor = "Travel Request Group";
            }
            else
            {
                if ((this.hdnCallFrom.Value == "training"))
                {
                    this.lblHeader.Text = (this.lblHeader.Text + " Training Group");
                    pFileFormatfor = "Training Group";
                }
                else
                {
                    if ((this.hdnCallFrom.Value == "projectdept"))
                    {
                        this.lblHeader.Text = (this.lblHeader.Text + " Project Department");
                        pFileFormatfor = "Project Department";
                    }
                    else
                    {
                        if ((this.hdnCallFrom.Value == "fundgroup"))
                        {
                            this.lblHeader.Text = (this.lblHeader.Text + " Fund Group");
                            pFileFormatfor = "Fund Group";
                        }
                        else
                        {
                            this.lblHeader.Text = (this.lblHeader.Text + " Expense Group");
                            pFileFormatfor = "Expense Group";
                        }
                    }
                }
            }
            // Kept in a hidden field so the label survives to the import postback, where the
            // second header column is compared against it.
            this.hdnHeader.Value = pFileFormatfor;
            DataTable dt = new DataTable();
            DataRow dr = null;
            string title = string.Empty;
            ltrFileFormatDisp.Text = string.Empty;
            title = "File Format Structure";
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
            dr["Field"] = pFileFormatfor;
            // Fund group names are listed as Text(40) and the other kinds as Text (50). This is
            // display text only; the import does not check lengths.
            if ((this.hdnCallFrom.Value == "fundgroup"))
            {
                dr["Type and Size"] = "Text(40)";
            }
            else
            {
                dr["Type and Size"] = "Text (50)";
            }
            dt.Rows.Add(dr);
            if ((dt != null))
            {
                if ((dt.Rows.Count > 0))
                {
                    System.Text.StringBuilder sbFormatInfo = new System.Text.StringBuilder();
                    // The markup is built by hand: a title row, a mandatory-field legend, a bold
                    // row of column names, then one shaded row per field from dt.
                    sbFormatInfo.Append("<table class=\'tableBordered\' width=\'400px\'>");
                    sbFormatInfo.Append("<tr>");
                    sbFormatInfo.Append("<td colspan=\'4\' style=\'text-align: center; text-decoration: underline; background-color: #FAFAFA;\'>");
                    sbFormatInfo.Append(title);
                    sbFormatInfo.Append("</td>");
                    sbFormatInfo.Append("</tr>");
                    sbFormatInfo.Append("<tr >");
                    sbFormatInfo.Append("<td  colspan=\'4\'> <div class=\'divMandatoryFld\'> </div>");
                    sbFormatInfo.Append(" Mandatory Fields</td>");
                    sbFormatInfo.Append("</tr>");
                    sbFormatInfo.Append("<tr style=\'font-weight:bold;\'>");
                    for (int cCount = 0; (cCount < dt.Columns.Count); cCount = (cCount + 1))
                    {
                        sbFormatInfo.Append("<td style=\'white-space: nowrap;\'>");
                        sbFormatInfo.Append(Convert.ToString(dt.Columns[cCount].ColumnName ?? ""));
                        sbFormatInfo.Append("</td>");
                    }
                    sbFormatInfo.Append("</tr>");
                    for (int rCount = 0; (rCount < dt.Rows.Count); rCount = (rCount + 1))
                    {
                        sbFormatInfo.Append("<tr style=\'background-color: #DFFFDF;\'>");
                        for (int cCount = 0; (cCount < dt.Columns.Count); cCount = (cCount + 1))
                        {
                            sbFormatInfo.Append("<td>");
                            // Appending an empty string turns a DBNull cell into empty text before
                            // writing it.
                            sbFormatInfo.Append(Convert.ToString((dt.Rows[rCount][dt.Columns[cCount].ColumnName] + "")));
                            sbFormatInfo.Append("</td>");
                        }
                        sbFormatInfo.Append("</tr>");
                    }
                    sbFormatInfo.Append("</table>");
                    ltrFileFormatDisp.Text = sbFormatInfo.ToString();
                }
            }
        }
        catch (System.Exception)
        {
            ltrFileFormatDisp.Text = "N.A";
        }
    }

    /// <summary>
    /// Handles the upload. It makes sure the target folder exists, validates the file, saves it
    /// under a timestamped name, and passes the saved path and original extension to
    /// ImportAssignApproverFile. An exception not handled inside is stored in
    /// GlobalFunctions.gException and the user is sent to the error page.
    /// </summary>
    protected void btnImport_Click(object sender, System.EventArgs e)
    {
        string resp;
        System.IO.FileInfo fileinfo;
        DocOption docOption;
        string tstamp;
        try
        {
            if (this.importApproval.HasFile)
            {
                // Stops before validation if the upload folder can neither be found nor created.
                if ((SpineCommon.General.CheckDirectoryExists_Create(SpineCommon.General.GetUserDataPath(this.TravelDesk_impPath)) == false))
                {
                    SpineCommon.MessageControl.Message.ShowError(this, "Directory not created.", "Error");
                    return;
                }
                resp = "";
                this.FileName = this.importApproval.FileName;
                // FileInfo is built from the bare client file name only to read its extension. The
                // extension later decides whether lines are split on tabs or commas.
                fileinfo = new System.IO.FileInfo(this.FileName);
                docOption = new DocOption();
                // The validation limits are DocOption.Size.MB2, a DocLength of 100, and the
                // extensions listed in ImportExtensions1.
                docOption.DocSize = DocOption.Size.MB2;
                docOption.DocLength = 100;
                docOption.DocExtensions = SpineCommon.General.ImportExtensions1;
                // The timestamp has 14 digits: day, month, year, then hour on a 12-hour clock,
                // minutes and seconds.
                tstamp = System.String.Format("{0:ddMMyyyyhhmmss}", System.DateTime.Now);
                this.FileName = (tstamp + ("_" + this.FileName));
                // Validation runs against the prefixed name. On failure, resp carries the message
                // shown to the user.
                if ((SpineCommon.General.ValidateUploadDocument(this.importApproval, this.FileName, docOption, ref resp) == false))
                {
                    SpineCommon.MessageControl.Message.ShowError(this.Page, resp, "Error");
                    return;
                }
                // Any exception while saving is reported as the file being locked by another
                // process, whatever the actual cause.
                try
                {
                    if ((SpineCommon.General.SaveFile(this.importApproval, SpineCommon.General.GetUserDataPath(this.TravelDesk_impPath, this.FileName)) == false))
                    {
                        SpineCommon.MessageControl.Message.ShowError(this, "File not uploaded.", "Error");
                        return;
                    }
                }
                catch (System.Exception)
                {
                    SpineCommon.MessageControl.Message.ShowError(this, "* It is being used by another process. Please close the excel file and try to import again.", "Error");
                    return;
                }
                string pDestinationFilepath = SpineCommon.General.GetUserDataPath(this.TravelDesk_impPath, this.FileName);
                // The extension comes from the original name and is compared case-sensitively with
                // ".txt" during import. So a file ending in .TXT is split on commas.
                this.ImportAssignApproverFile(pDestinationFilepath, fileinfo.Extension);
            }
            else
            {
                // With no file chosen, earlier result labels are cleared so old messages do not
                // linger next to the prompt.
                SpineCommon.MessageControl.Message.ShowInfo(this, "Please select a file", "Info");
                this.lblMsg1.Text = string.Empty;
                this.lblErrMsg.Text = string.Empty;
                this.lblMsg.Text = string.Empty;
            }
        }
        catch (System.Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Returns to AssignTravelRequestGroup with the same group kind re-encoded in clfrm and the
    /// saved mnusr parameter appended. Any value other than the four named kinds goes back as
    /// expense. Passing false to Redirect lets the request finish instead of ending with a thread
    /// abort.
    /// </summary>
    protected void btnBack1_Click(object sender, System.EventArgs e)
    {
        if ((this.hdnCallFrom.Value == "travel"))
        {
            Response.Redirect(("~/TravelDesk/AssignTravelRequestGroup.aspx?clfrm=" + (SpineCommon.General.EncodeData("travel") + ("&" + this.hdnBackPageMnu.Value))), false);
        }
        else
        {
            if ((this.hdnCallFrom.Value == "training"))
            {
                Response.Redirect(("~/TravelDesk/AssignTravelRequestGroup.aspx?clfrm=" + (SpineCommon.General.EncodeData("training") + ("&" + this.hdnBackPageMnu.Value))), false);
            }
            else
            {
                if ((this.hdnCallFrom.Value == "projectdept"))
                {
                    Response.Redirect(("~/TravelDesk/AssignTravelRequestGroup.aspx?clfrm=" + (SpineCommon.General.EncodeData("projectdept") + ("&" + this.hdnBackPageMnu.Value))), false);
                }
                else
                {
                    if ((this.hdnCallFrom.Value == "fundgroup"))
                    {
                        Response.Redirect(("~/TravelDesk/AssignTravelRequestGroup.aspx?clfrm=" + (SpineCommon.General.EncodeData("fundgroup") + ("&" + this.hdnBackPageMnu.Value))), false);
                    }
                    else
                    {
                        Response.Redirect(("~/TravelDesk/AssignTravelRequestGroup.aspx?clfrm=" + (SpineCommon.General.EncodeData("expense") + ("&" + this.hdnBackPageMnu.Value))), false);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Reads the saved file, loads the group list for the current kind, then walks the lines: the
    /// first must be the header, and each later one gives an employee code and a group name. Lines
    /// that pass both lookups become rows in tempImportApproverDT, and failures add numbered
    /// messages. pFileName holds the file extension, not a name.
    /// </summary>
    protected void ImportAssignApproverFile(string FilePath, string pFileName)
    {
        try
        {
            string[] lines = null;
            string[] Columns = null;
            string[] ImportData = null;
            bool flag = true;
            System.Data.DataTable dtData = null;
            int Emp_Code = 0;
            string objGroupCode = "";
            System.Data.DataRow[] dr = null;
            // The message buffer and the employee lookup are new for each import, so messages from
            // an earlier postback do not carry over.
            this.ErrorMessage = new System.Text.StringBuilder();
            this.objEmpInfo = new BridaFen.EmpInfo(("" + Session["Provider"]));
            string strMessage = "";
            // Each array entry is one file line. Index row therefore matches file line row + 1,
            // which is the number written in every message.
            lines = System.IO.File.ReadAllLines(FilePath);
            if ((lines != null))
            {
                this.tempImportApproverDT = new System.Data.DataTable("ImportTravelRequestTable");
                this.tempImportApproverDT.Columns.Add("EmpCode");
                this.tempImportApproverDT.Columns.Add("Group");
                // One SqlDataSource is filled by whichever service matches the group kind and then
                // copied to a DataTable. Its first column is read as the group code, and a
                // kind-specific name column is searched below.
                System.Web.UI.WebControls.SqlDataSource pUser_SqlDataSource = new System.Web.UI.WebControls.SqlDataSource();
                if ((this.hdnCallFrom.Value == "travel"))
                {
                    this.objTravelReq = new RenlaFen.TravelRequest();
                    this.objTravelReq.FillTravelRequestGroupMastList(ref pUser_SqlDataSource,false);
                    dtData = SqlDSToDt(pUser_SqlDataSource);
                }
                else
                {
                    if ((this.hdnCallFrom.Value == "training"))
                    {
                        this.objTrainingReq = new BrasaRo.TrainingRequest();
                        this.objTrainingReq.FillTrainingGroupMastList(ref pUser_SqlDataSource, false);
                        dtData = SqlDSToDt(pUser_SqlDataSource);
                    }
                    else
                    {
                        if ((this.hdnCallFrom.Value == "projectdept"))
                        {
                            this.objTimeSheet = new SpineAttendance.TimeSheet();
                            this.objTimeSheet.GetProjectDetails(ref pUser_SqlDataSource);
                            dtData = SqlDSToDt(pUser_SqlDataSource);
                        }
                        else
                        {
                            if ((this.hdnCallFrom.Value == "fundgroup"))
                            {
                                this.objFunds = new SynoDor.Funds(("" + Session["Provider"]));
                                this.objFunds.GetFundGroupList(ref pUser_SqlDataSource,false);
                                dtData = SqlDSToDt(pUser_SqlDataSource);
                            }
                            else
                            {
                                this.objOthExp = new RenlaFen.OtherExpense();
                                this.objOthExp.FillExpenseGroupMastList(ref pUser_SqlDataSource,false);
                                dtData = SqlDSToDt(pUser_SqlDataSource);
                            }
                        }
                    }
                }
                this.objChart = new BridaFen.OrgChartInfo(("" + Session["Provider"]));
                // flag is reset on each line. Emp_Code and objGroupCode keep their previous
                // values, but a row is added only when flag stays true, and that needs both to
                // have been set from the current line.
                for (int row = 0; (row < lines.Length); row = (row + 1))
                {
                    flag = true;
                    if ((row == 0))
                    {
                        // Tabs split .txt files and commas split all others. RemoveEmptyEntries
                        // drops empty fields, so "A,,B" gives two fields and a blank line gives
                        // none. Fields are not trimmed, so surrounding spaces stay part of the
                        // value.
                        if ((pFileName == ".txt"))
                        {
                            Columns = lines[row].Split(new char[] {
                                        '\t'}, System.StringSplitOptions.RemoveEmptyEntries);
                        }
                        else
                        {
                            Columns = lines[row].Split(new char[] {
                                        ','}, System.StringSplitOptions.RemoveEmptyEntries);
                        }
                        // With two or more header fields, the first must read Employee Code and
                        // the second the stored label, both compared upper-cased. For travel, for
                        // example, the header must start "Employee Code,Travel Request Group". Any
                        // later header fields are not checked. A mismatch stops the loop, so no
                        // data line is read.
                        if ((Columns.Length >= 2))
                        {
                            if (((Columns[0].ToUpper() != "EMPLOYEE CODE") 
                                        || (Columns[1].ToUpper() != this.hdnHeader.Value.ToUpper())))
                            {
                                this.ErrorMessage.Append("Invalid Header column : ");
                                this.ErrorMessage.Append((row + 1));
                                this.ErrorMessage.Append(Environment.NewLine);
                                flag = false;
                                break;
                            }
                        }
                        // Fewer than two header fields also stops the loop after one message. No
                        // fields means no data, a lone Employee Code means the group column is
                        // missing, and any other lone field is reported as the employee column
                        // missing.
                        if ((Columns.Length < 2))
                        {
                            if ((System.Linq.Enumerable.Count(Columns) == 0))
                            {
                                this.ErrorMessage.Append("Data Not Found : ");
                                this.ErrorMessage.Append((row + 1));
                                this.ErrorMessage.Append(Environment.NewLine);
                                flag = false;
                                break;
                            }
                            if ((Columns[0].ToUpper() == "EMPLOYEE CODE"))
                            {
                                this.ErrorMessage.Append("Group column is Missing : ");
                                this.ErrorMessage.Append((row + 1));
                                this.ErrorMessage.Append(Environment.NewLine);
                                flag = false;
                            }
                            else
                            {
                                this.ErrorMessage.Append("Employee Code column is Missing : ");
                                this.ErrorMessage.Append((row + 1));
                                this.ErrorMessage.Append(Environment.NewLine);
                                flag = false;
                            }
                            break;
                        }
                        for (int j = 3; (j < this.tempImportApproverDT.Columns.Count); j = (j + 1))
                        {
                            if ((j > 2))
                            {
                                if ((this.tempImportApproverDT.Columns[j].ToString().ToUpper() 
                                            != Columns[(j - 1)].Replace(" ", "").ToUpper()))
                                {
                                    this.ErrorMessage.Append("Invalid Header column sequence : ");
                                    this.ErrorMessage.Append((row + 1));
                                    this.ErrorMessage.Append(Environment.NewLine);
                                    flag = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        if ((pFileName == ".txt"))
                        {
                            ImportData = lines[row].Split(new char[] {
                                        '\t'}, System.StringSplitOptions.RemoveEmptyEntries);
                        }
                        else
                        {
                            ImportData = lines[row].Split(new char[] {
                                        ','}, System.StringSplitOptions.RemoveEmptyEntries);
                        }
                        if ((ImportData != null))
                        {
                            // A data line needs at least two non-empty fields, and fields after
                            // the second are ignored. Fewer fields, including a blank line, are
                            // reported as missing mandatory data.
                            if ((System.Linq.Enumerable.Count(ImportData) > 1))
                            {
                                if ((this.hdnCallFrom.Value == "travel"))
                                {
                                    // Looks the group up by exact name in the loaded list.
                                    // Doubling single quotes keeps a name containing an apostrophe
                                    // from breaking the filter expression. The code is the first
                                    // column of the first match.
                                    dr = dtData.Select(("TravelRequestGroupName = \'" + (ImportData[1].Replace("'", "''") + "\'")));
                                    if ((dr.Length > 0))
                                    {
                                        // IndexOf finds the matched row again by position.
                                        // Appending an empty string turns a DBNull code into empty
                                        // text.
                                        objGroupCode = Convert.ToString((dtData.Rows[dtData.Rows.IndexOf(dr[0])][0] + ""));
                                    }
                                    else
                                    {
                                        this.ErrorMessage.Append("Group not Found in Line No: ");
                                        this.ErrorMessage.Append((row + 1));
                                        this.ErrorMessage.Append(Environment.NewLine);
                                        flag = false;
                                    }
                                }
                                else
                                {
                                    if ((this.hdnCallFrom.Value == "training"))
                                    {
                                        dr = dtData.Select(("TrGroupName = \'" + (ImportData[1].Replace("'", "''") + "\'")));
                                        if ((dr.Length > 0))
                                        {
                                            objGroupCode = Convert.ToString((dtData.Rows[dtData.Rows.IndexOf(dr[0])][0] + ""));
                                        }
                                        else
                                        {
                                            this.ErrorMessage.Append("Group not Found in Line No: ");
                                            this.ErrorMessage.Append((row + 1));
                                            this.ErrorMessage.Append(Environment.NewLine);
                                            flag = false;
                                        }
                                    }
                                    else
                                    {
                                        if ((this.hdnCallFrom.Value == "projectdept"))
                                        {
                                            dr = dtData.Select(("ProjectDeptName = \'" + (ImportData[1].Replace("'", "''") + "\'")));
                                            if ((dr.Length > 0))
                                            {
                                                objGroupCode = Convert.ToString((dtData.Rows[dtData.Rows.IndexOf(dr[0])][0] + ""));
                                            }
                                            else
                                            {
                                                // Project departments use their own wording in the
                                                // message; the lookup otherwise works like the group
                                                // kinds.
                                                this.ErrorMessage.Append("Project Department not Found in Line No: ");
                                                this.ErrorMessage.Append((row + 1));
                                                this.ErrorMessage.Append(Environment.NewLine);
                                                flag = false;
                                            }
                                        }
                                        else
                                        {
                                            if ((this.hdnCallFrom.Value == "fundgroup"))
                                            {
                                                dr = dtData.Select(("FundGroupName = \'" + (ImportData[1].Replace("'", "''") + "\'")));
                                                if ((dr.Length > 0))
                                                {
                                                    objGroupCode = Convert.ToString((dtData.Rows[dtData.Rows.IndexOf(dr[0])][0] + ""));
                                                }
                                                else
                                                {
                                                    this.ErrorMessage.Append("Fund Group not Found in Line No: ");
                                                    this.ErrorMessage.Append((row + 1));
                                                    this.ErrorMessage.Append(Environment.NewLine);
                                                    flag = false;
                                                }
                                            }
                                            else
                                            {
                                                dr = dtData.Select(("ExpenseGroupName = \'" + (ImportData[1].Replace("'", "''") + "\'")));
                                                if ((dr.Length > 0))
                                                {
                                                    objGroupCode = Convert.ToString((dtData.Rows[dtData.Rows.IndexOf(dr[0])][0] + ""));
                                                }
                                                else
                                                {
                                                    this.ErrorMessage.Append("Group not Found in Line No: ");
                                                    this.ErrorMessage.Append((row + 1));
                                                    this.ErrorMessage.Append(Environment.NewLine);
                                                    flag = false;
                                                }
                                            }
                                        }
                                    }
                                }
                                // The employee lookup runs even when the group was not found, so
                                // one line can log both errors. A result of zero means the code
                                // did not resolve.
                                Emp_Code = this.objEmpInfo.getEmp_CodeForImport(ImportData[0], ref strMessage);
                                if ((Emp_Code == 0))
                                {
                                    this.ErrorMessage.Append("Invalid EmpCode in Line No: ");
                                    this.ErrorMessage.Append((row + 1));
                                    this.ErrorMessage.Append(Environment.NewLine);
                                    if ((strMessage != ""))
                                    {
                                        // When the lookup's message says the employee has left, an
                                        // extra line naming the code from the file is logged.
                                        if (strMessage.Contains("Employee left the organization.")) 
                                        {
                                            this.ErrorMessage.Append(ImportData[0] + " left the organisation.");
                                            this.ErrorMessage.Append(Environment.NewLine);
                                        }
                                    }
                                    flag = false;
                                }
                            }
                            else
                            {
                                this.ErrorMessage.Append("Mandatory Data Missing in Line No : ");
                                this.ErrorMessage.Append((row + 1));
                                this.ErrorMessage.Append(Environment.NewLine);
                                flag = false;
                            }
                            if ((flag == true))
                            {
                                // Stores the resolved numeric employee id, not the code text from
                                // the file, together with the group code.
                                System.Data.DataRow newRow = this.tempImportApproverDT.NewRow();
                                newRow[this.tempImportApproverDT.Columns[0]] = Emp_Code;
                                newRow[this.tempImportApproverDT.Columns[1]] = objGroupCode;
                                this.tempImportApproverDT.Rows.Add(newRow);
                            }
                        }
                    }
                }
                // Saving runs whenever at least one line passed, whatever errors other lines had.
                // The count after "out of" is every line after the header; for example, 8 valid
                // out of 10 data lines reads "8 out of 10 record(s) Imported Successfully.".
                if ((this.tempImportApproverDT != null))
                {
                    if ((this.tempImportApproverDT.Rows.Count > 0))
                    {
                        if ((this.SaveAssignApproverImportData() == true))
                        {
                            SpineCommon.MessageControl.Message.ShowSuccess(this, (this.tempImportApproverDT.Rows.Count + (" out of " + ((lines.Length - 1) + " record(s) Imported Successfully."))), "Success");
                            lblErrMsg.Text = "";
                            lblErrorMsg1.Text = "";
                        }
                    }
                }
                // Any collected message writes the log and shows the link. Otherwise the link
                // stays hidden.
                if ((this.ErrorMessage.ToString() != ""))
                {
                    this.lnkErrorLog.Visible = true;
                    this.ShowErrorLogLink(FilePath);
                }
                else
                {
                    this.lnkErrorLog.Visible = false;
                }
            }
        }
        catch (System.Exception ex)
        {
            // The exception is kept in GlobalFunctions.gException for the error page to use.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
            sWrite.Close();
        }
    }

    /// <summary>
    /// Checks a parsed line. A zero employee id is invalid, and every field from the third onward
    /// must be exactly "0" or "1". Messages use row as passed, with no +1. All failures are logged
    /// before it returns false; it returns true only when nothing failed.
    /// </summary>
    protected bool InputValidation(int Emp_Code, string[] ImportData, int row)
    {
        bool flag = true;
        if ((Emp_Code == 0))
        {
            this.ErrorMessage.Append("Invalid EmpCode ");
            this.ErrorMessage.Append(" Line No: ");
            this.ErrorMessage.Append(row);
            this.ErrorMessage.Append(Environment.NewLine);
            flag = false;
        }
        for (int j = 2; (j < ImportData.Length); j = (j + 1))
        {
            if (((ImportData[j] != "0") 
                        && (ImportData[j] != "1")))
            {
                this.ErrorMessage.Append(" Invalid Data ");
                this.ErrorMessage.Append(" Line No: ");
                this.ErrorMessage.Append(row);
                this.ErrorMessage.Append(Environment.NewLine);
                flag = false;
            }
        }
        return flag;
    }

    /// <summary>
    /// Writes the collected messages to a timestamped log file in the upload folder. It then points
    /// lnkErrorLog, opening in a new window, at fdm.aspx with the encoded relative path and file
    /// name.
    /// </summary>
    private void ShowErrorLogLink(string pFilePath)
    {
        try
        {
            string errorFilepath = "";
            this.lblMsg1.Text = "";
            System.IO.FileInfo fi = new System.IO.FileInfo(pFilePath);
            string name = fi.Name;
            string[] parts = name.Split(new char[] {
                        '.'});
            string tstamp = System.String.Format("{0:ddMMyyyyhhmmss}", System.DateTime.Now);
            // The log name is the 14-digit timestamp plus -ErrorLog.txt. The same stem builds both
            // the disk path and the link, so the two must stay in step.
            errorFilepath = (fi.DirectoryName + ("\\" + (tstamp + "-ErrorLog.txt")));
            System.IO.FileStream objFileStreamRead = new System.IO.FileStream(pFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
            System.IO.FileStream objFileStreamWrite = new System.IO.FileStream(errorFilepath, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write, System.IO.FileShare.None);
            // The writer wraps a stream opened with FileShare.None. It is flushed and closed
            // before the link is set, so the log is complete when the user opens it.
            this.sWrite = new System.IO.StreamWriter(objFileStreamWrite);
            this.sWrite.WriteLine(this.ErrorMessage.ToString());
            this.sWrite.Flush();
            this.sWrite.Close();
            this.lnkErrorLog.Target = "_blank";
            System.Text.StringBuilder sb = new System.Text.StringBuilder("~/fdm.aspx?fpath=");
            // The link path is relative to the user data path and uses a forward slash. The disk
            // path is built from the uploaded file's directory instead.
            sb.Append(SpineCommon.General.EncodeData((this.TravelDesk_impPath + ("/" + (tstamp + "-ErrorLog.txt")))));
            sb.Append("&fname=");
            sb.Append(SpineCommon.General.EncodeData(Convert.ToString((tstamp + "-ErrorLog.txt"))));
            this.lnkErrorLog.NavigateUrl = sb.ToString();
            this.lnkErrorLog.Text = "Error Log";
            // The user is pointed at the Error Log link, and lblErrMsg is cleared so no older text
            // competes with it.
            SpineCommon.MessageControl.Message.ShowError(this, ("* File is not Imported, Check " + this.lnkErrorLog.Text), "Error");
            this.lblErrMsg.Text = string.Empty;
        }
        catch (System.Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            // Passing false lets the request continue after the redirect instead of aborting the
            // thread.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Writes each pair in tempImportApproverDT through the service for the current kind, which
    /// must already have been created by ImportAssignApproverFile (travel excepted). It stops at
    /// the first save that returns false and shows a generic error, leaving earlier rows saved.
    /// Returns true when every save succeeds or there are no rows. An exception sends the user to
    /// the error page and returns false.
    /// </summary>
    private bool SaveAssignApproverImportData()
    {
        try
        {
            this.objAppWorkFlow = new SpineWorkFlow.ApproverWorkFlow(("" + Session["Provider"]));
            string empCode = "";
            string groupCode = "";
            bool flag = true;
            // Travel saves use this new TravelRequest instance rather than the one that loaded the
            // group list.
            this.objTravelReq = new RenlaFen.TravelRequest();
            if ((this.tempImportApproverDT != null))
            {
                if ((this.tempImportApproverDT.Rows.Count > 0))
                {
                    for (int row = 0; (row < this.tempImportApproverDT.Rows.Count); row = (row + 1))
                    {
                        // Both values are read back as text. EmpCode holds the numeric id stored
                        // during import, not the code typed in the file.
                        empCode = ("" + this.tempImportApproverDT.Rows[row]["EmpCode"]);
                        groupCode = ("" + this.tempImportApproverDT.Rows[row]["Group"]);
                        if ((this.hdnCallFrom.Value == "travel"))
                        {
                            flag = this.objTravelReq.SaveEmpTravelRequestGroup(groupCode, empCode);
                        }
                        else
                        {
                            if ((this.hdnCallFrom.Value == "training"))
                            {
                                flag = this.objTrainingReq.SaveEmpTrainingGroup(groupCode, empCode);
                            }
                            else
                            {
                                if ((this.hdnCallFrom.Value == "projectdept"))
                                {
                                    flag = this.objTimeSheet.SaveEmpTimeSheet(groupCode, empCode);
                                }
                                else
                                {
                                    if ((this.hdnCallFrom.Value == "fundgroup"))
                                    {
                                        flag = this.objFunds.SaveEmpFundCare(groupCode, empCode);
                                    }
                                    else
                                    {
                                        flag = this.objOthExp.SaveEmpExpenseGroup(groupCode, empCode);
                                    }
                                }
                            }
                        }
                        if ((flag == false))
                        {
                            SpineCommon.MessageControl.Message.ShowError(this, "* Something Went Wrong !!", "Error");
                            break;
                        }
                    }
                }
            }
            return flag;
        }
        catch (System.Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
            return false;
        }
    }

    /// <summary>
    /// Runs the data source's select with default arguments and copies the result into a new
    /// DataTable. The cast to DataView holds when the source runs in DataSet mode, the default for
    /// SqlDataSource.
    /// </summary>
    private System.Data.DataTable SqlDSToDt(System.Web.UI.WebControls.SqlDataSource sqlds)
    {
        DataSourceSelectArguments dsSelArgs = new DataSourceSelectArguments();
        DataView dv = ((DataView)(sqlds.Select(dsSelArgs)));
        System.Data.DataTable dt = dv.ToTable();
        return dt;
    }

    /// <summary>
    /// Parameterless constructor, which ASP.NET needs to create the page.
    /// </summary>
    public TravelDesk_AssignTravelRequestImport()
    {
    }
}
