/*
 * Shows an approver summary page of pending workflow items. Page_Init caches the session user and
 * draws the shared header. The first Page_Load copies caption settings from
 * clsWF.getApprover_Summ_mismatch into hidden fields, sets which labels show by role, and calls
 * FillGridView1 to load the employees under the current manager's workflow level into
 * SqlDataSource1. Selecting a GridView1 row looks up that approver's worklist record, picks a
 * table name, and rewrites the select commands of SqlDataSource2, 3 and 4. HiddenField1 is state
 * shared by the handlers: it holds the selected id, then a recipient clause. The Selecting
 * handlers read it to cancel or allow loading.
 */
#region Using Directives

using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.Configuration;
using System.Data.SqlClient;
#endregion

public partial class WFApproverSumm : System.Web.UI.Page
{
    #region --- Variables ---

    /// <summary>
    /// Set in Page_Init from Session["User"]. Page_Load reads its RoleId, so Page_Init must run
    /// first; if the session has no "User" entry this stays null and the role check throws.
    /// </summary>
    private Session_Variables sessionUser;

    Common_Functions common = new Common_Functions();
    /// <summary>
    /// Shared by Page_Load and the row selection handler for lookups; FillGridView1 builds and
    /// configures its own clsWF instead.
    /// </summary>
    clsWF clsWF = new clsWF();
    clsDocTypeWF DocTypeWF = new clsDocTypeWF();

    /// <summary>
    /// Reader for the count query run in GridView1_SelectedIndexChanged.
    /// </summary>
    SqlDataReader dr;

    /// <summary>
    /// Set from the "filter" query value on the first load only; FillGridView1 runs its acknowledge
    /// batch when this equals "email".
    /// </summary>
    private string filter;
    private string docid;
    /// <summary>
    /// Read by both SqlDataSource Selecting handlers; while it is 0 they hide all three grids but
    /// let the select go ahead.
    /// </summary>
    private int flag = 0;
    /// <summary>
    /// Holds the approver row read when a GridView1 row is selected; only its first row is used.
    /// </summary>
    private SqlDataReader dr1;
    #endregion

    #region --- Page Events ---

    /// <summary>
    /// Runs before Page_Load, so sessionUser is ready there. The header is drawn only when a
    /// myworkflow query value exists: "hr" gives the HR header, sets the HR menu session keys and
    /// injects a style block, and any other value gives the Shared_Links header.
    /// </summary>
    protected void Page_Init(object sender, System.EventArgs e)
    {
        sessionUser = (Session_Variables)Session["User"];
        Page currentPage = Page;

        if (Request.QueryString["myworkflow"] != null)
        {
            if (Request.QueryString["myworkflow"].ToString() == "hr")
            {
                common.display_common_header(ref currentPage, (Panel)Panel1.FindControl("pnlHead"), true, "HR");
                Session.Add("mymenu", "hr");
                Session.Add("mymenuid", 4);
                Session["mymenuStatus"] = "0";
                // This CSS goes into the page head only for the HR view, restyling the add panel
                // background and the menu links.
                Page.Header.Controls.Add(new LiteralControl(@"
    <style type=""text/css"">
        .AddPanelStyle {
            background-color: #DBE7EA;
        }
        a.SpineMenuA
        {
            font-weight: bold;
            font-size: 15px;
            letter-spacing: 1px;
	        color: #006699;
            font-style:normal;
        }
    </style>
"));
            }
            else
            {
                common.display_common_header(ref currentPage, (Panel)Panel1.FindControl("pnlHead"), true, "Shared_Links");
            }
        }

    }

    /// <summary>
    /// Does all its work on the first request; postbacks leave the controls to keep their view
    /// state.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // Queues the client-side dataTableinit call so the table script is set up once the
            // page has rendered.
            ScriptManager.RegisterStartupScript(Page, this.GetType(), "key1", "dataTableinit();", true);
        }

        if (!Page.IsPostBack)
        {
            // Stored in the field rather than a local because FillGridView1 reads it later in this
            // request.
            this.filter = common.myStr(Request.QueryString["filter"]);

            cmdDisplay.Visible = false;
            hdnType.Value = Request.QueryString["Type"];

            // With a docid, both docid and the HR menu marker go into session; without one, docid
            // and iscallfromhr are removed so values from an earlier visit do not carry over.
            if ((Request.QueryString["docid"]) != null)
            {
                docid = common.myStr(Request.QueryString["docid"]);
                Session.Add("docid", docid);
                Session.Add("mymenu", "HR");
            }
            else
            {
                Session.Remove("docid");
                Session.Remove("iscallfromhr");
            }

            //HOD FILTER DATA
            DataSet ds = clsWF.getApprover_Summ_mismatch();
            // This local shadows the filter field for the rest of the method; the loop writes only
            // the local, so this.filter keeps the query string value set above.
            string filter = "";
            // Reset first so any CaptionTag missing from the result leaves its default: empty
            // text, or "0" for the employee-info switch.
            hdnFilter.Value = "";
            hdnFilter_Emp.Value = "";
            hdnShowEmpInfoToApprover.Value = "0";
            hdnHODCaption.Value = "";

            // Assumes the result has at least one table. Each row is routed by CaptionTag,
            // compared case-insensitively: emp, hodinfotoapprover and caption fill their own
            // fields, and any other tag goes into hdnFilter. If tags repeat, the last row wins.
            // For example, rows (caption, "Manager") and (x, " and A=1") give a "Manager" caption
            // and an hdnFilter of " and A=1". FillGridView1 appends hdnFilter to its WHERE clause
            // as is.
            DataTable dt = ds.Tables[0];
            //ds consists 2 table columns (CaptionTag & CaptionValue)
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    filter = common.myStr(row["CaptionTag"]);

                    if (filter.ToLower() == "emp")
                    {
                        hdnFilter_Emp.Value = common.myStr(row["CaptionValue"]);
                    }
                    else if (filter.ToLower() == "hodinfotoapprover")
                    {
                        hdnShowEmpInfoToApprover.Value = common.myStr(row["CaptionValue"]);
                    }
                    else if (filter.ToLower() == "caption")
                    {
                        hdnHODCaption.Value = common.myStr(row["CaptionValue"]);
                    }
                    else
                    {
                        hdnFilter.Value = common.myStr(row["CaptionValue"]);
                    }
                }
            }

            // Built even when no caption row exists, giving just " : ".
            Label6.Text = hdnHODCaption.Value + " : ";

            if (hdnShowEmpInfoToApprover.Value == "1")
            {
                Label6.Visible = true;
                lblEmp.Visible = true;
            }

            HiddenField1.Value = "0";
            // Until a grid row is chosen, the label shows the signed-in user's name.
            lblEmp.Text = ((Session_Variables)Session["User"]).UserName;

            // HR admins, HR executives, admins, and users whose IsTmpHRRole session value is 1 get
            // the search field choices. Each item's value is a column name, which
            // cboFields_SelectedIndexChanged quotes and uses as the FROM source.
            if (sessionUser.RoleId == RoleFactory.HRAdminRoleId || sessionUser.RoleId == RoleFactory.HRExecutiveRoleId
                               || sessionUser.RoleId == RoleFactory.AdminRoleId || common.myInt(Session["IsTmpHRRole"]) == 1)
            {
                Label6.Visible = true;
                // Placeholder at index 0; the selection handler ignores index 0.
                cboFields.Items.Add(new ListItem("--Select--", "-1", true));
                cboFields.Items.Add(new ListItem("Approver", "worklist_recipient_emp_code", true));
                cboFields.Items.Add(new ListItem("Applicant", "worklist_applicant_empcode", true));
                lblEmp.Visible = true;
            }

            // The filter panel and Panel2 appear only for the "hr" view, but the menu highlight
            // applies to any myworkflow value.
            if ((Request.QueryString["myworkflow"]) != null)
            {
                if (common.myStr(Request.QueryString["myworkflow"]) == "hr")
                {
                    pnlFilter.Visible = true;
                    Panel2.Visible = true;
                }

                common.display_menu_highlight_new(Menu1, common.myInt(Request.QueryString["MenuCode"]));
            }

            // This reads hdnShowEmpInfoToApprover_Options, a separate field from
            // hdnShowEmpInfoToApprover. Unless it holds "1", it hides both labels and overrides
            // the two visibility settings above.
            if (hdnShowEmpInfoToApprover_Options.Value != "1")
            {
                lblEmp.Visible = false;
                Label6.Visible = false;
            }

            // Runs last because its query appends hdnFilter, which the loop above fills.
            FillGridView1();
        }
    }

    #endregion

    #region --- GridView Events ---

    /// <summary>
    /// Gives data rows a hover highlight and a click hook to GetGridRowID. On mouseout, alternating
    /// rows go back to SpineTableAlternateRowstyle and other rows to tablerow. RowState is compared
    /// by equality, so combined states such as Alternate plus Selected match no branch and get no
    /// handlers.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // A row in plain Edit state gets no client handlers.
            if (e.Row.RowState == DataControlRowState.Edit)
            {
            }
            else
            {
                if (e.Row.RowState == DataControlRowState.Alternate)
                {
                    e.Row.Attributes["onmouseover"] = "this.className='SpineSelectorRowstyle'";
                    e.Row.Attributes["onmouseout"] = "this.className='SpineTableAlternateRowstyle'";
                    e.Row.Attributes["onclick"] = "GetGridRowID(this);";
                    return;
                }
                else if (e.Row.RowState == DataControlRowState.Normal || e.Row.RowState == DataControlRowState.Edit || e.Row.RowState == DataControlRowState.Selected)
                {
                    e.Row.Attributes["onmouseover"] = "this.className='SpineSelectorRowstyle'";
                    e.Row.Attributes["onmouseout"] = "this.className='tablerow'";
                    e.Row.Attributes["onclick"] = "GetGridRowID(this);";
                    return;
                }
            }
        }
    }
    #endregion GridView RowDataBound Event

    /// <summary>
    /// Drives the detail grids from the chosen GridView1 row. It reads the row's id and name, looks
    /// up the approver record, may stop for a blocked approver, and then rewrites the three detail
    /// data source queries. Any exception goes to the catch at the end, so the grids keep whatever
    /// state was set before the failure.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            string mytable = "";
            string emp = "";

            // Cell positions follow the grid's column layout: cell 1 becomes the manager id in
            // HiddenField1 and cell 2 the display name. Moving grid columns changes what is read
            // here.
            Label6.Visible = false;
            lblEmp.Visible = false;
            Label6.Text = GridView1.SelectedRow.Cells[2].Text + " : ";
            HiddenField1.Value = GridView1.SelectedRow.Cells[1].Text;
            lblEmp.Text = GridView1.SelectedRow.Cells[2].Text;

            // An empty name cell leaves Label6 as " : "; when the filter panel is showing, the HOD
            // caption is used instead.
            if (pnlFilter.Visible == true && Label6.Text == " : ")
            {
                Label6.Visible = true;
                Label6.Text = hdnHODCaption.Value + " : ";
            }

            string managerId = common.myStr(HiddenField1.Value);

            // "-1" skips the lookup. Any other value must be numeric, or Convert.ToInt32 throws
            // and the catch below logs it.
            if (managerId != "-1")
            {
                dr1 = clsWF.get_Approver_Emp(Convert.ToInt32(managerId));
                // Only the first returned row is read. nlicid goes into session because
                // FillGridView1's acknowledge batch uses it.
                if (dr1.HasRows)
                {
                    if (dr1.Read())
                    {
                        Session["nlicid"] = dr1["nlic_id"].ToString();
                        Session["emp_no"] = dr1["emp_no"].ToString();
                        emp = common.myStr(dr1["worklist_recipient_emp_code"]);
                        // Single quotes are doubled because emp is pasted into the SQL text of
                        // every query below.
                        emp = emp.Replace("'", "''");

                        // mytable is set only for closed statuses (approved, cancelled, rejected,
                        // information submit deny). Every table name used below comes from this
                        // branch; otherwise it stays empty.
                        if (common.myInt(dr1["worklist_status_id"]) == WorkFlowStatus.Approved ||
                            common.myInt(dr1["worklist_status_id"]) == WorkFlowStatus.Cancelled ||
                            common.myInt(dr1["worklist_status_id"]) == WorkFlowStatus.Rejected ||
                            common.myInt(dr1["worklist_status_id"]) == WorkFlowStatus.InformationSubmitDeny)
                        {

                            // The archive name is the worklist table plus "_archive". Two names
                            // are remapped: lv_health_blood gives lv_health_blood_archive, which
                            // becomes lv_health_blood_donation_archive, and lv_short gives
                            // lv_short_leave_archive.
                            mytable = dr1["worklist_tablename"].ToString() + "_archive";
                            if (mytable.Equals("lv_health_blood_archive"))
                                mytable = "lv_health_blood_donation_archive";
                            if (mytable.Equals("lv_short_archive"))
                                mytable = "lv_short_leave_archive";

                            // When the WFId app setting is 2, Response.Redirect ends this
                            // response, so nothing below runs for the request.
                            if (common.myInt(WebConfigurationManager.AppSettings["WFId"]) == 2)
                            {
                                ScriptManager.RegisterStartupScript(this, this.GetType(), "Behalf", "alert('Request for behalf of other staff.');", true);
                                Response.Redirect("OLT/Leave.aspx");
                            }

                            // Counts approved sick-type and maternity-type leaves of the session
                            // employee in this facility whose date range covers today.
                            string str = "SELECT Count(worklist_id) worklist_id From " + mytable + " WHERE Worklist_applicant_empcode=" + common.myStr(Session["EmployeeId"]) + "and worklist_doc_type_id IN( " + WorkFlowDocumentType.MedicalLeave + "," + WorkFlowDocumentType.PartTimeMedicalLeave + ", " + WorkFlowDocumentType.LabourMaternityLeave + "," + WorkFlowDocumentType.LabourMaternityLeavePartiallyPaid + "," + WorkFlowDocumentType.AutoCreatedSickLeave + ", " + WorkFlowDocumentType.AutoCreatedPatternSickLeave + ") and Worklist_start_date<=GETDATE() and Worklist_end_date>=getdate() and worklist_leave_status=" + WorkFlowStatus.Approved + " and Facility_id=" + Session["HOSPITAL_LOCATION_ID"];
                            dr = clsWF.ExecuteSQL(str);
                            if (dr.Read() == true)
                            {
                                // One or more matching leaves blocks the view: the grids and
                                // search controls are hidden and the method returns before any
                                // data source is rewritten.
                                if (Convert.ToInt32(dr["worklist_id"]) >= 1)
                                {
                                    ScriptManager.RegisterStartupScript(this, this.GetType(), "Behalf", "alert('You can not approver on behalf of a non active employee.');", true);
                                    GridView1.Visible = false;
                                    GridView2.Visible = false;
                                    GridView3.Visible = false;
                                    lblEmp.Visible = false;
                                    Label6.Visible = false;
                                    Label7.Visible = false;
                                    cmdDisplay.Visible = false;
                                    cboFields.Visible = false;
                                    Label3.Visible = false;
                                    txtSearch.Visible = false;
                                    ImageButton1.Visible = false;
                                    return;
                                }
                            }

                            // If the Approver is an exiting employee then dont allow to approve leaves for him


                        }
                    }
                }
            }

            // From here on, HiddenField1 holds a clause instead of the bare id. For example, "17"
            // becomes " and recipient='17'". Being non-empty lets the Selecting handlers run their
            // selects.
            if (HiddenField1.Value != "")
            {
                HiddenField1.Value = " and recipient='" + HiddenField1.Value + "'";
            }

            GridView1.Visible = true;
            GridView2.Visible = true;
            GridView3.Visible = true;

            // Groups pending items sent to emp in the facility whose date range covers now, with
            // doc_data = 0, by document type and recipient. Style 105 formats the date as
            // dd-mm-yyyy, and any spaces become hyphens.
            string sql = "select  worklist_doc_type_name as  [Leav Type] ," + "COUNT( WORKLIST_ID) as [No of Pending Leaves] ,REPLACE(CONVERT(NVARCHAR, worklist_recipient,105), ' ', '-') as [Send To] ," + "worklist_recipient_emp_code as [EmpNo], " + "worklist_doc_type_ID as TypeId,'2002' as TypeCode ,'0' as Worklist_id from " + mytable + "  where   worklist_recipient_emp_code =" + emp + " and worklist_status_id= " + WorkFlowStatus.Pending + " and Worklist_doc_type_ID In( " + WorkFlowDocumentType.DepartmentTransfer + "," + WorkFlowDocumentType.AcknowledgementLetter + "," + WorkFlowDocumentType.CaptionChangeRequest + "," + WorkFlowDocumentType.IdentityChangeRequest + "," + WorkFlowDocumentType.InitialScreeningToHR + "," + WorkFlowDocumentType.InterdepartmentTransfer + "," + WorkFlowDocumentType.JobChangeRequest + "," + WorkFlowDocumentType.LevelReviewRequired + "," + WorkFlowDocumentType.RankChangeRequest + "," + WorkFlowDocumentType.EmployeeConfirmationDetail + "," + WorkFlowDocumentType.DiscrepancyLetter + "," + WorkFlowDocumentType.ProbationExtension + ") and  Worklist_start_date<=GETDATE() and Worklist_end_date>=getdate() and  Facility_id=" + Session["HOSPITAL_LOCATION_ID"] + " and doc_data =0  group by worklist_doc_type_name,worklist_recipient,worklist_recipient_emp_code ,worklist_doc_type_ID";

            SqlDataSource2.SelectCommand = sql;
            // The select itself runs later, when the bound grid pulls data, and
            // SqlDataSource2_Selecting can cancel it.
            SqlDataSource2.DataBind();

            // Cancellation requests are filtered only by recipient, pending status and the two
            // cancellation types, with no date range or facility condition.
            sql = "select  worklist_doc_type_name as [Leave Type],'Cancellation-'+worklist_doc_type_name as [Request For] ,COUNT( WORKLIST_ID) as [No of Pending Cancellation Request] ,REPLACE(CONVERT(NVARCHAR, worklist_recipient,105), ' ', '-') as [Send To],worklist_recipient_emp_code as [EmpNo],worklist_doc_type_ID as TypeId,'2003' as TypeCode from " + mytable + " where worklist_recipient_emp_code =" + emp + " and worklist_status_id= " + WorkFlowStatus.Pending + "and worklist_doc_type_ID in(" + WorkFlowDocumentType.TrainingProgramCancellation + "," + WorkFlowDocumentType.AirTicketCancellation + ") group by worklist_doc_type_name,worklist_recipient,worklist_recipient_emp_code ,worklist_doc_type_ID";

            SqlDataSource4.SelectCommand = sql;
            SqlDataSource4.DataBind();

            string gridview3Text = "";
            // Set only on the ID_P_Request branch, where its first row supplies an SQL fragment.
            DataTable dtIDPAppl = null;
            //Move to ESS Template
            if (mytable == "ID_P_Request")
            {
                // If the mediator returns a row, its sql_Condition text is pasted right after
                // "select IDP_Id", so that text must supply the FROM and WHERE parts. Otherwise
                // the fallback query builds the IDP subquery from the same table and the currency
                // level function.
                IDPTemplateMediator objIDPTemplateOpenProfile = new IDPTemplateMediator();
                dtIDPAppl = objIDPTemplateOpenProfile.getIDPPendingApplication(Convert.ToInt32(Session["HospitalLocationID"].ToString()), Convert.ToInt32(Session["EmployeeId"]), WorkFlowDocumentType.EmployeeProfileViewMode, Convert.ToInt32(Session["UserID"].ToString()), 0);
                if (dtIDPAppl != null && dtIDPAppl.Rows.Count > 0)
                {
                    gridview3Text = "select doc_code as [No. of Docs Pending]  ,worklist_doc_type_name as [Leave Type],COUNT(WORKLIST_ID) as [No of Pending Applications] ,REPLACE(CONVERT(NVARCHAR, worklist_recipient,105), ' ', '-') as [Send To],worklist_recipient_emp_code as [EmpNo],worklist_doc_type_ID as TypeId,'2004' as TypeCode from " + mytable + " WHERE (Flag=140 or Flag=5) and (worklist_recipient_emp_code =" + emp + "and worklist_status_id= " + WorkFlowStatus.Pending + "and worklist_doc_type_ID =" + WorkFlowDocumentType.IDPValidation + " Or doc_code in(select WLRefNo from " + mytable + " where worklist_status_id ='" + WorkFlowStatus.Pending + "' and IDPID in(select IDP_Id " + dtIDPAppl.Rows[0]["sql_Condition"].ToString() + ") and doc_data = 1) ) group by doc_code,worklist_doc_type_name,worklist_recipient,worklist_recipient_emp_code ,worklist_doc_type_ID union select doc_code as [No. of Docs Pending]  ,worklist_doc_type_name as [Leave Type],COUNT(WORKLIST_ID) as [No of Pending Applications] ,REPLACE(CONVERT(NVARCHAR, worklist_recipient,105), ' ', '-') as [Send To],worklist_recipient_emp_code as [EmpNo],worklist_doc_type_ID as TypeId,'2004' as TypeCode from " + mytable + " WHERE worklist_recipient_emp_code =" + emp + "and worklist_status_id= " + WorkFlowStatus.Pending + "and worklist_doc_type_ID =" + WorkFlowDocumentType.IDPValidation + "group by doc_code,worklist_doc_type_name,worklist_recipient,worklist_recipient_emp_code ,worklist_doc_type_ID";
                }
                else
                {
                    gridview3Text = "select doc_code as [No. of Docs Pending],worklist_doc_type_name as [Leave Type],COUNT(WORKLIST_ID) as [No of Pending Applications] ,REPLACE(CONVERT(NVARCHAR, worklist_recipient,105), ' ', '-') as [Send To],worklist_recipient_emp_code as [EmpNo],worklist_doc_type_ID as TypeId,'2004' as TypeCode from " + mytable + " WHERE (Flag=140 or Flag=5) and (worklist_recipient_emp_code =" + emp + "and worklist_status_id= " + WorkFlowStatus.Pending + "and worklist_doc_type_ID =" + WorkFlowDocumentType.IDPValidation + " Or doc_code in(select WLRefNo from " + mytable + " where worklist_status_id ='" + WorkFlowStatus.Pending + "' and IDPID in(select IDP_Id from " + mytable + " WHERE (Flag=140 or Flag=5) and worklist_recipient_emp_code =" + emp + "and worklist_status_id= " + WorkFlowStatus.Pending + "and worklist_doc_type_ID =" + WorkFlowDocumentType.IDPValidation + "group by IDP_Id,SupplyChainID,mode) and mode = 2 and StageID =  dbo.uft_get_Currency_Level("+ Convert.ToInt32(Session["HOSPITAL_LOCATION_ID"]) +") and doc_data = 1) ) group by doc_code,worklist_doc_type_name,worklist_recipient,worklist_recipient_emp_code ,worklist_doc_type_ID union select doc_code as [No. of Docs Pending]  ,worklist_doc_type_name as [Leave Type],COUNT(WORKLIST_ID) as [No of Pending Applications] ,REPLACE(CONVERT(NVARCHAR, worklist_recipient,105), ' ', '-') as [Send To],worklist_recipient_emp_code as [EmpNo],worklist_doc_type_ID as TypeId,'2004' as TypeCode from " + mytable + " WHERE worklist_recipient_emp_code =" + emp + "and worklist_status_id= " + WorkFlowStatus.Pending + "and worklist_doc_type_ID =" + WorkFlowDocumentType.IDPValidation + "group by doc_code,worklist_doc_type_name,worklist_recipient,worklist_recipient_emp_code ,worklist_doc_type_ID";
                }
            }
            else if (mytable == "ID_P_HR_lable_Status")
            {
                // The inner query keeps the latest worklist id and submission time per group for
                // emp and joins them to V_WorkList on ToWL_ID. Send To takes the first five
                // characters of styles 103 and 108, so 2024-03-07 14:25 shows as "07/03 14:25".
                gridview3Text = "select worklist_doc_type_name as [Leave Type] ,COUNT ( WORKLIST_ID) as [No of Pending Label]  ,REPLACE(CONVERT(NVARCHAR (5),worklist_submitted_date,103), ' ', '-' ) +' '+ CONVERT(NVARCHAR(5), worklist_submitted_date, 108) as [Send To],worklist_recipient_emp_code as [EmpNo],worklist_doc_type_ID as TypeId,'2005' as TypeCode,ID_W_F_ID AS Worklist_id from ( select max(WORKLIST_ID) as WORKLIST_ID,'' AS Status,a.worklist_doc_type_name,worklist_doc_type_ID,worklist_recipient_emp_code,ID_W_F_ID,ToWL_ID,  max(worklist_submitted_date) as worklist_submitted_date  from ID_P_HR_lable_Status as a where Emp_Code=" + emp + " group by a.worklist_doc_type_name,worklist_doc_type_ID,worklist_recipient_emp_code,ID_W_F_ID,ToWL_ID ) a,V_WorkList where V_WorkList.ToWL_ID =a.ToWL_ID ";
            }
            else
            {
                // Any other table lists pending information requests of the ten information
                // document types, newest recipient code first.
                gridview3Text = "select worklist_doc_type_name as [Leave Type] ,COUNT ( WORKLIST_ID) as [No of Pending Label]  ,REPLACE(CONVERT(NVARCHAR, worklist_submitted_on,105), ' ', '-') as [Send To],worklist_recipient_emp_code as [EmpNo],worklist_doc_type_ID as TypeId,'2005' as TypeCode,'0' as Worklist_id from " + mytable + " WHERE worklist_recipient_emp_code =" + emp + " and worklist_status_id= " + WorkFlowStatus.Pending + "and worklist_doc_type_ID In(" + WorkFlowDocumentType.BankInformation + "," + WorkFlowDocumentType.CashReferralManagement + "," + WorkFlowDocumentType.ExternalConsultant + "," + WorkFlowDocumentType.HealthInsurance + "," + WorkFlowDocumentType.LicenseToPractice + "," + WorkFlowDocumentType.MOHInsurance + "," + WorkFlowDocumentType.Passport + "," + WorkFlowDocumentType.PatternReferralManagement + "," + WorkFlowDocumentType.PayrollInformation + "," + WorkFlowDocumentType.ResidenceRenewal + ") group by worklist_doc_type_name,worklist_recipient,worklist_recipient_emp_code ,worklist_doc_type_ID order by  worklist_recipient_emp_code desc";

            }

            SqlDataSource3.SelectCommand = gridview3Text;
            SqlDataSource3.DataBind();

        }
        catch (Exception ex)
        {
            // Any failure in the steps above is logged here; the page still renders with the state
            // reached before the failure.
            clsExceptionLog objException = new clsExceptionLog();
            objException.HandleException(ex);
        }
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Same hooks as GridView1_RowDataBound, except that both branches restore
    /// SpineTableAlternateRowstyle on mouseout.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (e.Row.RowState == DataControlRowState.Edit)
            {
            }
            else
            {
                if (e.Row.RowState == DataControlRowState.Alternate)
                {
                    e.Row.Attributes["onmouseover"] = "this.className='SpineSelectorRowstyle'";
                    e.Row.Attributes["onmouseout"] = "this.className='SpineTableAlternateRowstyle'";
                    e.Row.Attributes["onclick"] = "GetGridRowID(this);";
                    return;
                }
                else if (e.Row.RowState == DataControlRowState.Normal || e.Row.RowState == DataControlRowState.Edit || e.Row.RowState == DataControlRowState.Selected)
                {
                    e.Row.Attributes["onmouseover"] = "this.className='SpineSelectorRowstyle'";
                    e.Row.Attributes["onmouseout"] = "this.className='SpineTableAlternateRowstyle'";
                    e.Row.Attributes["onclick"] = "GetGridRowID(this);";
                    return;
                }
            }
        }
    }

    protected void GridView2_PageIndexChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Same hooks as GridView1_RowDataBound: alternating rows restore the alternate style and other
    /// rows restore tablerow.
    /// </summary>
    protected void GridView3_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (e.Row.RowState == DataControlRowState.Edit)
            {
            }
            else
            {
                if (e.Row.RowState == DataControlRowState.Alternate)
                {
                    e.Row.Attributes["onmouseover"] = "this.className='SpineSelectorRowstyle'";
                    e.Row.Attributes["onmouseout"] = "this.className='SpineTableAlternateRowstyle'";
                    e.Row.Attributes["onclick"] = "GetGridRowID(this);";
                    return;
                }
                else if (e.Row.RowState == DataControlRowState.Normal || e.Row.RowState == DataControlRowState.Edit || e.Row.RowState == DataControlRowState.Selected)
                {
                    e.Row.Attributes["onmouseover"] = "this.className='SpineSelectorRowstyle'";
                    e.Row.Attributes["onmouseout"] = "this.className='tablerow'";
                    e.Row.Attributes["onclick"] = "GetGridRowID(this);";
                    return;
                }
            }
        }
    }

    protected void GridView3_PageIndexChanged(object sender, EventArgs e)
    {
    }

    #region --- Menu Events ---

    /// <summary>
    /// Replaces the text of menu items 1 to 3 with anchor markup carrying a doc-type filter and
    /// MenuCode. Item 4 is written only when the facility has procurement department mappings. The
    /// menu must already hold enough items for these indexes, or the indexer throws. Item 0 is left
    /// alone.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        clsIDP_API_Parameters objAPiP = new clsIDP_API_Parameters();
        // This lookup decides only whether the Back Log link is written.
        DataTable dtIDPOPDeptMap = objAPiP.getIDPOpProcurementDepartmentMapping(Convert.ToInt32(Session["HOSPITAL_LOCATION_ID"]));
        if (dtIDPOPDeptMap != null && dtIDPOPDeptMap.Rows.Count > 0)
        {
            Menu1.Items[1].Text = "<a href='AssignApprover.aspx?filter=Worklist_doc_type_ID In(" + WorkFlowDocumentType.BankInformation + "," + WorkFlowDocumentType.CashReferralManagement + "," + WorkFlowDocumentType.ExternalConsultant + "," + WorkFlowDocumentType.LicenseToPractice + "," + WorkFlowDocumentType.MOHInsurance + "," + WorkFlowDocumentType.Passport + "," + WorkFlowDocumentType.ResidenceRenewal + "," + WorkFlowDocumentType.PatternReferralManagement + "," + WorkFlowDocumentType.HealthInsurance + "," + WorkFlowDocumentType.PayrollInformation + ")&MenuCode=6505'><span id='MenuLabel6505' class='SpineMenuLabel'> Submit Information Request </span></a>";
            Menu1.Items[2].Text = "<a href='HRRequestStatus.aspx?filter=Worklist_doc_type_ID In(" + WorkFlowDocumentType.TrainingProgramCancellation + "," + WorkFlowDocumentType.AirTicketCancellation + ")&MenuCode=6506'><span id='MenuLabel6506' class='SpineMenuLabel'> Cancellation Request </span></a>";
            Menu1.Items[3].Text = "<a href='IDPTemplateMediator.aspx?filter=Worklist_doc_type_ID In(" + WorkFlowDocumentType.IDPValidation + ")&MenuCode=6530'><span id='MenuLabel6530' class='SpineMenuLabel'> IDP Validations </span></a>";
            Menu1.Items[4].Text = "<a href='IDPOpProcurementDepartmentMapping.aspx?filter=Worklist_doc_type_ID In(" + WorkFlowDocumentType.IDPValidation + ")&MenuCode=6530'><span id='MenuLabel6530' class='SpineMenuLabel'> Back Log </span></a>";
        }
        else
        {
            Menu1.Items[1].Text = "<a href='AssignApprover.aspx?filter=Worklist_doc_type_ID In(" + WorkFlowDocumentType.BankInformation + "," + WorkFlowDocumentType.CashReferralManagement + "," + WorkFlowDocumentType.ExternalConsultant + "," + WorkFlowDocumentType.LicenseToPractice + "," + WorkFlowDocumentType.MOHInsurance + "," + WorkFlowDocumentType.Passport + "," + WorkFlowDocumentType.ResidenceRenewal + "," + WorkFlowDocumentType.PatternReferralManagement + "," + WorkFlowDocumentType.HealthInsurance + "," + WorkFlowDocumentType.PayrollInformation + ")&MenuCode=6505'><span id='MenuLabel6505' class='SpineMenuLabel'> Submit Information Request </span></a>";
            Menu1.Items[2].Text = "<a href='HRRequestStatus.aspx?filter=Worklist_doc_type_ID In(" + WorkFlowDocumentType.TrainingProgramCancellation + "," + WorkFlowDocumentType.AirTicketCancellation + ")&MenuCode=6506'><span id='MenuLabel6506' class='SpineMenuLabel'> Cancellation Request </span></a>";
            Menu1.Items[3].Text = "<a href='IDPTemplateMediator.aspx?filter=Worklist_doc_type_ID In(" + WorkFlowDocumentType.IDPValidation + ")&MenuCode=6530'><span id='MenuLabel6530' class='SpineMenuLabel'> IDP Validations </span></a>";
        }
    }

    #endregion

    #region --- Button Events --+
    /// <summary>
    /// Reruns the employee query with the current hdnFilter.
    /// </summary>
    protected void cmdDisplay_Click(object sender, EventArgs e)
    {
        FillGridView1();
    }

    #endregion

    #region --- Text Changed ---+
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
    }

    #endregion

    #region --- Textbox textchange ---+
    /// <summary>
    /// Searches the chosen source for names containing the search text. ConvertEmptyStringToNull is
    /// off so an empty box gives like '%%', which matches every name, whereas a null would match
    /// none. QuoteIdentifier turns the value worklist_recipient_emp_code into
    /// [worklist_recipient_emp_code].
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cboFields.SelectedIndex > 0)
        {
            SqlDataSource1.SelectParameters.Clear();
            Parameter searchParameter = new Parameter("search", TypeCode.String, txtSearch.Text);
            searchParameter.ConvertEmptyStringToNull = false;
            SqlDataSource1.SelectParameters.Add(searchParameter);

            string sourceName = new SqlCommandBuilder().QuoteIdentifier(cboFields.SelectedValue.ToString());

            SqlDataSource1.SelectCommand = "SELECT Emp_Code,Emp_Name,Emp_Dept_Id,Emp_Type_Id from " + sourceName + " where facility_id=" + Session["HOSPITAL_LOCATION_ID"] + " and Emp_Name like '%' + @search + '%'";
            SqlDataSource1.DataBind();
            // Select returns a DataView only in DataSet mode, which FillGridView1 also sets. The
            // first match's code, department and type are joined with commas, for example
            // "1001,3,1".
            DataView dv = (DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty);
            if (dv.Count > 0)
            {
                HiddenField1.Value = dv.Table.Rows[0]["Emp_Code"].ToString() + "," + dv.Table.Rows[0]["Emp_Dept_Id"].ToString() + "," + dv.Table.Rows[0]["Emp_Type_Id"].ToString();
                HiddenField1_ValueChanged(sender, e);
            }

            // After the first match is captured, the command is narrowed to code and name for
            // binding.
            SqlDataSource1.SelectCommand = "SELECT Emp_Code,Emp_Name from " + sourceName + " where facility_id=" + Session["HOSPITAL_LOCATION_ID"] + " and Emp_Name like '%' + @search + '%'";
            SqlDataSource1.DataBind();
        }
    }

    #endregion

    #region --- Value Change ---+
    protected void HiddenField1_ValueChanged(object sender, EventArgs e)
    {
    }

    protected void hdnEmp_ValueChanged(object sender, EventArgs e)
    {

    }

    #endregion

    #region --- Image Button Click ---+
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGridView1();
    }
    #endregion

    #region --- Select Filter ---+
    /// <summary>
    /// If no row has been chosen (HiddenField1 is empty), the grids are hidden and the select is
    /// cancelled. Otherwise flag decides: 0 hides the grids but lets the select run, and any other
    /// value shows them. cmdDisplay is hidden in every branch.
    /// </summary>
    protected void SqlDataSource2_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
    {
        if (HiddenField1.Value == "")
        {
            GridView1.Visible = false;
            GridView2.Visible = false;
            GridView3.Visible = false;
            cmdDisplay.Visible = false;
            e.Cancel = true;
            return;
        }
        else
        {
            if (flag == 0)
            {
                GridView1.Visible = false;
                GridView2.Visible = false;
                GridView3.Visible = false;
                cmdDisplay.Visible = false;
                return;
            }
            else
            {
                GridView1.Visible = true;
                GridView2.Visible = true;
                GridView3.Visible = true;
                cmdDisplay.Visible = false;
            }
        }
    }

    /// <summary>
    /// Same rules as SqlDataSource2_Selecting, applied to the third grid's source.
    /// </summary>
    protected void SqlDataSource3_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
    {
        if (HiddenField1.Value == "")
        {
            GridView1.Visible = false;
            GridView2.Visible = false;
            GridView3.Visible = false;
            cmdDisplay.Visible = false;
            e.Cancel = true;
            return;
        }
        else
        {
            if (flag == 0)
            {
                
                GridView1.Visible = false;
                GridView2.Visible = false;
                GridView3.Visible = false;
                cmdDisplay.Visible = false;
                return;
            }
            else
            {
                GridView1.Visible = true;
                GridView2.Visible = true;
                GridView3.Visible = true;
                cmdDisplay.Visible = false;
            }
        }
    }
    #endregion
    /// <summary>
    /// Loads SqlDataSource1 with the employees linked to the current manager's workflow level. When
    /// filter is "email", it first runs the acknowledge batch. cmdDisplay, ImageButton1 and the
    /// first page load call it.
    /// </summary>
    private void FillGridView1()
    {
        int intWFlevelId;
        int intWFlevelTypeId;

        clsWF objWF = new clsWF();
        objWF.APIFlag = false;
        // The instance is configured from session connection, user and facility values before the
        // level lookup.
        objWF.DbConnection = Session["DBConnection"].ToString();
        objWF.UserID = Convert.ToInt64(Session["UserID"].ToString());
        objWF.FacilityId = Convert.ToInt32(Session["HospitalLocationID"].ToString());

        objWF.get_Manager_WF_Level(Convert.ToInt32(Session["EmployeeId"]), Convert.ToInt32(Session["HospitalLocationId"]), out intWFlevelId, out intWFlevelTypeId);

        // With no level id (zero or negative), the level type falls back to department, so the
        // function below still gets a usable type.
        if (common.myInt(intWFlevelId) <= 0)
            intWFlevelTypeId = WorkFlowLevelType.Dept;

        // Resets to the first page so a new result does not open on a page past its end.
        GridView1.PageIndex = 0;

        // Employees in the facility whose date range covers now are cross-applied with their
        // assigned workflow managers at this level. Emp_Type_Id 1 shows as Doctor and any other
        // value as Non-Doctor. hdnFilter is appended as the last part of the WHERE clause.
        SqlDataSource1.SelectCommand = "select Emp_Code,EMP_Name,DEPT_NAME as Department,case when Emp_Type_Id=1 then 'Doctor' else 'Non-Doctor' end as Emp_Type,Emp_Type_Id,Emp_Dept_Id as [Deptid],'' as Emp_Dept,WLSTATUS,WORKLIST_ID from V_EMPLOYEE_INFO " +
                                    "CROSS APPLY uft_get_assigned_wflevels_managers('3002',EMP_CODE, FACILITY_ID,"+ intWFlevelId + ", "+ intWFlevelTypeId + ") where Facility_id=" + Session["HOSPITAL_LOCATION_ID"] + " and Worklist_start_date<=GETDATE() and Worklist_end_date>=getdate() " + hdnFilter.Value;
        // The batch sets the ID_P_NLIC row for @docid to information acknowledged and marks
        // nlic_status = 1 in the table named by Session["TableName"] for the session's nlicid. It
        // also inserts a WORKLIST_Actions row and then repeats the first update. The new ACTION_ID
        // is max + 1, or 1 when the table is empty, so with a current max of 41 the new row gets
        // 42.
        if (filter == "email")
        {
            SqlConnection cn = new SqlConnection(HttpContext.Current.Session["DBConnection"].ToString());
            cn.Open();
            string strsqlcommand = "Update ID_P_NLIC SET worklist_status_id=" + WorkFlowStatus.InformationAcknowledged + ",WLSTATUS=" + WorkFlowStatus.InformationAcknowledged + " where Worklist_id= @docid and Facility_id=" + Session["HOSPITAL_LOCATION_ID"] + "; update " + HttpContext.Current.Session["TableName"] + " set nlic_status=1 where (nlic_id=" + HttpContext.Current.Session["nlicid"] + " ) and Facility_id=" + Session["HOSPITAL_LOCATION_ID"] + "; " +
                    "Insert into WORKLIST_Actions ([ACTION_ID] ,[WLID] ,[DOCTYPE_ID] ,[ACTION_CODE] ,[WLSTATUS_ID] ,[ACTION_NEW] ,[ACTION_REMARKS] ,[DOCSTATUS_ID])values ((select isNull(max([ACTION_ID])+1,1) from WORKLIST_Actions),@docid" +
                    ",16," + WorkFlowActions.NLICAcknowledge + "," + WorkFlowStatus.InformationAcknowledged + ",@emp," + WorkFlowActionText.NLICModifyRequest + "," + WorkFlowDocumentStatus.Pending + "); " +
                    "Update ID_P_NLIC SET worklist_status_id=" + WorkFlowStatus.InformationAcknowledged + ",WLSTATUS=" + WorkFlowStatus.InformationAcknowledged + " where Worklist_id= @docid and Facility_id=" + Session["HOSPITAL_LOCATION_ID"] + "";

            // A null docid is sent as DBNull.
            SqlHelper.ExecuteNonQuery(cn, CommandType.Text, strsqlcommand, new SqlParameter("@docid", (object)docid ?? DBNull.Value));
            cn.Close();
        }
        // DataSet mode makes Select return a DataView, which cboFields_SelectedIndexChanged casts
        // its result to.
        SqlDataSource1.DataSourceMode = SqlDataSourceMode.DataSet;
        SqlDataSource1.DataBind();
    }
}
