/*
 * Code-behind for an employee and manager self-service page that shows or hides sections, handles
 * passport, advance and visa decisions, and processes language-skill approval requests.
 * Page_PreInit runs first in the page lifecycle: it sends users with no session UserName to the
 * login page, then hides whole sections whose menu flag from Proc is zero. The passport handlers
 * and visibility helpers read shared page state such as StrPaorAcess, strApproval_Type,
 * LitEmpGrade and the rows of gvPassportLetter, so that state has to be set before they run. The
 * language handlers open their own SqlConnection, read pending requests for the session user,
 * write results through stored procedures and then rebind the grid through LangBind. Session
 * values UserName and CompanyCode are read with ToString throughout, so a missing value makes
 * these handlers throw NullReferenceException.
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
using System.Net.Mail;
using System.Data.SqlClient;
using Microsoft.ClearScript;
using Microsoft.ClearScript.V8;
using Microsoft.ClearScript.JavaScript;
using static System.Net.Mime.MediaTypeNames;
using static System.Web.UI.WebControls.TextBox;
using Microsoft.ClearScript.Windows;
using System.Security.Policy;
using Microsoft.Ajax.Utilities;
using System.Data.OleDb;
using iTextSharp.tool.xml;
using iTextSharp.text;
using iTextSharp.text.pdf;
using static System.Collections.Specialized.BitVector32;
using Org.BouncyCastle.Utilities;
using System.Security.Cryptography;
using System.Security.RightsManagement;
using Newtonsoft.Json;
using HrGemsXLive;
using iTextSharp.text.pdf.qrcode;
using BarcodeLib;
using System.Data.SqlTypes;
using Microsoft.AspNet.SignalR.Client;
using System.Windows.Media.Media3D;
using iTextSharp.text.pdf.parser;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
public partial class UpdateEmpDetails : System.Web.UI.Page
{
    #region Expense JS

    /// <summary>
    /// Single Procedures instance used by the handlers for menu flags, searches and passport
    /// decisions; it is created with the page object, so each request gets its own.
    /// </summary>
    Procedures Proc = new Procedures();


    /// <summary>
    /// Two-string holder for a status and a message; both are plain auto-properties with no checks.
    /// </summary>
    public class cls_JsData
    {
        public string status { get; set; }
        public string msg { get; set; }
    }

    /// <summary>
    /// Response.Redirect with only a URL ends the response, so the menu lookup below is reached
    /// only when a UserName is in session.
    /// </summary>
    protected void Page_PreInit(object sender, EventArgs e)
    {
        if (Session["UserName"] == null)
        {
            Response.Redirect("login.aspx");
        }


        EmployeeScreenMenus dsmenu = null;
        // Each flag below is compared with zero: zero hides the listed sections, while any other
        // value leaves them as the markup declares them.
        dsmenu = Proc.FillEmployeeScreenMenu("Employee/Manager Self Service");
        {
            // withBlock is just another reference to dsmenu; a null result from
            // FillEmployeeScreenMenu makes the first flag read throw NullReferenceException.
            var withBlock = dsmenu;

            // Example: menu_approve_time 0 with menu_report_time 1 hides the claim request and
            // manager approval blocks but keeps the claim report block.
            if (withBlock.menu_approve_time == 0)
            {
                divCoffExpEmpClaimRqst.Visible = false;
                divCoffExpMnagerAppr.Visible = false;
            }

            if (withBlock.menu_report_time == 0)
            {
                divCoffExpEmpClaimRport.Visible = false;
            }
            if (withBlock.menu_audit_time == 0)
            {
                coffempclaminquiry.Visible = false;
            }

            if (withBlock.menu_master_time == 0)
            {
                divEmpExpOffPol.Visible = false;
                divCurAppCoff.Visible = false;
            }

            // A zero Menu_Extra_Time hides divPassAdvncReqst, divHrEmpCoff, divMgrApprReport and
            // divEmpTravelQuery together.
            if (withBlock.Menu_Extra_Time == 0)
            {
                divPassAdvncReqst.Visible = false;
                divHrEmpCoff.Visible = false;
                divMgrApprReport.Visible = false;
                divEmpTravelQuery.Visible = false;
            }
        }
    }

    /// <summary>
    /// Hides both alert panels at once, whichever of them was showing.
    /// </summary>
    protected void btnClose_Click(object sender, EventArgs e)
    {
        pnlalert.Visible = false;
        pnlalert1.Visible = false;
    }


    protected void btnFileClose_Click(object sender, EventArgs e)
    {
        btnClear.Visible = false;
    }

    /// <summary>
    /// Fills gvMgrExpolist from one of two queries chosen by the optworkflow selection; any value
    /// other than "WithWorkFlow", including no selection, takes the second path.
    /// </summary>
    public void ShowWorkFlow()
    {
        if (optworkflow.SelectedValue == "WithWorkFlow")
        {
            DataTable dsmg = null;
            // Passes StrCoffApprop with the session user, so StrCoffApprop has to be set before
            // this runs.
            dsmg = Proc.empsearchcoffadviseapp(StrCoffApprop, Session["UserName"].ToString());
            gvMgrExpolist.DataSource = dsmg;
            gvMgrExpolist.DataBind();
        }
        else
        {
            DataTable dsmg = null;
            // The first argument is plain concatenation: with CompanyCode "C01" it becomes
            // "30,x,x,x,x,x,x,x|C01,EmpExpClm_Report".
            dsmg = Proc.emp_search_with_dept_appropriate("30,x,x,x,x,x,x,x|" + Session["CompanyCode"].ToString() + ",EmpExpClm_Report", "Off_Policy_report", "atbl_employee");
            gvMgrExpolist.DataSource = dsmg;
            gvMgrExpolist.DataBind();
        }
    }

    /// <summary>
    /// Each click flips the report panel, so two clicks bring back the starting state; the other
    /// toggle handlers in this file work the same way.
    /// </summary>
    protected void btnMgrClose_Click(object sender, EventArgs e)
    {
        pnlMgrReport.Visible = !pnlMgrReport.Visible;
    }
    #endregion Expense JS
    #region PassportAdvEmbasyVisa

    /// <summary>
    /// Carries a passport, advance or visa request as text only: dates and the advance figure are
    /// strings, so this class enforces no format or range.
    /// </summary>
    public class cls_passPortAdvEmbVisaData
    {

        public string id { get; set; }

        public string usermsg { get; set; }

        public string emp_passport_name { get; set; }
        public string emp_position { get; set; }
        public string emp_passport_number { get; set; }

        public string emp_passport_date { get; set; }

        public string emp_destination { get; set; }

        public string emp_passport_purpose { get; set; }
        public string emp_passport_from_date { get; set; }
        public string emp_passport_to_date { get; set; }

        public string emp_passport_return_date { get; set; }

        public string emp_passport_advance { get; set; }
        public string date_last_return { get; set; }

        public string date_passport_returned { get; set; }

        public string remarks_if_not { get; set; }

    }

    protected void alerbtnClose_Click(object sender, EventArgs e)
    {
        ErrAlert.Visible = false;
    }

    protected void btnClose_Click1(object sender, EventArgs e)
    {
        pnlMsgAlert.Visible = !pnlMsgAlert.Visible;
    }

    protected void btnClose_Click2(object sender, EventArgs e)
    {
        pnlEmpLetter.Visible = !pnlEmpLetter.Visible;
    }

    /// <summary>
    /// Walks the DataTable rows and the gvPassportLetter rows by the same index, so it relies on
    /// the table being the data bound to the grid in the same order. Only Department approvals are
    /// affected; for any other approval type the method changes nothing.
    /// </summary>
    private void buttonvisible(DataTable dset)
    {
        for (int iRowCount = 0; iRowCount < dset.Rows.Count; iRowCount++)
        {
            // int.Parse throws FormatException on an empty or non-numeric status, and a DBNull
            // value turns into an empty string here. Example: status "0" shows the buttons, "1"
            // shows and then hides them, and "2" or higher leaves them as they were.
            if (int.Parse(dset.Rows[iRowCount]["passport_visa_status_dgt"].ToString()) < 2 && strApproval_Type == "Department")
            {
                // Ensure the row index does not exceed the total number of rows in the GridView
                if (iRowCount < gvPassportLetter.Rows.Count)
                {
                    // Attempt to find the linkbuttons within the GridView cell
                    LinkButton Dgtapprove = (LinkButton)gvPassportLetter.Rows[iRowCount].Cells[5].FindControl("btnApprove");
                    LinkButton Dgtreject = (LinkButton)gvPassportLetter.Rows[iRowCount].Cells[6].FindControl("btnReject");

                    // Check for null references and skip if any are found
                    if (Dgtapprove == null || Dgtreject == null)
                    {
                        continue; // Skip the rest of the loop body and move to the next iteration
                    }

                    // Set visibility of the buttons
                    Dgtapprove.Visible = true;
                    Dgtreject.Visible = true;

                    // Check the specific status and adjust visibility accordingly
                    if (string.Equals(dset.Rows[iRowCount]["passport_visa_status_dgt"].ToString(), "1", StringComparison.OrdinalIgnoreCase))
                    {
                        // The resulting rule: the pair stays visible only for status values below
                        // 1, and status "1" ends with both hidden.
                        Dgtapprove.Visible = false;
                        Dgtreject.Visible = false;
                    }
                }
            }
        }
    }

    protected void btnPassAdvReq_Click(object sender, EventArgs e)
    {
        divPADtl.Visible = !divPADtl.Visible;
    }

    protected void btnVisRqst_Click(object sender, EventArgs e)
    {
        divVisaTab.Visible = !divVisaTab.Visible;
    }

    /// <summary>
    /// Acts only for the four roles listed in StrPaorAcess; for any other role the click does
    /// nothing and shows no message. HR Director goes through committee_interview_approve with
    /// hdnInterCode, and the other three go through passportorAdvance with their role name and 0.
    /// </summary>
    protected void btnExfcClosePassAdvance_Click(object sender, EventArgs e)
    {
        if (StrPaorAcess == "PaCommitee" || StrPaorAcess == "V.P_Finance" || StrPaorAcess == "HR Director" || StrPaorAcess == "ChiefExicom")
        {
            if (StrPaorAcess == "HR Director")
            {

                Proc.committee_interview_approve(hdnInterCode.Value);
            }
            else
            {
                Proc.passportorAdvance(StrPaorAcess, hdnInterCode.Value, 0);
            }
            // After the call, the four action buttons are hidden so the page offers no further
            // action on this request.
            lblpassportStatus.Text = "Closed Successfully";
            btnExfcClosePassAdvance.Visible = false;
            btnExfcRejectPassAdvance.Visible = false;
            btnApprPassAdvReq.Visible = false;
            btnRejectPassAdvReq.Visible = false;
        }
    }

    /// <summary>
    /// Uses the same role gate as the close handler; only the HR Director path passes the text of
    /// txtRejectPassAdMsg, while the others call passportorAdvance with role, code and 0.
    /// </summary>
    protected void btnExfcRejectPassAdvance_Click(object sender, EventArgs e)
    {
        if (StrPaorAcess == "PaCommitee" || StrPaorAcess == "V.P_Finance" || StrPaorAcess == "HR Director" || StrPaorAcess == "ChiefExicom")
        {
            if (StrPaorAcess == "HR Director")
            {
                Proc.committee_interview_reject(txtRejectPassAdMsg.Text, Conversions.ToString(hdnInterCode.Value));

            }
            else
            {
                Proc.passportorAdvance(StrPaorAcess, Conversions.ToString(hdnInterCode.Value), 0);
            }
            lblpassportStatus.Text = "PassPort Rejected";
            btnExfcClosePassAdvance.Visible = false;
            btnExfcRejectPassAdvance.Visible = false;
            btnApprPassAdvReq.Visible = false;
            btnRejectPassAdvReq.Visible = false;
        }
    }

    /// <summary>
    /// Header, footer and pager rows have no DataRowView, so they meet the first test, and the as
    /// cast gives null rather than throwing for any other item type. Cells 10 to 13 stay visible
    /// only on data rows whose passport_visa_adv_code is not "0", so every row must have at least
    /// 14 cells.
    /// </summary>
    protected void gvPassportLetter_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        var rowView = e.Row.DataItem as DataRowView;        
        if (rowView is null || rowView["passport_visa_adv_code"].ToString() == "0")
        {
            e.Row.Cells[10].Visible = false;
            e.Row.Cells[11].Visible = false;
            e.Row.Cells[12].Visible = false;
            e.Row.Cells[13].Visible = false;            
        }
    }

    /// <summary>
    /// Confirming the message clears the whole request form through ClrPassportAdEm_Visa.
    /// </summary>
    protected void btnPassAdvExpOk_Click(object sender, EventArgs e)
    {
        ClrPassportAdEm_Visa();
    }

    protected void btnPAClose_Click(object sender, EventArgs e)
    {
        pnlpassportStatus.Visible = !pnlpassportStatus.Visible;
    }

    /// <summary>
    /// Resets the passport request form to blank and then makes the status panel visible with an
    /// empty label. Setting SelectedValue to "0" throws ArgumentOutOfRangeException when a bound
    /// list has no item with that value, so cboDesignation, cboDestCode and cboPassPurpose each
    /// need a "0" entry.
    /// </summary>
    private void ClrPassportAdEm_Visa()
    {
        txtAccname.Text = "";
        cboDesignation.SelectedValue = "0";
        txtPassdate.Text = "";
        cboDestCode.SelectedValue = "0";
        cboPassPurpose.SelectedValue = "0";
        txtFromdate.Text = "";
        txtTodate.Text = "";
        txtReDtAftTravel.Text = "";
        txtPerDayAdvRqst.Text = "";
        txtLastPassSubDt.Text = "";
        chkIfRet.Checked = false;
        txtIfRet.Text = "";
        txtremarks.Text = "";
        chkRejByEmp.Checked = false;
        lblpassportStatus.Text = "";
        pnlpassportStatus.Visible = true;
    }

    /// <summary>
    /// Puts the passport view into its status layout, then sets the request, approve/reject and
    /// close buttons from strApproval_Type, the role in StrPaorAcess, the grade in LitEmpGrade and
    /// whether gvPassportLetter has rows. The grade-based branches run only when getempgrade[0] is
    /// non-null; otherwise those buttons keep their earlier visibility.
    /// </summary>
    private void buttondisable()
    {
        spnPassStatus1.Visible = true;
        spnPassAdvVisaStatus.Visible = false;
        trPassRqerDtl.Visible = false;
        gvpassport.Visible = false;
        spnCreatePassAdvcRqst.Visible = false;

        // For any approval type other than Department, the request buttons are shown here, and
        // approve and reject are hidden further down.
        if (strApproval_Type == "Department")
        {
            if (getempgrade[0] != null)
            {
                // The grade terms cannot hold whenever the last term is false, so the test reduces
                // to this: hide the request buttons when the role is Committee, Finance Admin or
                // HR Director and the grid has at least one row. Example: PA at grade 12 leaves
                // them as they were, while Committee with two rows hides them. This branch never
                // sets them visible.
                if (!((int)LitEmpGrade > 9 && StrPaorAcess == "PA" || (!(StrPaorAcess == "Committee" || StrPaorAcess == "HR Director") && ((int)LitEmpGrade < 9 && StrPaorAcess == "PA") || (!(StrPaorAcess == "Committee" || StrPaorAcess == "Finance Admin" || StrPaorAcess == "HR Director") || gvPassportLetter.Rows.Count < 1))))
                {
                    btnPassAdvReq.Visible = false;
                    btnVisRqst.Visible = false;
                }
            }
        }
        else
        {
            btnPassAdvReq.Visible = true;
            btnVisRqst.Visible = true;
        }

        // Department approvals always leave this method with the close button hidden, because
        // nothing below sets it visible.
        if (strApproval_Type == "Department")
        {
            btnClosePassAdvance.Visible = false;
        }

        if (strApproval_Type == "Department")
        {
            if (getempgrade[0] != null)
            {
                // Approve and reject are shown when the role is neither Committee nor HR Director,
                // when the grid is empty, for Committee at grade 9 or above, or for Committee
                // below 9 when StrUser equals StrMgrUserId. Example: HR Director with three grid
                // rows falls through, and the buttons keep their previous visibility.
                if ((StrPaorAcess == "Committee" && (int)LitEmpGrade >= 9) || (StrPaorAcess == "PA" && (int)LitEmpGrade < 9) || (StrPaorAcess == "Committee" && (int)LitEmpGrade < 9 && StrUser == StrMgrUserId) || (!(StrPaorAcess == "Committee" || StrPaorAcess == "HR Director") || gvPassportLetter.Rows.Count < 1))
                {
                    btnApprPassAdvReq.Visible = true;
                    btnRejectPassAdvReq.Visible = true;
                }
            }
        }
        else
        {
            btnApprPassAdvReq.Visible = false;
            btnRejectPassAdvReq.Visible = false;
        }

        if (strApproval_Type == "Department")
        {
            if (getempgrade[0] != null)
            {
                if (!((int)LitEmpGrade >= 9 && StrPaorAcess == "Committee" || gvPassportLetter.Rows.Count < 1))
                {
                    btnClosePassAdvance.Visible = false;
                }
            }
        }
    }

    #endregion PassportAdvEmbasyVisa
    #region EditProfile 

    /// <summary>
    /// Bundles two DataTables, appr and initial, in one object.
    /// </summary>
    public class cls_editPro
    {
        public DataTable appr { get; set; }
        public DataTable initial { get; set; }
    }


    /// <summary>
    /// Closes the profile edit panel and also hides the passport status panel that
    /// ClrPassportAdEm_Visa makes visible.
    /// </summary>
    protected void btn_edit_prof_cancel_Click(object sender, EventArgs e)
    {
        emp_edit_prof_pnl.Visible = false;
        pnlpassportStatus.Visible = false;
    }

    #endregion EditProfile

    #region Lang

    /// <summary>
    /// With action type "S", the select-all checkbox is hidden after each bind; other types leave
    /// it as it was.
    /// </summary>
    protected void gvLang_DataBound(object sender, EventArgs e)
    {
        if (stractionLangType == "S")
        {
            chkAll.Visible = false;
        }
    }

    /// <summary>
    /// For each checked row in gvLang, reloads the session user's pending language requests through
    /// SqlDataSource5. When the approval branch is taken, it passes the first returned row to
    /// Approval_status_for_Language with status '1', records it with EmpAccept and rebinds. One
    /// connection serves the whole loop and is released in the finally block, so an exception on
    /// one row stops the remaining rows.
    /// </summary>
    protected void btnAccept1_Click(object sender, EventArgs e)
    {
        SqlConnection sqlConnection = new SqlConnection(Conn.GetConnectionString());
        try
        {
            sqlConnection.Open();
            foreach (GridViewRow gridViewRow in gvLang.Rows)
            {
                CheckBox checkBox = (CheckBox)gridViewRow.FindControl("chkItem");
                if (checkBox.Checked)
                {
                    // DataItemIndex is zero-based, so the first data row gives index 1; this value
                    // is written into the command text as a quoted literal, while the user code
                    // goes in as a parameter.
                    int index = gridViewRow.DataItemIndex + 1;
                    // sqlDataSource is the same object as SqlDataSource5, so the parameter and
                    // command changes made here decide what the Select calls below return.
                    var sqlDataSource = SqlDataSource5;
                    sqlDataSource.SelectParameters.Clear();
                    sqlDataSource.SelectParameters.Add("req_user_code", Session["UserName"].ToString());
                    sqlDataSource.SelectCommand = "select row_number() over(ORDER BY row_id) as row_id, * from LangReqview where user_code = @req_user_code and approval_status = '0' and delete_status <> 1";
                    sqlDataSource.SelectCommand += " and '1' = (case when '" + index + "' <> 0 then '0' else case when '" + index + "' =0 then '1' else '" + index + "' end end) ";
                    sqlDataSource.SelectCommand += " and '1' = (case when '" + index + "' = 0 then row_id else case when '" + index + "' <> 0 then '" + index + "' end end) ";
                    if (Information.IsDBNull(SqlDataSource5.Select(DataSourceSelectArguments.Empty)))
                    {
                        LangBind();
                    }
                    else
                    {
                        DataView dataView = (DataView)SqlDataSource5.Select(DataSourceSelectArguments.Empty);
                        if (Conversions.ToBoolean(Operators.CompareString(Conversions.ToString(dataView[0]["Entry Date"]), "01/01/1900", false)))
                        {
                            LangBind();
                        }
                        else
                        {
                            // The literal '1' is the status sent to the procedure; the reject
                            // handler sends '2' with otherwise identical arguments. Every value
                            // except the remark and company code comes from the first row of the
                            // view.
                            SqlCommand sqlCommand = new SqlCommand("Exec Approval_status_for_Language @user_name ,'1', @emp_code, @emp_language_code, @user_code, @entry_date, @lang_status, @emp_lang, @emp_read, @emp_write, @emp_speak, @remark, @company_code", sqlConnection);
                            sqlCommand.Parameters.AddWithValue("@user_name", Session["UserName"].ToString());
                            sqlCommand.Parameters.AddWithValue("@emp_code", Conversions.ToString(dataView[0]["emp_code"]));
                            sqlCommand.Parameters.AddWithValue("@emp_language_code", Conversions.ToString(dataView[0]["emp_language_code"]));
                            sqlCommand.Parameters.AddWithValue("@user_code", Conversions.ToString(dataView[0]["user_code"]));
                            sqlCommand.Parameters.AddWithValue("@entry_date", Conversions.ToString(dataView[0]["Entry Date"]));
                            sqlCommand.Parameters.AddWithValue("@lang_status", Conversions.ToString(dataView[0]["lang_status"]));
                            sqlCommand.Parameters.AddWithValue("@emp_lang", Conversions.ToString(dataView[0]["emp_lang"]));
                            sqlCommand.Parameters.AddWithValue("@emp_read", Conversions.ToString(dataView[0]["emp_read"]));
                            sqlCommand.Parameters.AddWithValue("@emp_write", Conversions.ToString(dataView[0]["emp_write"]));
                            sqlCommand.Parameters.AddWithValue("@emp_speak", Conversions.ToString(dataView[0]["emp_speak"]));
                            sqlCommand.Parameters.AddWithValue("@remark", txtLangAppRemark.Text);
                            sqlCommand.Parameters.AddWithValue("@company_code", Session["CompanyCode"].ToString());
                            // A CommandTimeout of 0 lets the procedure run with no time limit.
                            sqlCommand.CommandTimeout = 0;
                            sqlCommand.ExecuteNonQuery();
                            // EmpAccept runs only on the accept path and receives the language
                            // code of the same row.
                            EmpAccept(Conversions.ToString(dataView[0]["emp_language_code"]));
                            sqlDataSource.Dispose();
                            LangBind();
                        }
                        // MailLangAccept is called for every checked row that gets past the DBNull
                        // test, whether or not the procedure ran.
                        MailLangAccept();
                    }
                }
            }
        }
        finally
        {
            sqlConnection.Dispose();
            sqlConnection.Close();
        }
    }

    /// <summary>
    /// Mirrors btnAccept1_Click but sends status '2' to Approval_status_for_Language and skips
    /// EmpAccept; it still calls MailLangAccept for each processed row.
    /// </summary>
    protected void btnReject1_Click(object sender, EventArgs e)
    {
        SqlConnection sqlConnection = new SqlConnection(Conn.GetConnectionString());
        try
        {
            sqlConnection.Open();
            foreach (GridViewRow gridViewRow in gvLang.Rows)
            {
                CheckBox checkBox = (CheckBox)gridViewRow.FindControl("chkItem");
                if (checkBox.Checked)
                {
                    int index = gridViewRow.DataItemIndex + 1;
                    var sqlDataSource = SqlDataSource5;
                    sqlDataSource.SelectParameters.Clear();
                    sqlDataSource.SelectParameters.Add("req_user_code", Session["UserName"].ToString());
                    sqlDataSource.SelectCommand = "select row_number() over(ORDER BY row_id) as row_id, * from LangReqview where user_code = @req_user_code and approval_status = '0' and delete_status <> 1";
                    sqlDataSource.SelectCommand += " and '1' = (case when '" + index + "' <> 0 then '0' else case when '" + index + "' =0 then '1' else '" + index + "' end end) ";
                    sqlDataSource.SelectCommand += " and '1' = (case when '" + index + "' = 0 then row_id else case when '" + index + "' <> 0 then '" + index + "' end end) ";
                    if (Information.IsDBNull(SqlDataSource5.Select(DataSourceSelectArguments.Empty)))
                    {
                        LangBind();
                    }
                    else
                    {
                        DataView dataView = (DataView)SqlDataSource5.Select(DataSourceSelectArguments.Empty);
                        if (Conversions.ToBoolean(Operators.CompareString(Conversions.ToString(dataView[0]["Entry Date"]), "01/01/1900", false)))
                        {
                            LangBind();
                        }
                        else
                        {
                            SqlCommand sqlCommand = new SqlCommand("Exec Approval_status_for_Language @user_name ,'2', @emp_code, @emp_language_code, @user_code, @entry_date, @lang_status, @emp_lang, @emp_read, @emp_write, @emp_speak, @remark ,@company_code", sqlConnection);
                            sqlCommand.Parameters.AddWithValue("@user_name", Session["UserName"].ToString());
                            sqlCommand.Parameters.AddWithValue("@emp_code", Conversions.ToString(dataView[0]["emp_code"]));
                            sqlCommand.Parameters.AddWithValue("@emp_language_code", Conversions.ToString(dataView[0]["emp_language_code"]));
                            sqlCommand.Parameters.AddWithValue("@user_code", Conversions.ToString(dataView[0]["user_code"]));
                            sqlCommand.Parameters.AddWithValue("@entry_date", Conversions.ToString(dataView[0]["Entry Date"]));
                            sqlCommand.Parameters.AddWithValue("@lang_status", Conversions.ToString(dataView[0]["lang_status"]));
                            sqlCommand.Parameters.AddWithValue("@emp_lang", Conversions.ToString(dataView[0]["emp_lang"]));
                            sqlCommand.Parameters.AddWithValue("@emp_read", Conversions.ToString(dataView[0]["emp_read"]));
                            sqlCommand.Parameters.AddWithValue("@emp_write", Conversions.ToString(dataView[0]["emp_write"]));
                            sqlCommand.Parameters.AddWithValue("@emp_speak", Conversions.ToString(dataView[0]["emp_speak"]));
                            sqlCommand.Parameters.AddWithValue("@remark", txtLangAppRemark.Text);
                            sqlCommand.Parameters.AddWithValue("@company_code", Session["CompanyCode"].ToString());
                            sqlCommand.CommandTimeout = 0;
                            sqlCommand.ExecuteNonQuery();
                            sqlDataSource.Dispose();
                            LangBind();
                        }
                        MailLangAccept();
                    }
                }
            }
        }
        finally
        {
            sqlConnection.Dispose();
            sqlConnection.Close();
        }
    }

    protected void btnCancelView_Click(object sender, EventArgs e)
    {
        EmpLangReq.Visible = false;
    }

    /// <summary>
    /// Runs LangMgrRejAct for every employee whose request the session user manages, has
    /// approval_status '2' and was sent for approval today. When stractionLangType is "AR", it then
    /// creates profiles through Create_authorised_Lang_Profile for each of today's pending requests
    /// with status 0 that the user manages, and rebinds the grid.
    /// </summary>
    protected void Menu3_MenuItemClick(object sender, MenuEventArgs e)
    {
        SqlConnection sqlConnection = new SqlConnection(Conn.GetConnectionString());
        try
        {
            sqlConnection.Open();
            // Today is matched as text: style 111 renders the column as yyyy/mm/dd, the same
            // layout as DateAndTime.Now.ToString("yyyy/MM/dd"), so the time of day plays no part.
            SqlCommand sqlCommand1 = new SqlCommand("select empcode from APP_Lang_Req_Taldetra where @user_name = mgr_userid and approval_status = '2' and delete_status <> 1 and convert(varchar(10), send_forapp_date, 111) = @today ", sqlConnection);
            sqlCommand1.Parameters.AddWithValue("@user_name", Session["UserName"].ToString());
            sqlCommand1.Parameters.AddWithValue("@today", DateAndTime.Now.ToString("yyyy/MM/dd"));
            sqlCommand1.CommandTimeout = 0;
            SqlDataReader sqlDataReader1 = sqlCommand1.ExecuteReader();
            while (sqlDataReader1.Read())
                LangMgrRejAct(Conversions.ToString(sqlDataReader1["empcode"]));
            // The first reader is closed here, before the second query opens a reader on the same
            // connection.
            sqlDataReader1.Dispose();
            if (stractionLangType == "AR")
            {
                SqlCommand sqlCommand2 = new SqlCommand("select * from APP_Lang_Req_Taldetra where @user_name =mgr_userid and approval_status =0 and delete_status <> 1 and convert(varchar(10),entrydate,111) = @today ", sqlConnection);
                sqlCommand2.Parameters.AddWithValue("@user_name", Session["UserName"].ToString());
                sqlCommand2.Parameters.AddWithValue("@today", DateAndTime.Now.ToString("yyyy/MM/dd"));
                sqlCommand2.CommandTimeout = 0;
                SqlDataReader sqlDataReader2;
                // CommandBehavior.CloseConnection ties the connection to this reader, so disposing
                // the reader in the finally block also closes sqlConnection.
                sqlDataReader2 = sqlCommand2.ExecuteReader(CommandBehavior.CloseConnection);
                try
                {
                    while (sqlDataReader2.Read())
                    {
                        SqlCommand sqlCommand3 = new SqlCommand("Exec Create_authorised_Lang_Profile @user_name, @emp_code, @user_code, @lang_status, @emp_language ,@company_code", sqlConnection);
                        sqlCommand3.Parameters.AddWithValue("@user_name", Session["UserName"].ToString());
                        sqlCommand3.Parameters.AddWithValue("@emp_code", Conversions.ToString(sqlDataReader2["empcode"]));
                        sqlCommand3.Parameters.AddWithValue("@user_code", Conversions.ToString(sqlDataReader2["user_code"]));
                        sqlCommand3.Parameters.AddWithValue("@lang_status", Conversions.ToString(sqlDataReader2["lang_status"]));
                        sqlCommand3.Parameters.AddWithValue("@emp_language", Conversions.ToString(sqlDataReader2["emp_language"]));
                        sqlCommand3.Parameters.AddWithValue("@company_code", Session["CompanyCode"].ToString());
                        sqlCommand3.CommandTimeout = 0;
                        sqlCommand3.ExecuteNonQuery();
                    }
                }
                finally
                {
                    sqlDataReader2.Dispose();
                }
                // Rebinding happens only on the "AR" path; otherwise the grid is left as it was.
                LangBind();
            }
        }
        finally
        {
            sqlConnection.Dispose();
            sqlConnection.Close();
        }
    }

    /// <summary>
    /// An explicit cast of a null DataItem gives null, so header and footer rows hide cells 0 and
    /// 2. A DataItem of another type throws InvalidCastException, which the catch records with
    /// SetProjectError and clears at once, leaving that row unchanged.
    /// </summary>
    protected void gvLang_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            var rowView = (DataRowView)e.Row.DataItem;
            if (rowView is null)
            {
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[2].Visible = false;
            }
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            ProjectData.ClearProjectError();
        }
    }

 
    #endregion Lang

}
