/*
 * Lets a signed-in approver review mobile punch records in GridView1, approve or reject the
 * checked rows, and export the list as spreadsheet XML. Each request first passes
 * InitializeCulture, which sets the thread culture from session values. Page_Load then checks the
 * session and the build version, and on first load sets up the menu, header and logout links. The
 * approve, reject and save handlers share one per-row path: compare the row's date with the lock
 * date from GetLockDate, ask oAttendance whether that month is closed, write the status updates
 * and an activity-log entry, then rebind GridView1 from SqlDataSource1. GridView1_RowDataBound
 * colours and hides cells by each row's status code and by the hyphen-separated tag in cell 22,
 * and through HideControls it can switch the page between the paired approve/reject buttons and
 * the dropdown-and-save form.
 */
using System;
using System.IO;
using System.Web;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml;
using Microsoft.VisualBasic;
using System.IO;
using ClosedXML.Excel;
using System.Globalization;
using System.Web.Security;
using System.Web.Configuration;
using System.Threading;
using System.Text;
using System.Drawing;


public partial class MobileIOApproval : System.Web.UI.Page
{
    /// <summary>
    /// Helpers created once per page instance, and ASP.NET builds a new page object for each
    /// request. The lock checks, status updates and activity-log writes in the handlers all go
    /// through these two objects.
    /// </summary>
    ESSData.Attendance.Attendance oAttendance = new ESSData.Attendance.Attendance();
    ESSData.UserAdmin.Admin oAdmin = new ESSData.UserAdmin.Admin();           

    /// <summary>
    /// Runs before controls load, so the culture chosen here governs resource lookups and every
    /// Convert.ToDateTime in the handlers, including the parse of the lock-date text from
    /// GetLockDate. Session["sessionculture"] must hold at least three comma-separated parts, or
    /// the indexing below throws IndexOutOfRangeException.
    /// </summary>
    protected override void InitializeCulture()
    {
        if (Session["sessionculture"] != null)
        {
            string res = Session["sessionculture"].ToString();
            string[] lang = res.Split(new Char[] { ',' });
            string language = lang[0].ToString();
            string country = lang[1].ToString();
            string dateformat = lang[2].ToString();
            // With isscutacross set to Y, the language from the session culture is always used.
            // With N, a non-empty Session["language"] overrides it. Any other setting leaves the
            // thread culture as it was.
            if (ConfigurationManager.AppSettings["isscutacross"].ToString() == "Y")
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture(language);
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);
            }
            else if (ConfigurationManager.AppSettings["isscutacross"].ToString() == "N")
            {
                // When isscutacross is N, Session["language"] must be present, since calling
                // ToString on a missing entry throws NullReferenceException.
                if (Session["language"].ToString().Length > 0)
                {
                    // CreateSpecificCulture returns a specific culture for formatting even when it
                    // is given a neutral language, while the UI culture keeps the value exactly as
                    // passed.
                    Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture(Session["language"].ToString());
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(Session["language"].ToString());
                }
                else
                {
                    Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture(language);
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);
                }
            }
        }
        else
        {
            // Without the culture entry the session is treated as absent and the user is sent to
            // the login page. Response.Redirect with one argument ends the response here.
            Response.Redirect("../login.aspx");
        }

    }

    protected void Page_Load(object sender, EventArgs e)
    {                
        // Called on every request, postbacks included, and before the session checks below.
        LoadLogo();

        // The first request in a session records the running assembly version. Later requests
        // compare that stored value with the current_compile setting.
        if (Session["Compile_Success"] == null)
        {
            System.Reflection.Assembly y;
            y = System.Reflection.Assembly.GetExecutingAssembly();
            Session["Compile_Success"] = y.GetName().Version.ToString();
        }
        if (Session["UserId"] != null)
        {
            // When the stored version differs from current_compile, the change is passed to
            // UpdateCompileSuccess and the session value is brought up to date, so this runs once
            // per session. The user is then redirected to Login.aspx.
            if (Session["Compile_Success"].ToString() != ConfigurationManager.AppSettings["current_compile"].ToString())
            {
                oAdmin.UpdateCompileSuccess("RefreshLink", ConfigurationManager.AppSettings["current_compile"].ToString());
                Session["Compile_Success"] = ConfigurationManager.AppSettings["current_compile"].ToString();
                Response.Redirect("Login.aspx");
            }

            // The menu link, header, back-link state and logout text are set only on the first
            // load. On postbacks these controls keep their values through view state.
            if (!IsPostBack)
            {
                // Session["UserCOLayout"] must hold a DataSet whose first table has Formname and
                // Status columns, or this throws. Only a frmMenu.aspx row decides lnkmenu. If
                // several rows match, the last one wins; with none, the link keeps its markup
                // default.
                DataSet Layout = (DataSet)Session["UserCOLayout"];
                for (int i = 0; i < (Layout.Tables[0].Rows.Count); i++)
                {
                    if (Layout.Tables[0].Rows[i]["Formname"].ToString() == "frmMenu.aspx")
                    {
                        if (Layout.Tables[0].Rows[i]["Status"].ToString() == "true")
                        {
                            lnkmenu.Visible = true;
                        }
                        else
                        {
                            lnkmenu.Visible = false;
                        }
                    }
                }

                // The header label sits inside the Frame control, so it is looked up there.
                // GetPageTitle is given this page's script path.
                Label hdrlbl = (Label)Frame.FindControl("FormHeader");
                hdrlbl.Text = Functions.GetPageTitle(Request.ServerVariables["SCRIPT_NAME"]);

                // The raw URL is lowercased before it is passed on together with the user id.
                Functions.GetFormName(Request.RawUrl.ToString().ToLower(), Session["UserId"]);
                if (ViewState["PreviousPage"] != null)
                {
                    lnkBackbtn.Visible = true;
                }
                // The referrer is kept in view state so that it survives later postbacks of this
                // page.
                ViewState["PreviousPage"] = Request.UrlReferrer;
                // The link text is raw HTML: an image tag, the LogOut label text and the user name
                // in square brackets. Session["UserName"] must be set, or ToString throws.
                lnklogout.Text = "<img border=\"0\" alt=\"\" src=\"../Images/logout.gif\"> " + LogOut.Text + " [" + Session["UserName"].ToString() + "]";
            }
        }
        else
        {
            Response.Redirect("../login.aspx");
            return;
        }
    }

    /// <summary>
    /// Rejects every checked row that passes the lock checks, using txtRemarkTop as the remark.
    /// Rows are handled in grid order, each with its own database calls. A failure part way through
    /// leaves the earlier rows already updated.
    /// </summary>
    protected void btnReject_Click(object sender, EventArgs e)
    {
        // Fetched once before the loop. It is day-month-year text, parsed again for each checked
        // row using the thread culture set in InitializeCulture.
        string attenLockDate = GetLockDate();

        for (Int32 i = 0; i < GridView1.Rows.Count; i++)
        {
            // GridView1.Rows holds only the rows of the current grid page, so rows checked on
            // other pages are not seen here.
            CheckBox chkChild = (CheckBox)GridView1.Rows[i].FindControl("chkDetail");

            if (chkChild.Checked == true)
            {
                String strMesgisplay3 = "";
                string skip = "N";
                DateTime punchdate;
                DateTime lockdate;

                // Cell 5 holds the row's date. It is parsed here for the lock comparison and again
                // for each database call below.
                punchdate = Convert.ToDateTime(GridView1.Rows[i].Cells[5].Text);
                lockdate = Convert.ToDateTime(attenLockDate);

                // A date on or before the lock date stops the whole loop with break, not just this
                // row. Rows after it stay unprocessed; rows before it are already saved. Example:
                // with a lock day of 5, a row dated the 5th of the lock month, or any earlier day,
                // halts processing at that row.
                if (punchdate <= lockdate)
                {
                    skip = "Y";
                    strMesgisplay3 = "<script type='text/javascript'>";
                    strMesgisplay3 += "alert('Sorry! You not allowed to reject the punch for the date " + GridView1.Rows[i].Cells[5].Text + " is locked');";
                    strMesgisplay3 += "</script>";
                    Type thisType3 = this.GetType();
                    // Every per-row message uses the key MessageBoxScript3. ScriptManager
                    // registers only the first script block for a given type and key, so at most
                    // one of these alerts reaches the browser per postback.
                    ScriptManager.RegisterClientScriptBlock((Page)this.Page, thisType3, "MessageBoxScript3", strMesgisplay3, false);
                    break;
                }

                // A closed attendance month skips only this row, unlike the lock-date case, and
                // the loop goes on with the next checked row.
                string attenLockStatus = oAttendance.GetAttendanceMonthStatus(Convert.ToDateTime(GridView1.Rows[i].Cells[5].Text));

                if (attenLockStatus == "Closed")
                {
                    strMesgisplay3 = "<script type='text/javascript'>";
                    strMesgisplay3 += "alert('The attendance month for " + GridView1.Rows[i].Cells[5].Text + " is closed. You not allowed to reject');";
                    strMesgisplay3 += "</script>";
                    Type thisType3 = this.GetType();
                    ScriptManager.RegisterClientScriptBlock((Page)this.Page, thisType3, "MessageBoxScript3", strMesgisplay3, false);

                    skip = "Y";

                }

                // Rows whose cell 17 text is D are passed over without any message, as are rows
                // flagged by either check above.
                if (skip == "N" && GridView1.Rows[i].Cells[17].Text != "D")
                {
                        // Writes status R with the remark, the id parsed from cell 1, the row
                        // date, and the session user and company. Each updated row then adds one
                        // activity-log entry carrying the client address.
                        oAttendance.MobileIOApproval_UpdateMobileIOStatus(txtRemarkTop.Text, Convert.ToInt32(GridView1.Rows[i].Cells[1].Text), Convert.ToDateTime(GridView1.Rows[i].Cells[5].Text), "R", Convert.ToInt32(Session["UserId"]), Convert.ToInt32(Session["UserCompanyId"]));
                        oAdmin.ESS_UpdateUserActivityLog(Convert.ToInt32(Session["UserCompanyId"]), Convert.ToInt32(Session["UserId"]), "SELECT", "MOB IO Mgmt | Mult Status Change", Request.ServerVariables["REMOTE_ADDR"].ToString());
                }
            }
        }

        // After the loop the reject button is hidden and the grid is rebound from SqlDataSource1,
        // so GridView1_RowDataBound redraws the rows with their new statuses.
        btnReject1.Visible = false;

        GridView1.DataSource = SqlDataSource1;
        GridView1.DataBind();
        GridView1.Visible = true;

        // The closing alert uses a different key, so it is shown in every case, even when no row
        // was checked or the loop stopped at a locked date.
        String strMesgisplay1 = "<script type='text/javascript'>";
        strMesgisplay1 += "alert('" + (string)GetGlobalResourceObject("PReports", "APPROVER21") + "');";
        strMesgisplay1 += "</script>";
        Type thisType1 = this.GetType();
        ScriptManager.RegisterClientScriptBlock((Page)this.Page, thisType1, "MessageBoxScript1", strMesgisplay1, false);
    }

    /// <summary>
    /// Approves checked rows with the same lock rules, break behaviour and row order as
    /// btnReject_Click.
    /// </summary>
    protected void btnApprove_Click(object sender, EventArgs e)
    {
        string attenLockDate = GetLockDate();

        for (Int32 i = 0; i < GridView1.Rows.Count; i++)
        {
            CheckBox chkChild = (CheckBox)GridView1.Rows[i].FindControl("chkDetail");

            if (chkChild.Checked == true)
            {
                String strMesgisplay3 = "";
                string skip = "N";
                DateTime punchdate;
                DateTime lockdate;

                punchdate = Convert.ToDateTime(GridView1.Rows[i].Cells[5].Text);
                lockdate = Convert.ToDateTime(attenLockDate);

                // As in btnReject_Click, the first checked row dated on or before the lock date
                // ends the loop for all rows after it.
                if (punchdate <= lockdate)
                {
                    skip = "Y";
                    strMesgisplay3 = "<script type='text/javascript'>";
                    strMesgisplay3 += "alert('Sorry! You not allowed to approve the punch for the date " + GridView1.Rows[i].Cells[5].Text + " is locked');";
                    strMesgisplay3 += "</script>";
                    Type thisType3 = this.GetType();
                    ScriptManager.RegisterClientScriptBlock((Page)this.Page, thisType3, "MessageBoxScript3", strMesgisplay3, false);
                    break;
                }

                string attenLockStatus = oAttendance.GetAttendanceMonthStatus(Convert.ToDateTime(GridView1.Rows[i].Cells[5].Text));

                // A closed month skips only this row; later checked rows are still approved.
                if (attenLockStatus == "Closed")
                {
                    strMesgisplay3 = "<script type='text/javascript'>";
                    strMesgisplay3 += "alert('The attendance month for " + GridView1.Rows[i].Cells[5].Text + " is closed. You not allowed to approve');";
                    strMesgisplay3 += "</script>";
                    Type thisType3 = this.GetType();
                    ScriptManager.RegisterClientScriptBlock((Page)this.Page, thisType3, "MessageBoxScript3", strMesgisplay3, false);

                    skip = "Y";

                }

                if (skip == "N" && GridView1.Rows[i].Cells[17].Text != "D")
                {
                        // Approval makes two calls in order. First,
                        // MobileIOApproval_UpdateMobileIO gets the cell 1 id, the row date, the
                        // company, the time from cell 6 and the flag Y. Second, the status is
                        // changed to A with the remark. If the second call fails, the first has
                        // already been written.
                        oAttendance.MobileIOApproval_UpdateMobileIO("", Convert.ToInt32(GridView1.Rows[i].Cells[1].Text), Convert.ToDateTime(GridView1.Rows[i].Cells[5].Text), Convert.ToInt32(Session["UserCompanyId"]), Convert.ToDateTime(GridView1.Rows[i].Cells[6].Text), "", "", "", "Y");
                        oAttendance.MobileIOApproval_UpdateMobileIOStatus(txtRemarkTop.Text, Convert.ToInt32(GridView1.Rows[i].Cells[1].Text), Convert.ToDateTime(GridView1.Rows[i].Cells[5].Text), "A", Convert.ToInt32(Session["UserId"]), Convert.ToInt32(Session["UserCompanyId"]));
                        oAdmin.ESS_UpdateUserActivityLog(Convert.ToInt32(Session["UserCompanyId"]), Convert.ToInt32(Session["UserId"]), "SELECT", "MOB IO Mgmt | Mult Status Change", Request.ServerVariables["REMOTE_ADDR"].ToString());
                }
            }
        }

        // btnAppr1 is hidden before the rebind. HideControls, which RowDataBound runs for
        // AutoClose rows, can still change it during the bind below.
        btnAppr1.Visible = false;

        GridView1.DataSource = SqlDataSource1;
        GridView1.DataBind();
        GridView1.Visible = true;

        String strMesgisplay1 = "<script type='text/javascript'>";
        strMesgisplay1 += "alert('" + (string)GetGlobalResourceObject("PReports", "APPROVER20") + "');";
        strMesgisplay1 += "</script>";
        Type thisType1 = this.GetType();
        ScriptManager.RegisterClientScriptBlock((Page)this.Page, thisType1, "MessageBoxScript1", strMesgisplay1, false);
    }

    /// <summary>
    /// Applies the dropdown's action to the checked rows: R rejects and A approves. It uses the
    /// same lock checks and row order as the single-purpose buttons.
    /// </summary>
    protected void btnSaveTop_Click(object sender, EventArgs e)
    {
        string attenLockDate = GetLockDate();

        // A reject needs a remark, so an empty box stops the handler before any row is touched.
        // Approvals may have an empty remark. The test compares against an empty string only, so a
        // remark made of spaces passes.
        if (ddlActionTop.SelectedValue == "R")
        {
            if (txtRemarkTop.Text == "")
            {
                String strMesgisplay1 = "<script type='text/javascript'>";
                strMesgisplay1 += "alert('Please enter your remark');";
                strMesgisplay1 += "</script>";
                Type thisType1 = this.GetType();
                ScriptManager.RegisterClientScriptBlock((Page)this.Page, thisType1, "MessageBoxScript1", strMesgisplay1, false);
                return;
            }
        }

        for (Int32 i = 0; i < GridView1.Rows.Count; i++)
        {
            CheckBox chkChild = (CheckBox)GridView1.Rows[i].FindControl("chkDetail");

            if (chkChild.Checked == true)
            {
                String strMesgisplay3 = "";
                string skip = "N";
                DateTime punchdate;
                DateTime lockdate;

                punchdate = Convert.ToDateTime(GridView1.Rows[i].Cells[5].Text);
                lockdate = Convert.ToDateTime(attenLockDate);

                // The first checked row dated on or before the lock date ends the loop, as in the
                // other two handlers.
                if (punchdate <= lockdate)
                {
                    skip = "Y";
                    strMesgisplay3 = "<script type='text/javascript'>";
                    strMesgisplay3 += "alert('Sorry! You not allowed to modify the punch for the date " + GridView1.Rows[i].Cells[5].Text + "');";
                    strMesgisplay3 += "</script>";
                    Type thisType3 = this.GetType();
                    ScriptManager.RegisterClientScriptBlock((Page)this.Page, thisType3, "MessageBoxScript3", strMesgisplay3, false);
                    break;
                }

                string attenLockStatus = oAttendance.GetAttendanceMonthStatus(Convert.ToDateTime(GridView1.Rows[i].Cells[5].Text));

                // A closed month skips only this row and the loop continues.
                if (attenLockStatus == "Closed")
                {
                    strMesgisplay3 = "<script type='text/javascript'>";
                    strMesgisplay3 += "alert('The attendance month for " + GridView1.Rows[i].Cells[5].Text + " is closed. You not allowed to modify status');";
                    strMesgisplay3 += "</script>";
                    Type thisType3 = this.GetType();
                    ScriptManager.RegisterClientScriptBlock((Page)this.Page, thisType3, "MessageBoxScript3", strMesgisplay3, false);

                    skip = "Y";

                }

                if (skip == "N" && GridView1.Rows[i].Cells[17].Text != "D")
                {
                    // Any selected value other than R or A writes nothing for the row, yet the
                    // grid is still rebound and the success alert is still shown.
                    if (ddlActionTop.SelectedValue == "R")
                    {
                        oAttendance.MobileIOApproval_UpdateMobileIOStatus(txtRemarkTop.Text, Convert.ToInt32(GridView1.Rows[i].Cells[1].Text), Convert.ToDateTime(GridView1.Rows[i].Cells[5].Text), "R", Convert.ToInt32(Session["UserId"]), Convert.ToInt32(Session["UserCompanyId"]));
                        oAdmin.ESS_UpdateUserActivityLog(Convert.ToInt32(Session["UserCompanyId"]), Convert.ToInt32(Session["UserId"]), "SELECT", "MOB IO Mgmt | Mult Status Change", Request.ServerVariables["REMOTE_ADDR"].ToString());
                    }
                    else if (ddlActionTop.SelectedValue == "A")
                    {
                        // Same two-step write as btnApprove_Click: the mobile record update with
                        // flag Y, then the status change to A.
                        oAttendance.MobileIOApproval_UpdateMobileIO("", Convert.ToInt32(GridView1.Rows[i].Cells[1].Text), Convert.ToDateTime(GridView1.Rows[i].Cells[5].Text), Convert.ToInt32(Session["UserCompanyId"]), Convert.ToDateTime(GridView1.Rows[i].Cells[6].Text), "", "", "", "Y");
                        oAttendance.MobileIOApproval_UpdateMobileIOStatus(txtRemarkTop.Text, Convert.ToInt32(GridView1.Rows[i].Cells[1].Text), Convert.ToDateTime(GridView1.Rows[i].Cells[5].Text), "A", Convert.ToInt32(Session["UserId"]), Convert.ToInt32(Session["UserCompanyId"]));
                        oAdmin.ESS_UpdateUserActivityLog(Convert.ToInt32(Session["UserCompanyId"]), Convert.ToInt32(Session["UserId"]), "SELECT", "MOB IO Mgmt | Mult Status Change", Request.ServerVariables["REMOTE_ADDR"].ToString());                        
                    }
                }
            }
        }

        // Unlike the other two handlers, no button is hidden here before the rebind.
        GridView1.DataSource = SqlDataSource1;
        GridView1.DataBind();
        GridView1.Visible = true;

        // Uses the key MessageBoxScript4, so it does not collide with the per-row alert key or the
        // remark alert key.
        String strMesgisplay4 = "<script type='text/javascript'>";
        strMesgisplay4 += "alert('" + (string)GetGlobalResourceObject("PReports", "REPORT15") + "');";
        strMesgisplay4 += "</script>";
        Type thisType4 = this.GetType();
        ScriptManager.RegisterClientScriptBlock((Page)this.Page, thisType4, "MessageBoxScript4", strMesgisplay4, false);       

    }

    /// <summary>
    /// Runs after every bind and hides eight columns from display. The click handlers and
    /// RowDataBound still read cells by position, for example cells 1, 5, 6, 17, 20, 21 and 22, so
    /// the column order in the markup must match these indexes.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        GridView1.Columns[1].Visible = false;
        GridView1.Columns[2].Visible = false;
        GridView1.Columns[6].Visible = false;
        GridView1.Columns[16].Visible = false;        
        GridView1.Columns[18].Visible = false;
        GridView1.Columns[20].Visible = false;
        GridView1.Columns[21].Visible = false;
        GridView1.Columns[22].Visible = false;

    }

    /// <summary>
    /// Called once for every grid row, header included, so each control lookup below is
    /// null-checked or guarded by the row type.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        CheckBox chk;
        // Only the header row has chkHeader. Its click calls the client-side SelectAll with the
        // header box's client id, the grid id and the id of the detail checkboxes.
        chk = ((CheckBox)e.Row.FindControl("chkHeader"));
        if (chk != null)
            chk.Attributes["onclick"] = "javascript:SelectAll('" + ((CheckBox)e.Row.FindControl("chkHeader")).ClientID + "','" + "GridView1" + "','" + "chkDetail" + "')";
        // Rows in edit mode lose their selection box, so they cannot be picked for a bulk action.
        if ((e.Row.RowState & DataControlRowState.Edit) > 0)
        {
            chk = ((CheckBox)e.Row.FindControl("chkDetail"));
            chk.Visible = false;
        }
        // The status code comes from a label in the row template. Rows without that label, such as
        // header and footer, keep their bound content.
        Label lblcnlStatusValue = (Label)e.Row.FindControl("lblcnlStatusValue");
        if (lblcnlStatusValue != null)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Status A is written by the approve paths and R by the reject paths. Both show
                // their resource text in cell 16 and hide cells 8 to 15.
                if (lblcnlStatusValue.Text == "A")
                {
                    e.Row.Cells[16].Text = (string)GetGlobalResourceObject("PReports", "REPORT19");
                    e.Row.Cells[16].ForeColor = System.Drawing.Color.Green;
                    e.Row.Cells[8].Visible = false;
                    e.Row.Cells[9].Visible = false;
                    e.Row.Cells[10].Visible = false;
                    e.Row.Cells[11].Visible = false;
                    e.Row.Cells[12].Visible = false;
                    e.Row.Cells[13].Visible = false;
                    e.Row.Cells[14].Visible = false;
                    e.Row.Cells[15].Visible = false;

                }
                else if (lblcnlStatusValue.Text == "R")
                {
                    e.Row.Cells[16].Text = (string)GetGlobalResourceObject("PReports", "REPORT20");
                    e.Row.Cells[16].ForeColor = System.Drawing.Color.Red;
                    e.Row.Cells[8].Visible = false;
                    e.Row.Cells[9].Visible = false;
                    e.Row.Cells[10].Visible = false;
                    e.Row.Cells[11].Visible = false;
                    e.Row.Cells[12].Visible = false;
                    e.Row.Cells[13].Visible = false;
                    e.Row.Cells[14].Visible = false;
                    e.Row.Cells[15].Visible = false;
                }
                else if (lblcnlStatusValue.Text == "P")
                {
                    // P shows the same resource text as the MANUAL IO tag below and turns cells 8
                    // to 15 on explicitly.
                    e.Row.Cells[16].Text = (string)GetGlobalResourceObject("PReports", "REPORT24");
                    e.Row.Cells[16].ForeColor = System.Drawing.Color.DarkBlue;
                    e.Row.Cells[8].Visible = true;
                    e.Row.Cells[9].Visible = true;
                    e.Row.Cells[10].Visible = true;
                    e.Row.Cells[11].Visible = true;
                    e.Row.Cells[12].Visible = true;
                    e.Row.Cells[13].Visible = true;
                    e.Row.Cells[14].Visible = true;
                    e.Row.Cells[15].Visible = true;
                }
                else if (lblcnlStatusValue.Text == "D")
                {
                    // D hides cells 8 and 10 to 16 but leaves cell 9 showing.
                    e.Row.Cells[16].Text = (string)GetGlobalResourceObject("PReports", "REPORT26");
                    e.Row.Cells[16].ForeColor = System.Drawing.Color.DarkOrchid;
                    e.Row.Cells[8].Visible = false;
                    e.Row.Cells[10].Visible = false;
                    e.Row.Cells[11].Visible = false;
                    e.Row.Cells[12].Visible = false;
                    e.Row.Cells[13].Visible = false;
                    e.Row.Cells[14].Visible = false;
                    e.Row.Cells[15].Visible = false;
                    e.Row.Cells[16].Visible = false;

                    // When cell 21 does not match the session user id, the row's status label
                    // shows Deleted By followed by the cell 20 text, and the delete button is
                    // hidden. When it matches, the button stays. The button is hidden only when
                    // the label is found.
                    if (Convert.ToString(Session["UserId"]) != e.Row.Cells[21].Text.ToString().Trim())
                    {
                        // FindControl on a table cell searches the cell's naming container, which
                        // is the whole grid row, so these lookups find the controls anywhere in
                        // the row.
                        Label lblstatus = (Label)e.Row.Cells[16].FindControl("lblstatus");
                        ImageButton btnDelete = (ImageButton)e.Row.Cells[17].FindControl("btnDelete");
                        if (lblstatus != null)
                        {
                            lblstatus.Visible = true;
                            lblstatus.Text = "Deleted By: " + e.Row.Cells[20].Text.ToString();
                            lblstatus.ForeColor = System.Drawing.Color.DarkOrchid;
                            btnDelete.Visible = false;
                        }
                    }
                }
                else if (lblcnlStatusValue.Text == "M")
                {
                    // M reuses the D resource text, but in red and without hiding any cells.
                    e.Row.Cells[16].Text = (string)GetGlobalResourceObject("PReports", "REPORT26");
                    e.Row.Cells[16].ForeColor = System.Drawing.Color.Red;
                }

                // Both labels are looked up in the whole row, through the same naming-container
                // search as above.
                Label lblWayBeforeStatus = (Label)e.Row.Cells[19].FindControl("lblWayBeforeStatus");
                Label lblactualpunch = (Label)e.Row.Cells[10].FindControl("lblactualpunch");

                // An empty bound cell renders as "&nbsp;" rather than an empty string, so that
                // text marks "no extra info" here.
                if (e.Row.Cells[22].Text.ToString().Trim() != "&nbsp;")
                {
                    // Cell 22 holds a tag and values joined by hyphens. Example:
                    // AutoClose-a-b-c-d-e-f-g splits into eight parts. Part 1 becomes the tooltip
                    // of cells 8 to 10, and parts 2 to 7 those of cells 11 to 16. AutoClose text
                    // with fewer than eight parts, or any other tag without a second part, makes
                    // the indexing throw. A hyphen inside a value shifts every later part.
                    String[] dummy = e.Row.Cells[22].Text.ToString().Trim().Split('-');

                    if (dummy[0] == "AutoClose")
                    {
                        e.Row.BackColor = Color.Beige;
                        e.Row.ForeColor = Color.Black;
                        e.Row.Cells[8].ToolTip = dummy[1].ToString();
                        e.Row.Cells[9].ToolTip = dummy[1].ToString();
                        e.Row.Cells[10].ToolTip = dummy[1].ToString();
                        e.Row.Cells[11].ToolTip = dummy[2].ToString();
                        e.Row.Cells[12].ToolTip = dummy[3].ToString();
                        e.Row.Cells[13].ToolTip = dummy[4].ToString();
                        e.Row.Cells[14].ToolTip = dummy[5].ToString();
                        e.Row.Cells[15].ToolTip = dummy[6].ToString();
                        e.Row.Cells[16].ToolTip = dummy[7].ToString();
                        // HideControls switches page-level controls, not this row's. With several
                        // AutoClose rows, the last one bound decides which controls are visible.
                        HideControls(lblWayBeforeStatus.Text);
                    }
                    else if(dummy[0] == "IGNORE")
                    {                        
                        // IGNORE replaces cell 16's text, gives the row a yellow-green background
                        // and hides cells 9 to 15, keeping cell 8.
                        e.Row.Cells[16].Text = (string)GetGlobalResourceObject("PReports", "REPORT23");
                        e.Row.BackColor = Color.GreenYellow;
                        e.Row.ForeColor = Color.Black;
                        e.Row.Cells[9].Visible = false;
                        e.Row.Cells[10].Visible = false;
                        e.Row.Cells[11].Visible = false;
                        e.Row.Cells[12].Visible = false;
                        e.Row.Cells[13].Visible = false;
                        e.Row.Cells[14].Visible = false;
                        e.Row.Cells[15].Visible = false;
                        e.Row.Cells[16].ToolTip = dummy[1].ToString();
                    }                 
                    else if (dummy[0] == "MANUAL IO") 
                    {
                        // MANUAL IO and MANUAL RESET only change cell 16's text, the row colours
                        // and the part 1 tooltip; no cells are hidden.
                        e.Row.Cells[16].Text = (string)GetGlobalResourceObject("PReports", "REPORT24");                      
                        e.Row.BackColor = Color.Beige;
                        e.Row.ForeColor = Color.Black;                                      
                        e.Row.Cells[16].ToolTip = dummy[1].ToString();
                    }
                    else if (dummy[0] == "MANUAL RESET")
                    {
                        e.Row.Cells[16].Text = (string)GetGlobalResourceObject("PReports", "REPORT28");
                        e.Row.BackColor = Color.Beige;
                        e.Row.ForeColor = Color.Black;
                        e.Row.Cells[16].ToolTip = dummy[1].ToString();
                    }
                    else 
                    {                        
                        // Any other tag only sets black text and the part 1 tooltip on cell 16.
                        e.Row.ForeColor = Color.Black;                        
                        e.Row.Cells[16].ToolTip = dummy[1].ToString();
                    }
                }
                else
                {
                    // With no tag, the row gets black text and an empty tooltip on cell 16.
                    e.Row.ForeColor = Color.Black;
                    e.Row.Cells[16].ToolTip = "";
                }
            }
        }
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // Paging needs the new index set before the rebind. Rows are rebuilt, so checkbox
        // selections on the old page are not carried over.
        GridView1.PageIndex = e.NewPageIndex;
        GridView1.DataSource = SqlDataSource1;
        GridView1.DataBind();
    }

    /// <summary>
    /// Exports the same query that feeds the grid, run here with the session user id as select
    /// parameter 1.
    /// </summary>
    protected void btnExport_Click(object sender, EventArgs e)
    {
        DataSet ds1 = new DataSet();
        DataTable dt = new DataTable();
        if (Session["UserId"] != null)
        {
            // The cast to DataView holds while SqlDataSource1 returns data in DataSet mode, its
            // default. The DataSet behind the view supplies its first table. Without a UserId, dt
            // stays an empty table and the loops below write no columns or rows.
            SqlDataSource1.SelectParameters[1].DefaultValue = Session["UserId"].ToString();
            ds1 = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).Table.DataSet;
            dt = ds1.Tables[0];
        }
        try
        {
            int iColCount = dt.Columns.Count;
            string fieldname = string.Empty;
            StringBuilder strHTMLBuilder = new StringBuilder();
            strHTMLBuilder.Append("<html >");
            strHTMLBuilder.Append("<head>");
            strHTMLBuilder.Append("</head>");
            strHTMLBuilder.Append("<body>");
            strHTMLBuilder.Append("<table border='1px' cellpadding='1' cellspacing='1' bgcolor='white' align='center' style='font-family:Tahoma; font-size:8pt;background-color:White;border-color:#999999;border-width:1px;border-style:None;border-collapse:collapse'> ");
            //Building the Header row.
            strHTMLBuilder.Append("<tr>");
            // Exported columns run from index 3 to Count minus 6, dropping the first three and the
            // last five. Example: 20 columns give indexes 3 to 14, which is twelve columns. A
            // table with five or fewer columns gives none.
            for (int i = 3; i < dt.Columns.Count - 5; i++)
            {
                strHTMLBuilder.Append("<th style='background-color:#000099;color:White;font-weight:bold;'>");
                strHTMLBuilder.Append(dt.Columns[i].ColumnName);
                strHTMLBuilder.Append("</th>");
            }
            strHTMLBuilder.Append("</tr>");
            //Building the Data rows.
            foreach (DataRow Row in dt.Rows)
            {
                strHTMLBuilder.Append("<tr>");
                for (int j = 3; j < dt.Columns.Count - 5; j++)
                {
                    // Time columns are matched by caption and printed as a 12-hour clock with
                    // seconds and an AM/PM designator. An empty value gives an empty cell instead
                    // of a parse error.
                    if (dt.Columns[j].Caption.ToString() == "Time In" || dt.Columns[j].Caption.ToString() == "Time Out" || dt.Columns[j].Caption.ToString() == "Actual Punch" || dt.Columns[j].Caption.ToString() == "Actual Punch [ Default ]")
                    {
                        string da1;
                        string da1musec;
                        if (!string.IsNullOrEmpty(Row[j].ToString().Trim()))
                            da1 = DateTime.Parse(Convert.ToDateTime(Row[j].ToString()).ToString()).ToString("hh:mm:ss tt");
                        else
                            da1 = "";
                        da1musec = Row[j].ToString();
                        strHTMLBuilder.Append("<td>");
                        strHTMLBuilder.Append(da1);
                        strHTMLBuilder.Append("</td>");
                    }
                    else if (dt.Columns[j].Caption.ToString() == "Date/Day")
                    {
                        string da1;
                        string da2="";
                        if (!string.IsNullOrEmpty(Row[j].ToString().Trim()))
                        {
                            // Date/Day values are split at '/'. With two or more parts, the first
                            // is reformatted as dd-MM-yyyy and the second is appended after a
                            // space. With one part, the whole value is parsed. Parsing follows the
                            // thread culture set in InitializeCulture.
                            string[] dummydate = Row[j].ToString().Trim().Split('/');
                            if (dummydate.Length > 1)
                            {
                                da1 = DateTime.Parse(dummydate[0].ToString()).ToString("dd-MM-yyyy");
                                da2 = dummydate[1].ToString();
                            }
                            else
                            {
                                da1 = DateTime.Parse(Convert.ToDateTime(Row[j].ToString()).ToString()).ToString("dd-MM-yyyy");
                            }
                        }
                        else
                            da1 = "";

                        strHTMLBuilder.Append("<td>");
                        if (!string.IsNullOrEmpty(da1) && !string.IsNullOrEmpty(da2))
                        {
                            strHTMLBuilder.Append(da1 + " " + da2);
                        }
                        else if (!string.IsNullOrEmpty(da1) && string.IsNullOrEmpty(da2))
                        {
                            strHTMLBuilder.Append(da1);
                        }
                        strHTMLBuilder.Append("</td>");
                    }
                    else
                    {
                        // Any other column is written as its plain text, without trimming.
                        strHTMLBuilder.Append("<td>");
                        strHTMLBuilder.Append(Row[j].ToString());
                        strHTMLBuilder.Append("</td>");
                    }

                }

                strHTMLBuilder.Append("</tr>");
            }
            //Table end.
            strHTMLBuilder.Append("</table>");
            strHTMLBuilder.Append("</body>");
            strHTMLBuilder.Append("</html>");
            //Get the HTML data into string.
            string HTMLData = strHTMLBuilder.ToString();
            Functions.CorrectHtml(ref HTMLData);
            XmlDataDocument xmldoc = new XmlDataDocument();
            XmlNode xmlnode;
            string _folder = "";
            string startdate = "";
            string enddate = "";

            DateTime t1 = DateTime.Now;
            startdate = t1.Year.ToString() + "-" + t1.Month.ToString() + "-" + t1.Day.ToString();
            DateTime t2 = DateTime.Now;
            enddate = t2.AddHours(22).Year.ToString() + "-" + t2.AddHours(22).Month.ToString() + "-" + t2.AddHours(22).Day.ToString();

            // definition
            XmlElement root = xmldoc.DocumentElement;

            // The worksheet element is created in the spreadsheet XML namespace and named through
            // its ss:Name attribute.
            xmlnode = xmldoc.CreateNode(XmlNodeType.Element, "Worksheet", "urn:schemas-microsoft-com:office:spreadsheet");
            XmlAttribute map = xmldoc.CreateAttribute("ss", "Name", xmlnode.NamespaceURI);
            map.Value = "Mobile IO Report";
            xmlnode.Attributes.Append(map);
            root.AppendChild(xmlnode);
            xmlnode = xmlnode.AppendChild(xmldoc.CreateElement("Table"));

            // Writes six title rows: a report title, the user name, the date range from txtDate
            // and txtEndDate, a blank row, a note and another blank row. After the fourth row, two
            // more blank rows are added. Session["username"] must be set, or ToString throws.
            for (int i = 0; i < 6; i++)
            {
                xmlnode = xmlnode.AppendChild(xmldoc.CreateElement("Row"));
                // Add Cell
                xmlnode = xmlnode.AppendChild(xmldoc.CreateElement("Cell"));
                xmlnode = xmlnode.AppendChild(xmldoc.CreateElement("Data"));
                XmlAttribute DataType = xmldoc.CreateAttribute("ss", "Type", xmlnode.NamespaceURI);
                if (i == 0)
                    DataType.Value = "String";
                else if (i == 1)
                    DataType.Value = "String";
                else if (i == 2)
                    DataType.Value = "String";
                else if (i == 3)
                    DataType.Value = "String";
                else if (i == 4)
                    DataType.Value = "String";
                else if (i == 5)
                    DataType.Value = "String";

                xmlnode.Attributes.Append(DataType);
                if (i == 0)
                    xmlnode.InnerText = "Mobile IO Exceptional Attendance Report";
                else if (i == 1)
                    xmlnode.InnerText = Session["username"].ToString().Trim();
                else if (i == 2)
                    xmlnode.InnerText = "Date From: " + txtDate.Text + "  " + "To : " + txtEndDate.Text;
                else if (i == 3)
                    xmlnode.InnerText = "";
                else if (i == 4)
                    xmlnode.InnerText = "NOTE: Please do not modify anything from here because the changes could not be honoured.";
                else if (i == 5)
                    xmlnode.InnerText = "";

                xmlnode = xmlnode.ParentNode.ParentNode;
                if (i == 3)
                {
                    // Add Cell
                    xmlnode = xmlnode.AppendChild(xmldoc.CreateElement("Row"));
                    xmlnode = xmlnode.AppendChild(xmldoc.CreateElement("Cell"));
                    xmlnode = xmlnode.AppendChild(xmldoc.CreateElement("Data"));
                    XmlAttribute DataType1 = xmldoc.CreateAttribute("ss", "Type", xmlnode.NamespaceURI);
                    DataType1.Value = "String";
                    xmlnode.Attributes.Append(DataType1);
                    xmlnode.InnerText = "";
                    xmlnode = xmlnode.ParentNode.ParentNode;
                    // Add Cell
                    xmlnode = xmlnode.AppendChild(xmldoc.CreateElement("Row"));
                    xmlnode = xmlnode.AppendChild(xmldoc.CreateElement("Cell"));
                    xmlnode = xmlnode.AppendChild(xmldoc.CreateElement("Data"));
                    XmlAttribute DataType2 = xmldoc.CreateAttribute("ss", "Type", xmlnode.NamespaceURI);
                    DataType2.Value = "String";
                    xmlnode.Attributes.Append(DataType2);
                    xmlnode.InnerText = "";
                    xmlnode = xmlnode.ParentNode.ParentNode;
                }
            }

            xmlnode = xmlnode.AppendChild(xmldoc.CreateElement("Row"));
            // Add Cell
            xmlnode = xmlnode.AppendChild(xmldoc.CreateElement("Cell"));
            xmlnode = xmlnode.AppendChild(xmldoc.CreateElement("Data"));
            XmlAttribute DataType11 = xmldoc.CreateAttribute("ss", "Type", xmlnode.NamespaceURI);
            DataType11.Value = "String";
            xmlnode.Attributes.Append(DataType11);
            xmlnode.InnerText = "";
            xmlnode = xmlnode.ParentNode.ParentNode;

            // Rows Definition
            // The First row is used for the header of the excel fileb
            xmlnode = xmlnode.AppendChild(xmldoc.CreateElement("Row"));
            // The header row uses the same column window as the data rows and writes each column
            // name as a string cell.
            for (int i = 3; i < dt.Columns.Count - 5; i++)
            {
                // Add Cell
                xmlnode = xmlnode.AppendChild(xmldoc.CreateElement("Cell"));

                xmlnode = xmlnode.AppendChild(xmldoc.CreateElement("Data"));
                XmlAttribute DataType = xmldoc.CreateAttribute("ss", "Type", xmlnode.NamespaceURI);
                DataType.Value = "String";
                xmlnode.Attributes.Append(DataType);
                xmlnode.InnerText = dt.Columns[i].ColumnName;

                // Climbing two parents from Data returns the cursor to the Row, so the next Cell
                // is added beside this one.
                xmlnode = xmlnode.ParentNode.ParentNode;
            }

            // remaining rows which holds actual values
            foreach (DataRow Row in dt.Rows)
            {
                xmlnode = xmlnode.AppendChild(xmldoc.CreateElement("Row"));

                // Every cell gets an ss:Type of String, so numbers and dates stay as text.
                for (Int32 jj = 3; jj < dt.Columns.Count - 5; jj++)
                {
                    xmlnode = xmlnode.AppendChild(xmldoc.CreateElement("Cell"));
                    xmlnode = xmlnode.AppendChild(xmldoc.CreateElement("Data"));
                    XmlAttribute DataType = xmldoc.CreateAttribute("ss", "Type", xmlnode.NamespaceURI);
                    DataType.Value = "String";
                    xmlnode.Attributes.Append(DataType);
                    // Same time and Date/Day formatting as the HTML table above.
                    if (dt.Columns[jj].Caption.ToString() == "Time In" || dt.Columns[jj].Caption.ToString() == "Time Out" || dt.Columns[jj].Caption.ToString() == "Actual Punch" || dt.Columns[jj].Caption.ToString() == "Actual Punch [ Default ]")
                    {
                        if (!string.IsNullOrEmpty(Row[jj].ToString().Trim()))
                            xmlnode.InnerText = DateTime.Parse(Convert.ToDateTime(Row[jj].ToString()).ToString()).ToString("hh:mm:ss tt");
                        else
                            xmlnode.InnerText = "";
                    }
                    else if (dt.Columns[jj].Caption.ToString() == "Date/Day")
                    {
                        if (!string.IsNullOrEmpty(Row[jj].ToString().Trim()))
                        {
                            string[] dummydate = Row[jj].ToString().Trim().Split('/');
                            if (dummydate.Length > 1)
                            {
                                string da1 = DateTime.Parse(dummydate[0].ToString()).ToString("dd-MM-yyyy");
                                xmlnode.InnerText = "";
                                // With a two-part Date/Day value, an empty second part leaves only
                                // the reformatted date.
                                if (!string.IsNullOrEmpty(da1) && !string.IsNullOrEmpty(dummydate[1]))
                                {
                                    xmlnode.InnerText = da1 + " " + dummydate[1];
                                }
                                else if (!string.IsNullOrEmpty(da1) && string.IsNullOrEmpty(dummydate[1]))
                                {
                                    xmlnode.InnerText = da1;
                                }
                            }
                            else
                            {
                                xmlnode.InnerText = DateTime.Parse(Convert.ToDateTime(Row[jj].ToString()).ToString()).ToString("dd-MM-yyyy");
                            }
                        }
                        else
                            xmlnode.InnerText = "";
                            
                    }
                    else
                    {
                        // Other values are trimmed and have every ## sequence removed.
                        xmlnode.InnerText = Row[jj].ToString().Trim().Replace("##", "");
                    }

                    xmlnode = xmlnode.ParentNode.ParentNode;
                }
            }
            if (!string.IsNullOrEmpty(_folder))
            {
                xmldoc.Save(Server.MapPath("../Export/UserFiles/bkexcel/" + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + "/" + "MobileIO_ExceptionReport.xls"));

                //Encript the file name
                String The_Encript_File_Name, The_Full_File_Path;
                The_Encript_File_Name = Classes.SysDB.Encrypt("MobileIO_ExceptionReport.xls");

                //Variable for the full file path
                The_Full_File_Path = Server.MapPath("../Export/Temp/GrievanceExcel/" + "MobileIO_ExceptionReport.xls");

                string path = Server.MapPath("../Export/UserFiles/bkexcel/" + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + "/" + "MobileIO_ExceptionReport.xls");
                string pathC = Server.MapPath("../Export/UserFiles/bkexcel/" + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + "/" + "MobileIO_ExceptionReport.xls");

                string strSheetName = (string)GetGlobalResourceObject("PReports", "ALTREPORT1");
                    if (Session["username"] != null)
                    {
                        Response.Clear();
                        Response.Buffer = true;
                        Response.AddHeader("content-disposition", "attachment;filename=" + strSheetName + "_" + DateTime.Now.Date.ToShortDateString() + "_" + Session["username"].ToString() + ".xls");
                        Response.Charset = "";
                        Response.ContentType = "application/vnd.ms-excel";
                        StringWriter sw = new StringWriter();
                        HtmlTextWriter hw = new HtmlTextWriter(sw);
                        for (int i = 0; (i
                                        <= (GridView1.Rows.Count - 1)); i++)
                        {
                            //Apply text style to each Row
                            GridView1.Rows[i].Attributes.Add("class", "textmode");
                        }
                        GridView1.RenderControl(hw);
                        //style to format numbers to string
                        string style = "<style> .textmode{mso-number-format:\\@;}</style>";
                        Response.Write(style);
                        Response.Output.Write(sw.ToString());
                        Response.Flush();
                        Response.End();
                    }

                    Session["The_Encript_File_Name"] = The_Encript_File_Name;
                Session["The_Full_File_Path"] = path;

            }


        }
        catch (Exception ex)
        {
            return;
        }
    }    

    #region "Controls"

        /// <summary>
        /// When idle_minutes is non-empty, it is copied into session and the idle flag is reset to
        /// N. The handler then stops if page validation failed.
        /// </summary>
        protected void btnDownload_Click(object sender, EventArgs e)
        {
            if (ConfigurationManager.AppSettings["idle_minutes"].ToString().Trim().Length > 0)
            {
                Session["idle_minutes"] = ConfigurationManager.AppSettings["idle_minutes"].ToString().Trim();
                Session["idle_flag"] = "N";
            }

            if (!Page.IsValid)
            {
                return;
            }

            string The_Encript_File_Name, The_Full_File_Path;

            if (hidtxtUpload.Value.Trim() != "")
            {
                string extn;
                // Takes the text after the last dot and lowercases it. Example: report.final.XLS
                // gives xls. With no dot, LastIndexOf returns -1, so the start is 0 and the whole
                // name is used.
                extn = hidtxtUpload.Value.Substring(hidtxtUpload.Value.LastIndexOf(".") + 1, hidtxtUpload.Value.Length - hidtxtUpload.Value.LastIndexOf(".") - 1).ToLower();
                if (Mime(extn) != "Invalid")
                {
                    //Encript the file name
                    The_Encript_File_Name = Classes.SysDB.Encrypt(hidtxtUpload.Value);

                    //Variable for the full file path
                    The_Full_File_Path = Server.MapPath("../Export/Temp/" + hidtxtUpload.Value);

                    if (!File.Exists(The_Full_File_Path))
                    {
                        String strMesgisplay3 = "<script type='text/javascript'>";
                        strMesgisplay3 += "alert('the folder is empty to download');";
                        strMesgisplay3 += "</script>";
                        Type thisType3 = this.GetType();
                        ScriptManager.RegisterClientScriptBlock((Page)this.Page, thisType3, "MessageBoxScript3", strMesgisplay3, false);
                        return;
                    }

                    //Transfer the file to the download folder
                    string _folder = "14";
                    string folderPath = Server.MapPath("../Export/Temp/GrievanceExcel/" + _folder);
                    if (Directory.Exists(folderPath))
                        Directory.Delete(folderPath, true);
                    string path = Server.MapPath("../Export/Temp/GrievanceExcel/" + _folder + "/" + "MobileIO_ExceptionReport.xls");
                    string pathC = Server.MapPath("../Export/UserFiles/bkexcel/" + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + "/" + "MobileIO_ExceptionReport.xls");
                    if (!Directory.Exists(path))
                        Directory.CreateDirectory(path);

                    File.Move(The_Full_File_Path, path);

                    if (File.Exists(pathC))
                    {
                        string dummy = ConfigurationManager.AppSettings["intranetstatus"].ToString() != "N" ? "\\" : "/";
                        string strSheetName = pathC.Split(dummy[0])[pathC.Split(dummy[0]).Length - 1];
 
                        XLWorkbook wb = new XLWorkbook(path);
                        var dataTable = Functions.GetDataTableFromExcel(The_Full_File_Path);
                        wb.Worksheets.Add(dataTable, "MobileIO_ExceptionReport.xls");
                        wb.SaveAs(pathC);
                        The_Full_File_Path = pathC;
                    }
                }
                else //If invalid extension found
                {
                    // The alert names the file from hidtxtUpload, and the handler stops without
                    // moving any file.
                    string Upload_Error_String;
                    Upload_Error_String = " Sorry !!! Invalid extension found in file " + hidtxtUpload.Value + ",Please notify this problem to your administrator.";
                    String strMesgisplay3bb = "<script type='text/javascript'>";
                    strMesgisplay3bb += "alert('" + Upload_Error_String + "');";
                    strMesgisplay3bb += "</script>";
                    Type thisType3bb = this.GetType();
                    ScriptManager.RegisterClientScriptBlock((Page)this.Page, thisType3bb, "MessageBoxScript3bb", strMesgisplay3bb, false);
                    return;
                }
            }
        }

        private string Mime(string extension)
        {            
            return "Invalid";
        }

        protected void isCheckSelectAll(object sender, EventArgs e)
        {
            CheckBox AllParents = sender as CheckBox;
            // The sender's naming container is the grid row that holds it, so FindControl searches
            // only that row's template controls.
            GridViewRow selectedRow = (GridViewRow)AllParents.NamingContainer;

            if (selectedRow != null)
            {
                CheckBoxList chkList = ((CheckBoxList)selectedRow.FindControl("chkvalues"));

                if (chkList != null)
                {
                    if (AllParents.Checked == true)
                    {
                        foreach (ListItem li in chkList.Items)
                        {
                            chkList.Items[0].Selected = true;
                        }
                    }
                    else
                    {
                        foreach (ListItem li in chkList.Items)
                        {
                            chkList.Items[0].Selected = false;
                        }
                    }
                }
            }
        }

        protected void isCheckAllSelected(object sender, EventArgs e)
        {
            CheckBox ChildRow = sender as CheckBox;
            GridViewRow selectedRow = (GridViewRow)ChildRow.NamingContainer;
            // The row is read from the sender before the null check below, so the sender must sit
            // inside a grid row.
            CheckBoxList chkList = ((CheckBoxList)selectedRow.FindControl("chkvalues"));

            if (selectedRow != null)
            {
                if (chkList != null)
                {
                    // All returns true for an empty list, so a row with no items still ends up
                    // with chkAll checked. chkAll and the first item always follow the same
                    // result.
                    bool result = chkList.Items.Cast<ListItem>().All(li => li.Selected);
                    if (result)
                    {
                        CheckBox chkAll = ((CheckBox)selectedRow.FindControl("chkAll"));
                        chkAll.Checked = true;
                        chkList.Items[0].Selected = true;
                    }
                    else
                    {
                        CheckBox chkAll = ((CheckBox)selectedRow.FindControl("chkAll"));
                        chkAll.Checked = false;
                        chkList.Items[0].Selected = false;
                    }
                }
            }
        }

        protected void Section_PreRender(object sender, DataGridItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                CheckBoxList chkList = ((CheckBoxList)e.Item.FindControl("chkvalues"));
                if (chkList != null)
                {
                }
            }
        }

        /// <summary>
        /// Builds the lock date as text from today's attendance month: the configured AttenLockDay,
        /// a hyphen, the first three letters of sMonth, a hyphen and sYear. Example: AttenLockDay 5
        /// with sMonth March gives 5-Mar- followed by the year. Both queries must return at least
        /// one row, and sMonth must have at least three characters, or this throws. Callers parse
        /// the text with Convert.ToDateTime, so the abbreviation must be readable in the thread
        /// culture.
        /// </summary>
        public string GetLockDate()
        {
            DataTable dt = oAttendance.GetAttendanceMonthYear(System.DateTime.Now.Date);
            string sMonth = dt.Rows[0]["sMonth"].ToString();
            string sYear = dt.Rows[0]["sYear"].ToString();

            DataTable dt1 = oAttendance.MobileIO_AP_CL_GetAttendanceSettings();
            int attenLockDate = Convert.ToInt32(dt1.Rows[0]["AttenLockDay"].ToString());

            return (attenLockDate + "-" + sMonth.Substring(0, 3) + "-" + sYear.ToString());
        }

        /// <summary>
        /// Y shows the dropdown, remark box and save button and hides the paired approve/reject
        /// buttons. N does the reverse. Any other value leaves all five controls unchanged.
        /// </summary>
        private void HideControls(string wayBefore)
        {
            if (wayBefore == "Y")
            {
                btnAppr1.Visible = false;
                btnReject1.Visible = false;
                ddlActionTop.Visible = true;
                txtRemarkTop.Visible = true;
                btnSaveTop.Visible = true;
            }
            else if(wayBefore == "N")
            {
                ddlActionTop.Visible = false;
                txtRemarkTop.Visible = false;
                btnSaveTop.Visible = false;
                btnAppr1.Visible = true;
                btnReject1.Visible = true;
            }
        }

    #endregion
}
