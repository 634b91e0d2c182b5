/*
 * Runs the visa-details change request page. The list view fills GridView1 through SqlDataSource1
 * in FillGird with request headers filtered by status. The detail view fills GridView2 through
 * SqlDataSource2 with the visa rows of one request, for the employee or for family members.
 * Requesters add, edit and remove rows. Approvers (hdnCallfrm "appr") accept or reject requests,
 * either in bulk from the list or one at a time from the detail view. Hidden fields carry state
 * between postbacks: request id, serial number, member id, employee code, and the request's record
 * status (NW, SV, ...). Attachments are copied between an employee folder and a request folder.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;

using SpineCommon;
using BridaFen;

public class VisaMaster : System.Web.UI.Page
{
    /// <summary>
    /// Menu id used for every pending-request check, list lookup and save on this page. It is
    /// copied into hdnMenuId and passed as a string to getTempUpdateReq.
    /// </summary>
    const int MenuId = 779;

    /// <summary>
    /// Cell indexes into GridView1 rows. They must match the column order of the rows
    /// SqlDataSource1 returns, after the checkbox (0) and edit (1) columns. Row formatting,
    /// selection and bulk accept/reject all read cells by these numbers, so a changed query column
    /// order breaks all three.
    /// </summary>
    const int cChk = 0;
    const int cEdit = 1;
    const int cgdvRequestId = 2;
    const int cEmp_Code = 3;
    const int cEmp_t_Code = 4;
    const int cEmp_Name = 5;
    const int cMenuId = 6;
    const int cMenu_title = 7;
    const int cReqDate = 8;
    const int cReqTime = 9;
    const int cApproveDt = 10;
    const int cAppStatus = 11;
    const int cgdv1Remark = 12;
    const int cApproverRemark = 13;
    const int cgdv1RecordStatus = 14;

    /// <summary>
    /// Cell indexes into GridView2 rows. Cells 0 and 1 are the checkbox and select columns that
    /// GridView2_RowDataBound hides for approvers. cRecordStatus is also read by
    /// btnCancelView_Click after its text has been translated.
    /// </summary>
    const int cForMem = 2;
    const int cRequestId = 3;
    const int cEmpCode = 4;
    const int cVisaName = 5;
    const int cCitizenship = 6;
    const int cIssueDate = 7;
    const int cExpDate = 8;
    const int cRemark = 9;
    const int cUploadId = 10;
    const int cWorkPermit = 11;
    const int cVisaNo = 12;
    const int cRecordStatus = 13;
    const int cSrNo = 14;
    const int cMem_Id = 15;
    const int cgdv2VisaDoc = 16;

    protected ScriptManager ScriptManager1;
    protected Label Label1;
    protected Label lblVisaCOCNote;
    protected Label lblVisaCOCNote1;
    protected HtmlTableRow trNote;
    protected Menu Menu1;
    protected Label Label2;
    protected DropDownList cboStatus;
    protected Label lblErrMsg;
    protected Label lblMsg;
    protected GridView GridView1;
    protected Panel pnlGrid;
    protected Label lblErrMsgF;
    protected Label lblMsgF;
    protected Label lblMainGV1;
    protected TextBox txtRemark;
    protected Button btnAccept;
    protected Button btnReject;
    protected SqlDataSource SqlDataSource1;
    protected View ListView;
    protected Label lblMsg1;
    protected Label lblSaveErrMsg;
    protected DropDownList ddlFor;
    protected DropDownList ddlFamList;
    protected HtmlTableRow trFamList;
    protected TextBox txtVisaName;
    protected TextBox txtVisaNo;
    protected Label lblCitizenShip;
    protected TextBox txtCitizen;
    protected Label lblIssDate;
    protected TextBox txtIssueDate;
    protected AjaxControlToolkit.CalendarExtender CalendarExtender2;
    protected Label lblExpDate;
    protected TextBox txtExpDate;
    protected AjaxControlToolkit.CalendarExtender CalendarExtender1;
    protected Label lblWork;
    protected TextBox txtWorkPermit;
    protected Label lblDoc;
    protected FileUpload FileUploaddoc;
    protected Button btnAttach;
    protected HyperLink lnkViewDoc;
    protected ImageButton btnDeleteAttach;
    protected TextBox txtVisaRemark;
    protected RadioButtonList rdbVisa;
    protected Button btnSave;
    protected Button btnCancel;
    protected HtmlTableRow pnlSave;
    protected Panel pnlDetails;
    protected HtmlGenericControl fsFamilyDetails;
    protected Label lblViewErrMsg;
    protected Label lblViewMsg;
    protected Menu Menu3;
    protected GridView GridView2;
    protected Panel Panel1;
    protected SqlDataSource SqlDataSource2;
    protected Label lblfamily;
    protected TextBox txtAprvRemark;
    protected Button btnAccept1;
    protected Button btnReject1;
    protected Button btnCancelView;
    protected Panel pnlView;
    protected HiddenField hdnMenuId;
    protected HiddenField hdnSrNo;
    protected HiddenField hdnFamSrNo;
    protected HiddenField hdnModuleName;
    protected HiddenField hdnCallfrm;
    protected HiddenField hdnRequestId;
    protected HiddenField hdnReqDate;
    protected HiddenField hdnMemId;
    protected HiddenField hdnEmpcode;
    protected HiddenField hdnTempUpdate_RecordStatus;
    protected HiddenField hdnDoc;
    protected HiddenField hdnDoc_old;
    protected HiddenField hdnIsGCCKeyActivated;
    protected View EditView;
    protected MultiView MultiView1;
    protected HiddenField hdnGridViewSortCol;

    /// <summary>
    /// Helper for request reads and writes. Each handler creates a new one from
    /// Session["Provider"], because page fields are rebuilt on every request and nothing set on it
    /// survives a postback.
    /// </summary>
    private EmpInfoEdit objEditReq;

    /// <summary>
    /// Filled by reference by SaveEmpUpdateReq; btnSave_Click copies it into hdnRequestId so the
    /// detail grid can rebind to the request that was just saved.
    /// </summary>
    private string mRequestId="";
    /// <summary>
    /// Folder for the employee's stored visa documents. DeleteFile removes old files here, and
    /// CopyExistingFile moves files between this folder and the request folder.
    /// </summary>
    private String SelfServiceVisa_DocPath = "EmpAttachment/VisaDoc";
    /// <summary>
    /// Folder for documents attached to requests. New uploads are saved here, and the view links
    /// built by ShowDocLink and ShowDocLink_Grid always point here.
    /// </summary>
    private String SelfServiceVisaReq_DocPath = "EmpAttachment/VisaDocReq";
    #region Page Properties

    /// <summary>
    /// Typed view of Context.Profile; the cast assumes the default profile type is configured.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    /// <summary>
    /// Typed view of the running application object. The cast fails if the application class is a
    /// different type.
    /// </summary>
    protected new AlreRex.MvcApplication ApplicationInstance
    {
        get { return (AlreRex.MvcApplication)Context.ApplicationInstance; }
    }
#endregion


    /// <summary>
    /// Clears every message label on each request, postbacks included, so a message from the
    /// previous round trip is not shown again. The rest of the setup runs only on the first GET.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

        lblErrMsg.Text = "";
        lblErrMsgF.Text = string.Empty;
        lblMsg.Text = "";
        lblMsgF.Text = string.Empty;
        lblMsg1.Text = "";
        lblViewMsg.Text = "";
        lblViewErrMsg.Text = "";
        lblSaveErrMsg.Text = "";


        if (!IsPostBack)
        {
            // The page-access check is skipped in coc mode 1 or 2. When the check returns 0, the
            // method returns before the status list, grid and views are set up.
            if (Convert.ToString(Request.QueryString["coc"] ?? "") != "1" && Convert.ToString(Request.QueryString["coc"] ?? "") != "2")
            {
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }
            }

            lblVisaCOCNote.Visible = false;

            lblVisaCOCNote1.Text = string.Empty;
            trNote.Visible = false;
            ddlFor.Enabled = true;
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");


            // The decoded "req" value goes into hdnCallfrm. The value "appr" switches almost every
            // handler below into approver behaviour.
            if (Convert.ToString(Request.QueryString["req"] ?? "") != "")
                hdnCallfrm.Value = General.DecodeData(Request.QueryString["req"] ?? "");

            if (Request.QueryString["ecode"] != null)
                hdnEmpcode.Value = General.DecodeData(Request.QueryString["ecode"]);

            // In coc=1 mode, NewEmployee is set before GetCurrentEmp. The page follows the same
            // order every time it calls GetCurrentEmp in that mode.
            if (Convert.ToString(Request.QueryString["coc"] ?? "") == "1")
            {
                General.NewEmployee = true;
                hdnEmpcode.Value = Convert.ToString(General.GetCurrentEmp());
            }

            // A ModMand value of "Y" shows the mandatory note. With no ModMand and no coc mode,
            // the logged-in employee replaces any decoded ecode. For example, ?ecode=X alone still
            // ends with the current employee in hdnEmpcode, while ?ecode=X&ModMand=... keeps X.
            if (Convert.ToString(Request.QueryString["ModMand"] ?? "") != "")
            {
                if (Convert.ToString(General.DecodeData(Request.QueryString["ModMand"] ?? "")) == "Y")
                {
                    trNote.Visible = true;
                    lblVisaCOCNote.Visible = true;
                }
            }
            else if (Convert.ToString(Request.QueryString["coc"] ?? "") != "1" && Convert.ToString(Request.QueryString["coc"] ?? "") != "2")
            {
                hdnEmpcode.Value = Convert.ToString(General.GetCurrentEmp());
            }

            // Both coc modes lock the For dropdown, so only the employee's own visa can be
            // entered. ClearText re-applies this lock each time the form is reset.
            if (Convert.ToString(Request.QueryString["coc"] ?? "") == "1" || Convert.ToString(Request.QueryString["coc"] ?? "") == "2")
            {
                trNote.Visible = true;
                lblVisaCOCNote1.Text = "Visa details for Family members can not be added through Onboard Process.";
                ddlFor.Enabled = false;
            }

            // A UAE-version key relabels citizenship and work permit. hdnIsGCCKeyActivated carries
            // that flag to GridView2_RowDataBound on later postbacks, where the grid headers get
            // the same relabelling.
            hdnIsGCCKeyActivated.Value = string.Empty;
            SpineEssData.SpineEssData objDs = new SpineEssData.SpineEssData();
            objDs.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
            if (objDs.UAE_version == true)
            {
                hdnIsGCCKeyActivated.Value = "Y";
                lblCitizenShip.Text = "Nationality";
                lblWork.Text = "Emirates ID";
            }

            GridView1.PageSize = General.GridPageSize;
            GridView2.PageSize = General.GridPageSize;

            // Item text and value are the same, so SelectedValue reads "Pending" and not a code.
            // The default must be chosen before FillGird, which maps this text to the status code
            // it queries.
            cboStatus.Items.Clear();
            cboStatus.Items.Add("Pending");
            cboStatus.Items.Add("Accepted");
            cboStatus.Items.Add("Rejected");
            cboStatus.Items.Add("All");
            cboStatus.Text = "Pending";
            FillGird();
            hdnMenuId.Value = Convert.ToString(MenuId);
            hdnModuleName.Value = "Visa Master";

            // Starts on the list view with the edit panel hidden. DisableAdd removes the
            // Add/Delete menu for approvers.
            MultiView1.ActiveViewIndex = 0;
            pnlDetails.Visible = false;
            DisableAdd();
        }
    }

    /// <summary>
    /// Theme and master page can only be changed in PreInit. coc=1 and coc=2 each pick their own
    /// master page; any other value keeps the default.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();

        if (Request.QueryString["coc"] != null)
        {
            if (Convert.ToString(Request.QueryString["coc"] ?? "") == "1")
            {
                this.Page.MasterPageFile = "~/startcoc.master";
            }
            else if (Convert.ToString(Request.QueryString["coc"] ?? "") == "2")
            {
                this.Page.MasterPageFile = "~/startcocApr.master";
            }
        }
    }


    /// <summary>
    /// Menu1 items are matched on their display Text. Add New starts a new request. Delete calls
    /// deleteTempUpdateReq for each checked row whose checkbox is enabled, then refreshes the list
    /// if any row was deleted.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        bool mblnDelete = false;
        if (e.Item.Text.Trim() == "Add New")
        {
            AddDetails();
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            SqlDataSource objSql = new SqlDataSource();
            DataTable objTab = new DataTable(); CheckBox chkBox;
            string strDel = string.Empty;
            bool blnChk = false;
            objEditReq = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chkBox = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chkBox.Enabled == true && chkBox.Checked == true)
                {
                    mblnDelete = true;
                    blnChk = true;
                    objEditReq.deleteTempUpdateReq(Convert.ToInt32(GridView1.Rows[i].Cells[cgdvRequestId].Text), hdnModuleName.Value);
                }
            }

            if (blnChk == false)
            {
                Message.ShowInfo(this, "Please select a record.", "Info");
            }

            else
            {
                if (mblnDelete)
                    FillGird();
            }
        }
    }

    /// <summary>
    /// Starts a new request. It refuses while one with status "P" already exists for this employee
    /// and menu. CopyVisaMasterInReq returns the new request id, and 0 means nothing was created.
    /// On success the request gets record status NW, and GridView2 is bound to the copied rows. If
    /// the copy has no rows, GridView2_DataBound opens the entry form directly.
    /// </summary>
    private void AddDetails()
    {
        if (Convert.ToString(Request.QueryString["coc"] ?? "") == "1")
        {
            General.NewEmployee = true;
        }
        this.hdnRequestId.Value = "0";
        this.hdnSrNo.Value = "0";
        this.hdnMenuId.Value = Convert.ToString(MenuId);

        objEditReq = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
        // hdnEmpcode must hold a number here: Convert.ToInt32 throws on blank text, so Page_Load
        // has to fill it first.
        if (objEditReq.checkPendingRequest(Convert.ToInt32(hdnEmpcode.Value), Convert.ToInt32(hdnMenuId.Value), "P", "VisaMasterReq"))
        {
            Message.ShowError(this, "Can not add new request. Old request is already pending for approval.", "Error");
            return;
        }

        objEditReq.menuId = Convert.ToInt32(hdnMenuId.Value ?? "");
        hdnRequestId.Value = objEditReq.CopyVisaMasterInReq(Convert.ToInt32(hdnEmpcode.Value)).ToString();

        if (hdnRequestId.Value == "0")
        {
            Message.ShowInfo(this, "* Can not add new request.", "Info");
            return;
        }

        else
        {
            // NW marks a request whose rows are still an untouched copy. The first save or removal
            // moves it to SV through UpdateRequestStatus.
            hdnTempUpdate_RecordStatus.Value = "NW";
            objEditReq.getVisaMasterReq(ref SqlDataSource2, hdnRequestId.Value, false);
            GridView2.DataBind();
            MultiView1.ActiveViewIndex = 1;
        }
    }


    /// <summary>
    /// Shows the bulk approval controls only to approvers with rows on screen. For example, an
    /// approver on "Pending" or "All" gets enabled Accept/Reject and the remark box. On "Accepted"
    /// or "Rejected" the buttons are hidden. A requester never sees them, and an empty grid hides
    /// everything and shows the no-details message.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Text = "No details available";
            btnAccept.Visible = false;
            btnReject.Visible = false;
            lblMainGV1.Visible = false;
            txtRemark.Visible = false;
        }
        else
        {
            lblMsg.Text = "";
            if (hdnCallfrm.Value == "appr")
            {
                btnAccept.Visible = true;
                btnReject.Visible = true;

                if (cboStatus.SelectedValue == "Pending")
                {
                    lblMainGV1.Visible = true;
                    txtRemark.Visible = true;
                    btnAccept.Enabled = true;
                    btnReject.Enabled = true;
                }
                else if (cboStatus.SelectedValue == "All")
                {
                    lblMainGV1.Visible = true;
                    txtRemark.Visible = true;
                    btnAccept.Enabled = true;
                    btnReject.Enabled = true;
                }
                else
                {
                    btnAccept.Enabled = false;
                    btnReject.Enabled = false;
                    btnAccept.Visible = false;
                    btnReject.Visible = false;
                }
            }
            else
            {
                btnAccept.Visible = false;
                btnReject.Visible = false;
                lblMainGV1.Visible = false;
                txtRemark.Visible = false;
            }
        }
    }

    /// <summary>
    /// Copies the selected row's key cells into hidden fields that btnAccept1_Click and
    /// btnReject1_Click read later. hdnReqDate receives the display text GridView1_RowDataBound
    /// produced, and those handlers parse it back with Convert.ToDateTime.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnRequestId.Value = GridView1.SelectedRow.Cells[cgdvRequestId].Text;
        hdnEmpcode.Value = GridView1.SelectedRow.Cells[cEmp_Code].Text;
        hdnReqDate.Value = GridView1.SelectedRow.Cells[cReqDate].Text;
        hdnMenuId.Value = GridView1.SelectedRow.Cells[cMenuId].Text;
        objEditReq = new EmpInfoEdit(Convert.ToString(Session["Provider"]));

        fsFamilyDetails.Visible = false;
        pnlDetails.Visible = false;
        pnlSave.Visible = false;
        pnlView.Visible = true;

        Menu3.Visible = true;
        btnAccept1.Visible = true;
        btnReject1.Visible = true;

        // The status cell already holds the translated words here, not A/R. A closed request
        // disables and hides Menu3 and the approval buttons. GridView2_RowDataBound checks
        // Menu3.Enabled to hide the checkbox and select columns.
        if (GridView1.SelectedRow.Cells[cAppStatus].Text == "Accepted" || GridView1.SelectedRow.Cells[cAppStatus].Text == "Rejected")
        {
            Menu3.Enabled = false;
            btnAccept1.Enabled = false;
            btnReject1.Enabled = false;
            lblfamily.Visible = false;
            txtAprvRemark.Visible = false;

            btnAccept1.Enabled = false;
            btnReject1.Enabled = false;
            Menu3.Visible = false;
            btnAccept1.Visible = false;
            btnReject1.Visible = false;
        }
        else
        {
            Menu3.Enabled = true;
            btnAccept1.Enabled = true;
            btnReject1.Enabled = true;
            lblfamily.Visible = true;
            txtAprvRemark.Visible = true;
        }

        if (hdnCallfrm.Value == "appr") Menu3.Visible = false;
        // An empty cell renders as "&nbsp;", so the text is decoded and trimmed before it is
        // stored. An empty record status makes GridView2 hide its Record Status column and makes
        // approval copy row fields one by one.
        hdnTempUpdate_RecordStatus.Value = GlobalFunctions.HtmlDecode(GridView1.SelectedRow.Cells[cgdv1RecordStatus].Text).Trim();
        // false is passed here, unlike the bulk accept path, which passes true when it loads the
        // same request's rows.
        objEditReq.getVisaMasterReq(ref SqlDataSource2, hdnRequestId.Value,false);
        GridView2.DataBind();
        MultiView1.ActiveViewIndex = 1;
    }

    /// <summary>
    /// Header cells are matched on the lowercased column name. Technical columns are hidden and the
    /// rest get captions and widths. Several names map to the same caption (approvedt, approvedate
    /// and aprdate all become "Accepted Date"), so the same handler formats any of those column
    /// names.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Width = new Unit(5.0, System.Web.UI.WebControls.UnitType.Pixel);
            e.Row.Cells[1].Width = new Unit(5.0, System.Web.UI.WebControls.UnitType.Pixel);
            e.Row.Cells[2].Width = new Unit(5.0, System.Web.UI.WebControls.UnitType.Pixel);
            e.Row.Cells[3].Width = new Unit(5.0, System.Web.UI.WebControls.UnitType.Pixel);
            // Approvers lose header cells 2 and 3; data rows hide the matching request id and
            // employee code cells below.
            if (hdnCallfrm.Value == "appr")
            {
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[3].Visible = false;
            }
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "requestid":
                        e.Row.Cells[i].Visible = false;
                        break;

                    case "reqid":
                        e.Row.Cells[i].Visible = false;
                        break;

                    case "emp_code":
                        e.Row.Cells[i].Visible = false;
                        break;

                    case "emp_name":
                        e.Row.Cells[i].Text = "Employee Name";
                        e.Row.Cells[i].Width = new Unit(175.0, System.Web.UI.WebControls.UnitType.Pixel);
                        break;

                    case "emp_t_code":
                        e.Row.Cells[i].Text = "Employee Code";
                        e.Row.Cells[i].Width = new Unit(100.0, System.Web.UI.WebControls.UnitType.Pixel);
                        break;

                    case "menuid":
                        e.Row.Cells[i].Visible = false;
                        break;

                    case "reqdate":
                        e.Row.Cells[i].Text = "Request Date" + (hdnCallfrm.Value == "appr" ? "<span data-newfeature='407_334_175'></span>" : "");
                        e.Row.Cells[i].Width = new Unit(80.0, System.Web.UI.WebControls.UnitType.Pixel);
                        break;

                    case "reqtime":
                        e.Row.Cells[i].Visible = false;
                        break;

                    case "approvedt":
                        e.Row.Cells[i].Text = "Accepted Date";
                        e.Row.Cells[i].Width = new Unit(80.0, System.Web.UI.WebControls.UnitType.Pixel);
                        break;

                    case "approvedate":
                        e.Row.Cells[i].Text = "Accepted Date";
                        e.Row.Cells[i].Width = new Unit(80.0, System.Web.UI.WebControls.UnitType.Pixel);
                        break;

                    case "appstatus":
                        e.Row.Cells[i].Text = "Status";
                        e.Row.Cells[i].Width = new Unit(90.0, System.Web.UI.WebControls.UnitType.Pixel);
                        break;

                    case "approveflag":
                        e.Row.Cells[i].Text = "Status";
                        e.Row.Cells[i].Width = new Unit(60.0, System.Web.UI.WebControls.UnitType.Pixel);
                        break;

                    case "remark":
                        e.Row.Cells[i].Visible = false;
                        break;

                    case "approverremark":
                        e.Row.Cells[i].Visible = true;
                        e.Row.Cells[i].Text = General.HODCaption + " Remark";
                        e.Row.Cells[i].Width = new Unit(100.0, System.Web.UI.WebControls.UnitType.Pixel);
                        break;

                    case "menu_title":
                        e.Row.Cells[i].Text = "Module";
                        e.Row.Cells[i].Visible = true;
                        break;

                    case "fromfy":
                        e.Row.Cells[i].Visible = false;
                        break;

                    case "aprdate":
                        e.Row.Cells[i].Text = "Accepted Date";
                        e.Row.Cells[i].Width = new Unit(80.0, System.Web.UI.WebControls.UnitType.Pixel);
                        break;
                    case "recordstatus":
                        e.Row.Cells[i].Visible = false;
                        break;
                    
                         case "visadoc":
                        e.Row.Cells[i].Visible = false;
                        break;
                    
                    
                }
            }
        }
        // Data rows hide cells by index, while the header hides them by name. Both must point at
        // the same columns or header and body fall out of line.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cgdvRequestId].Visible = false;
            e.Row.Cells[cEmp_Code].Visible = false;
            e.Row.Cells[cMenuId].Visible = false;
            e.Row.Cells[cgdv1Remark].Visible = false;
            e.Row.Cells[cReqTime].Visible = false;

            if (hdnCallfrm.Value == "appr")
            {
                e.Row.Cells[cgdvRequestId].Visible = false;
                e.Row.Cells[cEmp_Code].Visible = false;
            }
            // The raw request timestamp is split: the time goes into the hidden time cell and the
            // date is reformatted. The time is appended only when FormatTime does not return
            // "12:00 AM", so a request stored at midnight shows only its date.
            if (e.Row.Cells[cReqDate].Text != "&nbsp;")
            {
                e.Row.Cells[cReqTime].Text = GlobalFunctions.FormatTime(e.Row.Cells[cReqDate].Text, 106);
                e.Row.Cells[cReqDate].Text = GlobalFunctions.FormatDate(e.Row.Cells[cReqDate].Text, 6);
                if (e.Row.Cells[cReqTime].Text != "12:00 AM")
                    e.Row.Cells[cReqDate].Text = e.Row.Cells[cReqDate].Text + " " + e.Row.Cells[cReqTime].Text;
            }
            // Uses the same rule for the approval date, again omitting a midnight time.
            if (e.Row.Cells[cApproveDt].Text != "&nbsp;")
            {
                if (GlobalFunctions.FormatTime(e.Row.Cells[cApproveDt].Text, 106) != "12:00 AM")
                    e.Row.Cells[cApproveDt].Text = GlobalFunctions.FormatDate(e.Row.Cells[cApproveDt].Text, 6) + " " + GlobalFunctions.FormatTime(e.Row.Cells[cApproveDt].Text, 106);
                else
                    e.Row.Cells[cApproveDt].Text = GlobalFunctions.FormatDate(e.Row.Cells[cApproveDt].Text, 6);
            }
            // The checkbox cell of closed rows is disabled before the codes are translated. After
            // translation the text no longer reads "A" or "R", so this order matters.
            if (e.Row.Cells[cAppStatus].Text == "A" || e.Row.Cells[cAppStatus].Text == "R")
            {
                e.Row.Cells[cChk].Enabled = false;
            }
            // Converts status codes to words. Later handlers, such as
            // GridView1_SelectedIndexChanged, compare against these words.
            if (e.Row.Cells[cAppStatus].Text == "P")
                e.Row.Cells[cAppStatus].Text = "Pending";
            else if (e.Row.Cells[cAppStatus].Text == "A")
                e.Row.Cells[cAppStatus].Text = "Accepted";
            else if (e.Row.Cells[cAppStatus].Text == "R")
                e.Row.Cells[cAppStatus].Text = "Rejected";

            if (e.Row.Cells[cMenu_title].Text == "Visa")
            {
                e.Row.Cells[cMenu_title].Text = "Visa Master";
            }
            if (e.Row.Cells.Count >= 14)
            {
                e.Row.Cells[cgdv1RecordStatus].Visible = false;
            }
        }
    }

    /// <summary>
    /// Bulk accept. Each checked row is loaded into objEditReq from its cells and the shared remark
    /// is validated. That row's visa rows are then fetched with the true flag. With an empty record
    /// status, each visa row's fields are copied and saved one at a time. Otherwise the whole table
    /// goes in dtVisaMem, and the loop stops after the first save when the status is SV.
    /// </summary>
    protected void btnAccept_Click(object sender, EventArgs e)
    {      
        try
        {
            SqlDataSource objSql = new SqlDataSource();
            DataTable objTab = null;

            objEditReq = new EmpInfoEdit(Convert.ToString(Session["Provider"]));

            CheckBox chkBox;
            bool blnChk = false;
            bool blnSuccess = true;
            string strForMem = "";

            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                // Reset for every row so a record status read from an earlier checked row does not
                // carry over to the next one.
                hdnTempUpdate_RecordStatus.Value = "";
                chkBox = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chkBox.Checked == true)
                {
                    blnChk = true;
                    objEditReq.TempUpdateRequestId = Convert.ToInt32(GridView1.Rows[i].Cells[cgdvRequestId].Text);
                    hdnTempUpdate_RecordStatus.Value = GlobalFunctions.HtmlDecode(GridView1.Rows[i].Cells[cgdv1RecordStatus].Text).Trim();
                    objEditReq.menuId = Convert.ToInt32(GridView1.Rows[i].Cells[cMenuId].Text);
                    hdnModuleName.Value = "Visa Master";
                    // The request date is parsed from the formatted display text left in the cell
                    // by GridView1_RowDataBound.
                    objEditReq.ReqDate = Convert.ToDateTime(GridView1.Rows[i].Cells[cReqDate].Text);
                    objEditReq.emp_code = Convert.ToInt32(GridView1.Rows[i].Cells[cEmp_Code].Text);
                    objEditReq.Remark = "";
                    
                    objEditReq.AppStatus = "A";
                    objEditReq.ApproveDt = General.getDateTimeNow();
                    if (Convert.ToString(Request.QueryString["coc"] ?? "") == "1")
                    {
                        General.NewEmployee = true;
                    }

                    objEditReq.Apr_Emp_code = General.GetCurrentEmp();
                    objEditReq.ApproverRemark = "";
                    // The same remark is checked for every checked row. The first failure stops
                    // the loop and leaves rows already processed as saved; blnSuccess=false then
                    // skips both the refresh and the "select a record" message.
                    string errMsg = validate_Data("A", txtRemark.Text.Trim());
                    if (errMsg.Length > 0)
                    {
                        blnSuccess = false;
                        Message.ShowError(this, "* " + errMsg, "Error");
                        break;
                    }
                    objEditReq.ApproverRemark = txtRemark.Text.Trim();

                    if (blnSuccess == true)
                    {
                        objEditReq.getVisaMasterReq(ref objSql, GridView1.Rows[i].Cells[cgdvRequestId].Text, true);
                        if (objSql != null)
                            objTab = ((DataView)objSql.Select(DataSourceSelectArguments.Empty)).ToTable();

                        if (objTab != null)
                        {
                           // Email and success message are sent only when every SaveEmpUpdateReq
                           // call for this request returned true.
                           bool blnMemberSaved = true;

                           foreach (DataRow objRow in objTab.Rows)
                            {
                                strForMem = Convert.ToString(objRow["forMem"]);

                                if (GlobalFunctions.HtmlDecode(hdnTempUpdate_RecordStatus.Value).Trim() == "")
                                {
                                    objEditReq.MemId = Convert.ToInt32(objRow["Mem_Id"]);
                                    objEditReq.VisaName = Convert.ToString(objRow["VisaName"]);
                                    objEditReq.VisaNo = Convert.ToString(objRow["VisaNo"]);
                                    objEditReq.Citizenship = Convert.ToString(objRow["Citizenship"]);
                                    objEditReq.VisaIssueDate = Convert.ToDateTime(objRow["IssueDate"]);
                                    objEditReq.VisaExpDate = Convert.ToDateTime(objRow["ExpDate"]);
                                    objEditReq.UploadId = 0;
                                    objEditReq.WorkPermit = Convert.ToString(objRow["WorkPermit"]);
                                    objEditReq.VisaDoc = Convert.ToString(objRow["VisaDoc"]);
                                }
                                else
                                {
                                    objEditReq.TempUpdate_RecordStatus = hdnTempUpdate_RecordStatus.Value;
                                    objEditReq.dtVisaMem = objTab;
                                }

                                if (objEditReq.SaveEmpUpdateReq(hdnModuleName.Value, hdnCallfrm.Value, ref mRequestId, strForMem) == false)
                                {
                                    blnMemberSaved = false;
                                }

                                if (hdnTempUpdate_RecordStatus.Value == "SV")
                                {
                                    break;
                                }
                            }

                            if (blnMemberSaved)
                            {
                                objEditReq.SendEmailForEmpDetailsUpdate(objEditReq.emp_code, hdnModuleName.Value, "A");
                                Message.ShowSuccess(this, "Record saved successfully", "Success");                         
                            }

                        }
                    }
                }
            }

            if (blnSuccess == true)
            {
                if (blnChk == true)
                {
                    FillGird();
                }
                else
                {
                    Message.ShowInfo(this, "Please select a record.", "Info");
                }                
            }

        }
        catch (Exception)
        {
            // Exceptions are rethrown here. The other approval handlers instead store the
            // exception in GlobalFunctions.gException and redirect to ErrorPage.
            throw;
        }
    }
    /// <summary>
    /// Bulk reject. It reads the same header cells as bulk accept but loads no visa rows.
    /// SaveEmpUpdateReq gets an empty module name and member value, and a rejection email is sent
    /// for each save that succeeds. validate_Data requires a remark for "R".
    /// </summary>
    protected void btnReject_Click(object sender, EventArgs e)
    {
        try
        {
            objEditReq = new EmpInfoEdit(Convert.ToString(Session["Provider"]));

            CheckBox chkBox;
            bool blnChk = false;
            bool blnSuccess = true;

            string mstrRequest_id = "";

            hdnModuleName.Value = "Visa Master";
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chkBox = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chkBox.Checked == true)
                {
                    blnChk = true;

                    mstrRequest_id = GridView1.Rows[i].Cells[cgdvRequestId].Text;

                    objEditReq.TempUpdateRequestId = Convert.ToInt32(GridView1.Rows[i].Cells[cgdvRequestId].Text);
                    objEditReq.menuId = Convert.ToInt32(GridView1.Rows[i].Cells[cMenuId].Text);
                    objEditReq.ReqDate = Convert.ToDateTime(GridView1.Rows[i].Cells[cReqDate].Text);
                    objEditReq.emp_code = Convert.ToInt32(GridView1.Rows[i].Cells[cEmp_Code].Text);
                    objEditReq.Remark = "";

                    objEditReq.AppStatus = "R";
                    objEditReq.ApproveDt = General.getDateTimeNow();
                    if (Convert.ToString(Request.QueryString["coc"] ?? "") == "1")
                    {
                        General.NewEmployee = true;
                    }

                    objEditReq.Apr_Emp_code = General.GetCurrentEmp();                     
                    string errorMsg = validate_Data("R", txtRemark.Text.Trim());
                    if (errorMsg.Length > 0)
                    {
                        blnSuccess = false;
                        Message.ShowError(this, "* " + errorMsg, "Error");
                        break;
                    }
                    objEditReq.ApproverRemark = txtRemark.Text.Trim();

                    if (objEditReq.SaveEmpUpdateReq("", hdnCallfrm.Value, ref mRequestId, "") == true)
                    {
                        objEditReq.SendEmailForEmpDetailsUpdate(objEditReq.emp_code, hdnModuleName.Value, "R");
                    }
                }
            }

            if (blnSuccess == true)
            {
                if (blnChk == true)
                {
                    FillGird();
                }
                else
                {
                    Message.ShowInfo(this, "Please select a record.", "Info");
                }               
            }
        }
        catch (Exception objError)
        {
            // The error page reads the stored exception. Response.Redirect with false does not end
            // the response, so the page lifecycle keeps running after this.
            GlobalFunctions.gException = objError;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }


    /// <summary>
    /// Menu3 items are matched on Value, unlike Menu1, which uses Text. Add Item opens the entry
    /// form. Remove Item deletes each checked GridView2 row. A row with a blank or zero Mem_Id
    /// (Conversion.Val gives 0 for blank text) is removed by SrNo as "Self". Any other row is
    /// removed by member id, member cell and SrNo.
    /// </summary>
    protected void Menu3_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Value.Trim() == "Add Item")
        {
            ShowHideEditPanel("Add");
        }
        else if (e.Item.Value.Trim() == "Remove Item")
        {
            bool mblnDelete = false, blnFlag = true;
            CheckBox chkBox = null; string strDel = "";
            string delMemId = "";
            objEditReq = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
            objEditReq.TempUpdate_RecordStatus = hdnTempUpdate_RecordStatus.Value;
            objEditReq.RequestId = Convert.ToInt32(hdnRequestId.Value);

            if (GridView2.Rows.Count > 0)
            {
                for (int i = 0; i < GridView2.Rows.Count; i++)
                {
                    chkBox = (CheckBox)GridView2.Rows[i].FindControl("chkItem");
                    if (chkBox.Checked == true)
                    {
                        mblnDelete = true;
                        if (Convert.ToInt32(Conversion.Val(Server.HtmlDecode(GridView2.Rows[i].Cells[cMem_Id].Text).Trim())) == 0)
                        {
                            if (objEditReq.deleteVisaMemReq(GridView2.Rows[i].Cells[cSrNo].Text, "Self", "") == false)
                            {
                                blnFlag = false;
                            }
                        }
                        else
                        {
                            if (objEditReq.deleteVisaMemReq(GridView2.Rows[i].Cells[cMem_Id].Text, GridView2.Rows[i].Cells[2].Text, GridView2.Rows[i].Cells[cSrNo].Text) == false)
                            {
                                blnFlag = false;
                            }
                        }
                    }
                }

                // The messages are ranked in order: nothing checked, then any failed delete. The
                // grid is rebound only when every delete succeeded.
                if (mblnDelete == false)
                {
                    Message.ShowInfo(this, "Please select a record.", "Info");
                    return;
                }
                else if (blnFlag == false)
                {
                    Message.ShowError(this, "* Unable to remove some records", "Error");
                    return;
                }
                else
                {
                    if (blnFlag == true)
                    {
                        // Same NW to SV step as btnSave_Click: the first real change marks the
                        // copied request as saved.
                        if (hdnTempUpdate_RecordStatus.Value == "NW")
                        {
                            if (objEditReq.UpdateRequestStatus(Convert.ToInt32(hdnRequestId.Value), "SV") == true)
                            {
                                hdnTempUpdate_RecordStatus.Value = "SV";
                            }
                        }

                        objEditReq.getVisaMasterReq(ref SqlDataSource2, hdnRequestId.Value, false);
                        GridView2.DataBind();
                        // When the last row is removed, the empty request itself is deleted and
                        // the page returns to the list, so no empty request is left pending.
                        if (GridView2.Rows.Count == 0)
                        {
                            objEditReq.deleteTempUpdateReq(Convert.ToInt32(hdnRequestId.Value), "Visa Master");
                            FillGird();
                            MultiView1.ActiveViewIndex = 0;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Switches the detail view between the entry form and the row grid. "Add" resets the form,
    /// reloads the family list and shows the form. "Cancel" shows the grid if it has rows, or else
    /// returns to the list. "CancelEntry" first rebinds GridView2, so rows saved during this
    /// editing session count before that same choice is made.
    /// </summary>
    private void ShowHideEditPanel(string callfrom)
    {
        pnlDetails.Visible = false;
        pnlView.Visible = false;

        if (callfrom == "Add")
        {
            // Outside coc mode the entry always belongs to the logged-in employee, whatever
            // employee a selected list row put into hdnEmpcode.
            if (Convert.ToString(Request.QueryString["coc"] ?? "") != "1" && Convert.ToString(Request.QueryString["coc"] ?? "") != "2")
            {
                hdnEmpcode.Value = Convert.ToString(General.GetCurrentEmp());
            }

            ClearText();
            FillFamList();

            // Called directly with null arguments to sync the family-member row with the dropdown
            // value ClearText just reset.
            ddlFor_SelectedIndexChanged(null, null);


            MultiView1.ActiveViewIndex = 1;

            fsFamilyDetails.Visible = true;
            pnlSave.Visible = true;
            pnlDetails.Visible = true;
            pnlView.Visible = false;

        }
        else if (callfrom == "Cancel")
        {
            if (GridView2.Rows.Count > 0)
            {
                fsFamilyDetails.Visible = false;
                pnlDetails.Visible = false;
                pnlSave.Visible = false;
                pnlView.Visible = true;
            }
            else
            {
                MultiView1.ActiveViewIndex = 0;
                FillGird();
            }
        }
        else if (callfrom == "CancelEntry")
        {
            objEditReq = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
            objEditReq.getVisaMasterReq(ref SqlDataSource2, hdnRequestId.Value, false);
            GridView2.DataBind();
            if (GridView2.Rows.Count > 0)
            {
                fsFamilyDetails.Visible = false;
                pnlDetails.Visible = false;
                pnlSave.Visible = false;
                pnlView.Visible = true;
            }
            else
            {
                MultiView1.ActiveViewIndex = 0;
                // Returning to the list from an empty request keeps the menu hidden for approvers.
                DisableAdd();
                FillGird();
            }
        }
    }

    /// <summary>
    /// Single-request accept from the detail view. The header fields come from hidden fields set in
    /// GridView1_SelectedIndexChanged, and the remark comes from txtAprvRemark. When the record
    /// status is non-empty, strForMem stays "". For example, with status SV the table goes in
    /// dtVisaMem, is saved once, and the loop breaks. The page returns to the list even if a save
    /// failed, but the email is sent only when all saves succeeded.
    /// </summary>
    protected void btnAccept1_Click(object sender, EventArgs e)
    {
        try
        {
            SqlDataSource objSql = new SqlDataSource();
            DataTable objTab = null; string strForMem = "";

            objEditReq = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
            hdnModuleName.Value = "Visa Master";
            // ValidateRemark writes any error into lblViewErrMsg. On failure nothing is saved and
            // the view does not change.
            if (this.ValidateRemark("A") == true)
            {
                objEditReq.TempUpdateRequestId = Convert.ToInt32(hdnRequestId.Value);
                objEditReq.menuId = Convert.ToInt32(hdnMenuId.Value);
                objEditReq.ReqDate = Convert.ToDateTime(hdnReqDate.Value);
                objEditReq.emp_code = Convert.ToInt32(hdnEmpcode.Value);
                objEditReq.Remark = "";
                objEditReq.AppStatus = "A";
                objEditReq.ApproveDt = General.getDateTimeNow();
                if (Convert.ToString(Request.QueryString["coc"] ?? "") == "1")
                {
                    General.NewEmployee = true;
                }

                objEditReq.Apr_Emp_code = General.GetCurrentEmp();                
                objEditReq.ApproverRemark = txtAprvRemark.Text.Trim();
                objEditReq.getVisaMasterReq(ref objSql, hdnRequestId.Value,false);
                if (objSql != null)
                    objTab = ((DataView)objSql.Select(DataSourceSelectArguments.Empty)).ToTable();
                if (objTab != null)
                {
                    bool blnchk = true;
                    foreach (DataRow objRow in objTab.Rows)
                    {
                        if (GlobalFunctions.HtmlDecode(hdnTempUpdate_RecordStatus.Value).Trim() == "")
                        {
                            strForMem = Convert.ToString(objRow["forMem"]);
                            objEditReq.MemId = Convert.ToInt32(objRow["Mem_Id"]);
                            objEditReq.VisaName = Convert.ToString(objRow["VisaName"]);
                            objEditReq.VisaNo = Convert.ToString(objRow["VisaNo"]);
                            objEditReq.Citizenship = Convert.ToString(objRow["Citizenship"]);
                            objEditReq.VisaIssueDate = Convert.ToDateTime(objRow["IssueDate"]);
                            objEditReq.VisaExpDate = Convert.ToDateTime(objRow["ExpDate"]);
                            objEditReq.UploadId = 0;
                            objEditReq.WorkPermit = Convert.ToString(objRow["WorkPermit"]);
                            objEditReq.VisaDoc = Convert.ToString(objRow["VisaDoc"]);
                        }

                        else
                        {
                            objEditReq.TempUpdate_RecordStatus = hdnTempUpdate_RecordStatus.Value;
                            objEditReq.dtVisaMem = objTab;
                        }

                        if (objEditReq.SaveEmpUpdateReq(hdnModuleName.Value, hdnCallfrm.Value, ref mRequestId, strForMem) == false)
                        {
                            blnchk = false;
                        }

                        if (hdnTempUpdate_RecordStatus.Value == "SV")
                        {
                            break;
                        }
                    }

                    if (blnchk)
                    {
                        objEditReq.SendEmailForEmpDetailsUpdate(objEditReq.emp_code, hdnModuleName.Value, "A");
                    }
                }

                MultiView1.ActiveViewIndex = 0;
                FillGird();
            }
        }
        catch (Exception objError)
        {
            GlobalFunctions.gException = objError;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Single-request reject. Any coc value, not only 1 or 2, sets IsCOC. The page returns to the
    /// list only when SaveEmpUpdateReq succeeds; otherwise it stays on the detail view without a
    /// message.
    /// </summary>
    protected void btnReject1_Click(object sender, EventArgs e)
    {
        try
        {

            objEditReq = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
            hdnModuleName.Value = "Visa Master";
            if (Request.QueryString["coc"] != null)
            {
                objEditReq.IsCOC = true;
            }
            if (ValidateRemark("R") == true)
            {
                objEditReq.TempUpdateRequestId = Convert.ToInt32(hdnRequestId.Value);
                objEditReq.menuId = Convert.ToInt32(hdnMenuId.Value);
                objEditReq.ReqDate = Convert.ToDateTime(hdnReqDate.Value);
                objEditReq.emp_code = Convert.ToInt32(hdnEmpcode.Value);
                objEditReq.Remark = "";

                objEditReq.AppStatus = "R";

                string steIsRej = "R";
                objEditReq.ApproveDt = General.getDateTimeNow();
                if (Convert.ToString(Request.QueryString["coc"] ?? "") == "1")
                {
                    General.NewEmployee = true;
                }

                objEditReq.Apr_Emp_code = General.GetCurrentEmp();                
                objEditReq.ApproverRemark = txtAprvRemark.Text.Trim();

                if (objEditReq.SaveEmpUpdateReq("", hdnCallfrm.Value, ref mRequestId, "") == true)
                {
                    objEditReq.SendEmailForEmpDetailsUpdate(objEditReq.emp_code, hdnModuleName.Value, "R");
                    MultiView1.ActiveViewIndex = 0;
                    FillGird();
                }
            }
        }
        catch (Exception objError)
        {
            GlobalFunctions.gException = objError;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }


    /// <summary>
    /// For a requester leaving an NW request, it blocks the return while every row still shows
    /// "already exist". That text is the translated OD status from GridView2_RowDataBound. For
    /// example, two rows both showing OD raise the error, while one edited row lets the page return
    /// to the list.
    /// </summary>
    protected void btnCancelView_Click(object sender, EventArgs e)
    {
        if (hdnTempUpdate_RecordStatus.Value.Trim() == "NW" && hdnCallfrm.Value != "appr")
        {
            bool blnSubmitFlag = false;

            for (int ictr = 0; ictr < GridView2.Rows.Count; ictr++)
            {
                if (GridView2.Rows[ictr].Cells[cRecordStatus].Text.ToLower() != "already exist")
                {
                    blnSubmitFlag = true;
                    break;
                }
            }

            if (blnSubmitFlag == false)
            {
                Message.ShowError(this.Page, "Can not submit request as all records are unchanged.", "Error");
                return;
            }
        }
        MultiView1.ActiveViewIndex = 0;
        FillGird();
        this.txtAprvRemark.Text = "";
    }

    /// <summary>
    /// Applies to both header and data rows, so header and body hide the same cells. Approvers, and
    /// closed requests where Menu3 is disabled, lose the checkbox and select columns.
    /// hdnGridViewSortCol then becomes cForMem+1 = 3.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            if (hdnCallfrm.Value == "appr" || Menu3.Enabled == false)
            {
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[1].Visible = false;
                hdnGridViewSortCol.Value = Convert.ToString(cForMem + 1);
            }
            e.Row.Cells[cSrNo].Visible = false;
            e.Row.Cells[cUploadId].Visible = false;

            e.Row.Cells[cRequestId].Visible = false;
            e.Row.Cells[cEmpCode].Visible = false;
            e.Row.Cells[cgdv2VisaDoc].Visible = false;
            e.Row.Cells[cMem_Id].Visible = false;
        }

        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cForMem].Text = "For Member";
            e.Row.Cells[cVisaName].Text = "Visa Name";
            e.Row.Cells[cIssueDate].Text = "Issue Date";
            e.Row.Cells[cExpDate].Text = "Expiry Date";
            e.Row.Cells[cVisaNo].Text = "Visa No.";
            // Uses the UAE flag that Page_Load stored in hdnIsGCCKeyActivated, because the label
            // changes made there are not reapplied to grid headers.
            if (hdnIsGCCKeyActivated.Value != "Y")
            {
                e.Row.Cells[cWorkPermit].Text = "Work Permit";
                e.Row.Cells[cCitizenship].Text = "Citizenship";
            }
            else
            {
                e.Row.Cells[cWorkPermit].Text = "Emirates ID";
                e.Row.Cells[cCitizenship].Text = "Nationality";
            }
            e.Row.Cells[cRecordStatus].Text = "Record Status";
            // Requests without a record status have no row-level change tracking, so the Record
            // Status column is hidden in header and rows alike.
            if (hdnTempUpdate_RecordStatus.Value.Trim() == "")
            {
                e.Row.Cells[cRecordStatus].Visible = false;
            }
        }
       
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (e.Row.Cells[cIssueDate].Text != "&nbsp;")
            {
                // Issue and expiry dates are shown with display format 133. The edit form instead
                // reformats the raw values itself as dd-MMM-yyyy.
                e.Row.Cells[cIssueDate].Text = GlobalFunctions.FormatDate(e.Row.Cells[cIssueDate].Text, 133);
            }
            if (e.Row.Cells[cExpDate].Text != "&nbsp;")
            {
                e.Row.Cells[cExpDate].Text = GlobalFunctions.FormatDate(e.Row.Cells[cExpDate].Text, 133);
            }

            if (hdnTempUpdate_RecordStatus.Value.Trim() == "")
            {
                e.Row.Cells[cRecordStatus].Visible = false;
            }
            else
            {
                // Translates row change codes: ED shows as blue "Edited", NW as green "New" and OD
                // as "Already Exist". DL shows as red "Deleted" for approvers, while requesters do
                // not see the row at all. btnCancelView_Click relies on the OD text.
                if (e.Row.Cells[cRecordStatus].Text == "ED")
                {
                    e.Row.Cells[cRecordStatus].Text = "Edited";
                    e.Row.Cells[cRecordStatus].ForeColor = System.Drawing.Color.Blue;
                }
                else if (e.Row.Cells[cRecordStatus].Text == "NW")
                {
                    e.Row.Cells[cRecordStatus].Text = "New";
                    e.Row.Cells[cRecordStatus].ForeColor = System.Drawing.Color.Green;
                }
                else if (e.Row.Cells[cRecordStatus].Text == "OD")
                {
                    e.Row.Cells[cRecordStatus].Text = "Already Exist";
                }
                else if (e.Row.Cells[cRecordStatus].Text == "DL")
                {
                    if (hdnCallfrm.Value == "appr")
                    {
                        e.Row.Cells[cRecordStatus].Text = "Deleted";
                        e.Row.Cells[cRecordStatus].ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        e.Row.Visible = false;
                    }
                }
            }
            // When a row has an attachment, a link built by ShowDocLink_Grid is appended under the
            // member text in the same cell.
            if (Server.HtmlDecode(e.Row.Cells[cForMem].Text).Trim() != "")
            {
                string attachmentText = "";
                if (Server.HtmlDecode(e.Row.Cells[cgdv2VisaDoc].Text).Trim() != "")
                {
                    attachmentText = "<br/> " + ShowDocLink_Grid(e.Row.Cells[cgdv2VisaDoc].Text);
                }
                e.Row.Cells[cForMem].Text = e.Row.Cells[cForMem].Text + attachmentText;
            }
        }
    }
    /// <summary>
    /// An empty detail grid hides the approval controls. Requesters go straight to the entry form,
    /// which is how a new request from AddDetails with no copied rows lands there. Approvers go
    /// through "Cancel", which with no rows returns to the list.
    /// </summary>
    protected void GridView2_DataBound(object sender, EventArgs e)
    {


        if (GridView2.Rows.Count == 0)
        {
            lblViewMsg.Text = "No records found.";
            btnAccept1.Visible = false;
            btnReject1.Visible = false;
            lblfamily.Visible = false;
            txtRemark.Visible = false;
            txtAprvRemark.Visible = false;
            btnCancelView.Visible = true;
            btnCancelView.Text = "<< Back";
            if (this.hdnCallfrm.Value != "appr")
            {
                ShowHideEditPanel("Add");
            }
            else
            {
                ShowHideEditPanel("Cancel");
            }
        }
        else
        {
            
            lblViewMsg.Text = "";
            btnCancelView.Visible = true;
            if (hdnCallfrm.Value == "appr")
            {
                btnCancelView.Text = "<< Back";

                // Compares against "P", while cboStatus values are the words "Pending", "Accepted"
                // and so on.
                if (cboStatus.SelectedValue == "P")
                {
                    btnAccept1.Visible = true;
                    btnReject1.Visible = true;
                    lblfamily.Visible = true;
                    txtRemark.Visible = true;
                }

            }
            else
            {
                btnAccept1.Visible = false;
                btnReject1.Visible = false;
                btnCancelView.Text = "Back to list";
                lblfamily.Visible = false;
                txtAprvRemark.Visible = false;
            }
            GridView2.Visible = true;
            // For a saved request seen by its requester, a fresh select that finds only DL rows
            // hides the grid. This tells the user every row was removed.
            if (hdnTempUpdate_RecordStatus.Value.Trim() == "SV")
            {
                if (hdnCallfrm.Value != "appr")
                {
                    if (((DataView)SqlDataSource2.Select(DataSourceSelectArguments.Empty)).ToTable().Select("RecordStatus<>'DL'").Length == 0)
                    {
                        GridView2.Visible = false;
                        Message.ShowError(this.Page, "* No Employee Visa details available in this request. You might have deleted all records.", "Error");
                    }
                }
            }
        }
    }

    /// <summary>
    /// Loads one GridView2 row into the entry form. The request rows are re-queried and narrowed to
    /// the selection: member rows by Mem_Id and SrNo, self rows by SrNo alone. CopyToDataTable
    /// throws InvalidOperationException if no row matches, so the selected SrNo must still exist in
    /// the fresh result.
    /// </summary>
    protected void GridView2_SelectedIndexChanged(object sender, EventArgs e)
    {
        ClearText();
        DataTable objDT = null;

        fsFamilyDetails.Visible = true;
        pnlDetails.Visible = true;
        pnlSave.Visible = true;
        pnlView.Visible = false;

        objEditReq = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
        hdnRequestId.Value = GridView2.SelectedRow.Cells[cRequestId].Text;
        hdnSrNo.Value = GridView2.SelectedRow.Cells[cSrNo].Text;
        hdnMemId.Value = GridView2.SelectedRow.Cells[cMem_Id].Text;

        hdnEmpcode.Value = GridView2.SelectedRow.Cells[cEmpCode].Text;
        objEditReq.getVisaMasterReq(ref SqlDataSource2, hdnRequestId.Value,false);
        if (SqlDataSource2 != null)
            objDT = ((DataView)SqlDataSource2.Select(DataSourceSelectArguments.Empty)).ToTable();

        if (objDT != null && objDT.Rows.Count > 0)
        {
            if (Convert.ToInt32(Conversion.Val(hdnMemId.Value)) > 0)
            {
                objDT = objDT.AsEnumerable().Where(x => Convert.ToInt32(Conversion.Val(Convert.ToString(x["Mem_Id"]))) == Convert.ToInt32(Conversion.Val(hdnMemId.Value))).Where(x => Convert.ToInt32(Conversion.Val(Convert.ToString(x["SrNo"]))) == Convert.ToInt32(Conversion.Val(hdnSrNo.Value))).CopyToDataTable();
            }
            else
            {
                objDT = objDT.AsEnumerable().Where(x => Convert.ToInt32(Conversion.Val(Convert.ToString(x["SrNo"]))) == Convert.ToInt32(Conversion.Val(hdnSrNo.Value))).CopyToDataTable();
                
            }

            // For a member row, the family list must be filled before its value is selected. Both
            // dropdowns are locked so an edit cannot move the visa to someone else.
            if(Convert.ToString(objDT.Rows[0]["formem"])=="Self")
            {
                ddlFor.SelectedValue = "Self";
            }
            else
            {
                ddlFor.SelectedValue = "Mem";
                FillFamList();
                ddlFamList.SelectedValue = Convert.ToString(objDT.Rows[0]["Mem_Id"]);
                ddlFamList.Enabled = false;
            }
            ddlFor.Enabled = false;
            ddlFor_SelectedIndexChanged(null, null);


            txtVisaName.Text = Convert.ToString(objDT.Rows[0]["VisaName"]);
            txtVisaNo.Text = Convert.ToString(objDT.Rows[0]["VisaNo"]);
            txtCitizen.Text = Convert.ToString(objDT.Rows[0]["citizenship"]);
            // Dates are written back as dd-MMM-yyyy, the format btnSave_Click checks with
            // General.ValidateDate. Blank values leave the boxes empty.
            if (Convert.ToString(objDT.Rows[0]["IssueDate"])!="")
            txtIssueDate.Text=Convert.ToString(Convert.ToDateTime(objDT.Rows[0]["IssueDate"]).ToString("dd-MMM-yyyy"));
            if (Convert.ToString(objDT.Rows[0]["ExpDate"])!="")
            txtExpDate.Text = Convert.ToString(Convert.ToDateTime(objDT.Rows[0]["ExpDate"]).ToString("dd-MMM-yyyy"));
            txtWorkPermit.Text = Convert.ToString(objDT.Rows[0]["WorkPermit"]);
            txtVisaRemark.Text = Convert.ToString(objDT.Rows[0]["Remark"]);

            // The existing document name goes into hdnDoc_old and hdnDoc both, through
            // ShowDocLink. DocumentUpload then sees no change and neither uploads nor deletes a
            // file.
            if (Convert.ToString(objDT.Rows[0]["VisaDoc"]) !="")
            {
                hdnDoc_old.Value = Convert.ToString(objDT.Rows[0]["VisaDoc"]);
                ShowDocLink(Convert.ToString(objDT.Rows[0]["VisaDoc"]));
            }
        }
    }

   
    protected void cboStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            FillGird();
        }
        catch (Exception objError)
        {
            GlobalFunctions.gException = objError;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Validation runs in a fixed order, and the first failure shows its message and stops. A
    /// member must be chosen and the visa name is required. Dates are optional but must pass
    /// General.ValidateDate, and expiry may not be before issue. The remark is limited to 100
    /// characters and the visa number to text accepted by General.SpecialChars.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (ddlFor.SelectedValue == "Mem" && ddlFamList.SelectedValue =="")
            {
                Message.ShowError(this, "* Family Member can not be blank ", "Error");
                return;
            }

            if (txtVisaName.Text.Trim() == "")
            {
                Message.ShowError(this, "* Visa Name Can not be blank", "Error");
                return;
            }

            if (txtIssueDate.Text.Trim() != "")
            {
                if (!General.ValidateDate(txtIssueDate.Text))
                {
                    Message.ShowError(this, "* Visa Issue Date should be in dd-MMM-yyyy format", "Error");
                    return;
                }
            }

            if (txtExpDate.Text.Trim() != "")
            {
                if (!General.ValidateDate(txtExpDate.Text))
                {
                    Message.ShowError(this, "* Visa Expiry Date should be in dd-MMM-yyyy format", "Error");
                    return;
                }
            }
            if (txtIssueDate.Text.Trim() != "" && txtExpDate.Text.Trim() != "")
            {
                if (Convert.ToDateTime(txtExpDate.Text) < Convert.ToDateTime(txtIssueDate.Text))
                {
                    Message.ShowError(this, "* Visa Expiry Date can not be less than Visa Issue Date", "Error");
                    return;
                }
            }
            if (txtVisaRemark.Text.Length > 100)
            {
                Message.ShowError(this, "* Remark should not be greater than 100", "Error");
                return;
            }
            
            if (txtVisaNo.Text.Trim() != "")
            {
                if (!General.SpecialChars(txtVisaNo.Text))
                {
                    Message.ShowError(this, "* Special Characters are not allowed in Visa No", "Error");
                    return;
                }
            }

            // The attachment is written before the request is saved, so the file name in hdnDoc
            // already exists on disk when it is stored.
            DocumentUpload();

            objEditReq = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
            objEditReq.TempUpdateRequestId = Convert.ToInt32(Conversion.Val(hdnRequestId.Value));
            objEditReq.menuId = MenuId;
            objEditReq.ReqDate = Convert.ToDateTime(General.getDateTimeNow());
            objEditReq.emp_code = Convert.ToInt32(hdnEmpcode.Value);
            objEditReq.Remark = txtVisaRemark.Text;
            objEditReq.AppStatus = "P";
            objEditReq.ApproveDt = null;
            objEditReq.Apr_Emp_code = null;
            objEditReq.ApproverRemark = "";
            if (hdnMemId.Value != "")
                objEditReq.MemId = Convert.ToInt32(Conversion.Val(hdnMemId.Value));
            else
                objEditReq.MemId = Convert.ToInt32(Conversion.Val(ddlFamList.SelectedValue));

            // A blank hdnSrNo gives Conversion.Val 0, which marks the row as new. ClearText
            // empties it for each fresh entry.
            objEditReq.VisaMastReqSrNo = Convert.ToInt32(Conversion.Val(hdnSrNo.Value));
            objEditReq.VisaFor = ddlFor.SelectedValue;
            objEditReq.MemId = Convert.ToInt32(Conversion.Val(ddlFamList.SelectedValue??""));
            objEditReq.VisaName = txtVisaName.Text;
            objEditReq.VisaNo = txtVisaNo.Text;            
                objEditReq.Citizenship = txtCitizen.Text;
            
            if(txtIssueDate.Text!="")
            objEditReq.VisaIssueDate = Convert.ToDateTime(txtIssueDate.Text);
            if(txtExpDate.Text!="")
            objEditReq.VisaExpDate = Convert.ToDateTime(txtExpDate.Text);
            objEditReq.WorkPermit = txtWorkPermit.Text;
            objEditReq.Remark = txtVisaRemark.Text;
            objEditReq.VisaRemark = txtVisaRemark.Text;
            // Row change code: blank when the request does not track changes, NW when SrNo is 0
            // and ED otherwise. For example, editing the row with SrNo 3 in an SV request stores
            // "ED". An NW request is also promoted to SV on its first save.
            if (GlobalFunctions.HtmlDecode(hdnTempUpdate_RecordStatus.Value).Trim() == "")
            {
                objEditReq.Visa_RecordStatus = "";
            }
            else
            {
                if (objEditReq.VisaMastReqSrNo == 0)
                {
                    objEditReq.Visa_RecordStatus = "NW";
                }
                else
                {
                    objEditReq.Visa_RecordStatus = "ED";
                }

                if (hdnTempUpdate_RecordStatus.Value == "NW")
                {
                    if (objEditReq.UpdateRequestStatus(Convert.ToInt32(hdnRequestId.Value), "SV") == true)
                    {
                        hdnTempUpdate_RecordStatus.Value = "SV";
                    }
                }
            }
            objEditReq.VisaDoc = hdnDoc.Value;

            if (objEditReq.SaveEmpUpdateReq("Visa Master", hdnCallfrm.Value, ref mRequestId, ddlFor.SelectedValue) == true)
            {
                // Option 0 keeps the form open and cleared for another entry. Any other option
                // returns to the grid and rebinds it to the id SaveEmpUpdateReq returned through
                // mRequestId.
                if (rdbVisa.SelectedIndex == 0)
                {
                    Message.ShowSuccess(this, "Record saved successfully", "Success");
                    ClearText();
                    return;
                }

                fsFamilyDetails.Visible = false;
                pnlDetails.Visible = false;
                pnlSave.Visible = false;
                pnlView.Visible = true;


                hdnRequestId.Value = mRequestId;

                objEditReq.getVisaMasterReq(ref SqlDataSource2, hdnRequestId.Value,false);
                GridView2.DataBind();

            }
            else
            {
                Message.ShowInfo(this, "Record not saved or modified", "Info");
            }
        }
        catch (Exception objError)
        {
            string s = objError.Message;
        }
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {        
        ShowHideEditPanel("CancelEntry");
    }

    /// <summary>
    /// Resets the entry form to a new, unsaved row. Clearing hdnSrNo and hdnMemId makes the next
    /// save insert a row (SrNo 0 gives NW), and ShowDocLink with an empty name resets the
    /// attachment controls to upload mode.
    /// </summary>
    private void ClearText()
    {
        ddlFamList.Enabled = true;
        // Keeps the coc-mode rule from Page_Load that only the employee's own visa can be entered.
        if (Convert.ToString(Request.QueryString["coc"] ?? "") == "1" || Convert.ToString(Request.QueryString["coc"] ?? "") == "2")
        {
            ddlFor.Enabled = false;
        }
        else
        {
            ddlFor.Enabled = true;
        }

        txtCitizen.Text = "";
        txtExpDate.Text = "";
        txtIssueDate.Text = "";
        txtVisaRemark.Text = "";
        txtVisaName.Text = "";
        txtVisaNo.Text = "";
        txtWorkPermit.Text = "";
        this.hdnSrNo.Value = "";
        this.hdnMemId.Value = "";
        this.ddlFor.SelectedIndex = 0;
        ddlFor_SelectedIndexChanged(null, null);
        hdnDoc.Value = string.Empty;
        ShowDocLink(hdnDoc.Value);
    }

    /// <summary>
    /// Maps the status dropdown text to a code: Pending gives P, Accepted A, Rejected R. "All"
    /// leaves the code empty. Approvers with an ecode see only that employee's requests and
    /// otherwise see every employee's. Requesters always see their own.
    /// </summary>
    private void FillGird()
    {
        try
        {
            objEditReq = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
            string pEmpCode = "";
            string mstAppStatus = "";

            if (cboStatus.SelectedItem.Text == "Pending")
            {
                mstAppStatus = "P";
                lblMainGV1.Visible = true;
                txtRemark.Visible = true;
                hdnMenuId.Value = Convert.ToString(MenuId);
                hdnModuleName.Value = "Visa Master";
            }
            else if (cboStatus.SelectedItem.Text == "Accepted")
            {
                mstAppStatus = "A";
                lblMainGV1.Visible = false;
                txtRemark.Visible = false;
            }
            else if (cboStatus.SelectedItem.Text == "Rejected")
            {
                mstAppStatus = "R";
                lblMainGV1.Visible = false;
                txtRemark.Visible = false;
            }


            if (hdnCallfrm.Value == "appr")
            {
                if (Convert.ToString(Request.QueryString["ecode"] ?? "") != "")
                {
                    objEditReq.getTempUpdateReq(ref SqlDataSource1, hdnEmpcode.Value, Convert.ToString(MenuId), mstAppStatus, true);
                }
                else
                {
                    objEditReq.getTempUpdateReq(ref SqlDataSource1, "", Convert.ToString(MenuId), mstAppStatus, true);
                }
            }
            else
            {
                if (Convert.ToString(Request.QueryString["coc"] ?? "") == "1")
                {
                    General.NewEmployee = true;
                }
                objEditReq.getTempUpdateReq(ref SqlDataSource1, Convert.ToString(General.GetCurrentEmp()), Convert.ToString(MenuId), mstAppStatus, true);
            }
        }
        catch (Exception)
        {

        }
    }

    /// <summary>
    /// Binds the employee's family members for visa entry. A blank first item lets btnSave_Click
    /// detect that no member was chosen. DataColumn.ToString returns the column name, so the bound
    /// fields are named as in the returned table. With no rows the list keeps its previous items.
    /// </summary>
    private void FillFamList()
    {
        objEditReq = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
        DataTable objdt = objEditReq.getFamilyMemDetlForVisa(Convert.ToInt32(this.hdnEmpcode.Value));
        if (objdt.Rows.Count > 0)
        {
            ddlFamList.DataSource = objdt;
            ddlFamList.DataTextField = Convert.ToString(objdt.Columns["MemName"]);
            ddlFamList.DataValueField = Convert.ToString(objdt.Columns["mem_id"]);
            ddlFamList.DataBind();
            ddlFamList.Items.Insert(0, new ListItem("", ""));
        }
    }

    /// <summary>
    /// Shows the family-member row only when "Mem" is chosen. Other methods call this directly with
    /// null arguments to resync after changing the value in code.
    /// </summary>
    protected void ddlFor_SelectedIndexChanged(object sender, EventArgs e)
    {
        trFamList.Visible = false;
        if (ddlFor.SelectedValue == "Mem")
        {
            trFamList.Visible = true;            
        }
    }

    /// <summary>
    /// Returns an empty string when the remark is acceptable, otherwise the message. A reject
    /// requires a remark: for example ("R", "") returns the caption followed by "Remark can not be
    /// blank". Then comes a 255-character limit, so a 300-character accept remark fails, and
    /// finally the General.SpecialChars check.
    /// </summary>
    private string validate_Data(string Status,string Remark)
    {
        string msg = "";

        if (Status =="R" && Remark == "")
        {
            msg = General.HODCaption + " Remark can not be blank";
           
            return msg;
        }
        else
        {
            if (Remark.Length > 255)
            {
                msg = General.HODCaption + "'s Remark length can not be greater than 255 characters";
            }
            else if (!General.SpecialChars(Remark))
            {
                msg = "Special characters are not allowed";
            }
        }


        return msg;
    }

    /// <summary>
    /// Detail-view wrapper around validate_Data. It uses txtAprvRemark and puts the message in
    /// lblViewErrMsg, where the bulk handlers show a popup instead.
    /// </summary>
    protected bool ValidateRemark(string status)
    {
        bool retValue = true;
        lblViewErrMsg.Text = validate_Data(status, txtAprvRemark.Text.Trim());

        if (lblViewErrMsg.Text != string.Empty)
        {
            retValue = false;
        }
        else { retValue = true; }
        return retValue;
    }

    /// <summary>
    /// Approvers only review requests, so the Add/Delete menu is hidden for them.
    /// </summary>
    private void DisableAdd()
    {
        if (this.hdnCallfrm.Value == "appr")
        {
            Menu1.Visible = false;
        }
    }

    /// <summary>
    /// Only changes the hidden fields: the current name moves to hdnDoc_old and hdnDoc is cleared.
    /// No file is touched until the next save, when DocumentUpload sees the old name and deletes
    /// that file from the employee folder.
    /// </summary>
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        hdnDoc_old.Value = hdnDoc.Value;
        hdnDoc.Value = string.Empty;
        ShowDocLink(hdnDoc.Value);
    }

    /// <summary>
    /// Removes a replaced document from the employee folder. Names with path characters or only
    /// dots are ignored.
    /// </summary>
    private void DeleteFile(string oldFile)
    {
        if (!IsPlainFileName(oldFile))
            return;
        string retError = "";
        General.CheckFileExists_Delete(General.GetUserDataPath(SelfServiceVisa_DocPath, oldFile), ref retError);
    }

    /// <summary>
    /// Sets the attachment area. With no name it shows the upload control. With a name it stores it
    /// in hdnDoc and, when called from the employee side, copies the existing employee file into
    /// the request folder. It then runs DocumentUpload and shows a view link to fdm.aspx with the
    /// encoded request-folder path and file name.
    /// </summary>
    private void ShowDocLink(string filename, bool IsCalledFromEmp = true)
    {
        this.btnAttach.Visible = true;
        FileUploaddoc.Enabled = true;
        FileUploaddoc.Visible = true;

        btnDeleteAttach.Visible = false;
        lnkViewDoc.Visible = false;

        if (filename != string.Empty)
        {
            hdnDoc.Value = filename;
            if (IsCalledFromEmp)
                CopyExistingFile(hdnDoc.Value, true);
            // Because DocumentUpload runs here, a new name from btnAttach_Click is saved to disk
            // as soon as it is attached, not only at save time.
            DocumentUpload(IsCalledFromEmp);
            StringBuilder strExpr = new StringBuilder();
            strExpr.Remove(0, strExpr.Length);
            strExpr.Append("~/fdm.aspx?fpath=");
            strExpr.Append(General.EncodeData(SelfServiceVisaReq_DocPath + "/" + Convert.ToString(filename)));
            strExpr.Append("&fname=");
            strExpr.Append(General.EncodeData(Convert.ToString(filename)));

            this.btnAttach.Visible = false;
            this.btnDeleteAttach.Visible = true;

            lnkViewDoc.Visible = true;
            FileUploaddoc.Enabled = false;
            FileUploaddoc.Visible = false;
            lnkViewDoc.Target = "_blank";
            lnkViewDoc.NavigateUrl = strExpr.ToString();
            lnkViewDoc.Text = "View Document";
        }
    }

    /// <summary>
    /// Validates the chosen file with the limits in DocOption after spaces are removed from its
    /// name. It then builds a stored name from the logged-in employee's code and a ddMMyyyyhhmmss
    /// timestamp ("hh" is 12-hour), plus the family member id for member visas, keeping the
    /// original extension. ShowDocLink then uploads it.
    /// </summary>
    protected void btnAttach_Click(object sender, EventArgs e)
    {
        string strTest = "";
        string newFileName = "";
        string strFileExtn = "";
        string tCode = "";
        string retErr = "";
        try
        {
            
            retErr = "";
            DocOption objFileType = new DocOption
            {
                DocSize = (DocOption.Size)5,
                DocLength = 100,
                DocExtensions = General.DocExtensions1
            };

            strTest = FileUploaddoc.FileName;
            strTest = strTest.Replace(" ", "");
            if (General.ValidateUploadDocument(FileUploaddoc, strTest, objFileType, ref retErr) == false)
            {
                Message.ShowInfo(this.Page, retErr, "Info");
                return;
            }

            FileInfo objFileInfo = new FileInfo(strTest);
            strFileExtn = objFileInfo.Extension.ToLower();
            BridaFen.EmpInfo objEmp = new EmpInfo(Convert.ToString(Session["Provider"]));
            objEmp.CallFill_EmpInfo(Convert.ToInt32(Session["EmpCode"]));
            // The code prefix comes from Session["EmpCode"], the logged-in user, not from
            // hdnEmpcode.
            tCode = Convert.ToString(objEmp.EmpTCode ?? "");
            IsUploadFolderExist(true);

            if (this.ddlFor.SelectedValue.ToLower() == "self")
            {
                newFileName = tCode + "_" + (String.Format("{0:ddMMyyyyhhmmss}", System.DateTime.Now) + strFileExtn).Trim();
            }
            else
            {
                newFileName = tCode + "_" + ddlFamList.SelectedValue + "_" + (String.Format("{0:ddMMyyyyhhmmss}", System.DateTime.Now) + strFileExtn).Trim();
            }

            ShowDocLink(newFileName);
        }

        catch (Exception ex)
        {
            string s = ex.Message;
        }
    }

    /// <summary>
    /// Saves the posted file into the request folder under the generated name. Any name that is not
    /// a plain file name is refused with the same "File not uploaded" error.
    /// </summary>
    private void UploadFile(String NewFileName)
    {
        if (!IsPlainFileName(NewFileName))
        {
            Message.ShowError(this.Page, "File not uploaded.", "Error");
            return;
        }
        IsUploadFolderExist(true);
        if (!General.SaveFile(FileUploaddoc, General.GetUserDataPath(SelfServiceVisaReq_DocPath, NewFileName)))
        {
            Message.ShowError(this.Page, "File not uploaded.", "Error");
            return;
        }
    }

    /// <summary>
    /// Builds the anchor HTML placed in the GridView2 member cell. The href is relative to the page
    /// and the link opens in a new window. An empty name returns an empty string, so no link is
    /// added.
    /// </summary>
    private string ShowDocLink_Grid(string filename)
    {
        string url = "";
        if (filename != string.Empty)
        {
            StringBuilder strExpr = new StringBuilder();
            strExpr.Remove(0, strExpr.Length);
            strExpr.Append("<a target='_blank' href=' ");
            strExpr.Append("fdm.aspx?fpath=");
            strExpr.Append(General.EncodeData(SelfServiceVisaReq_DocPath + "/" + Convert.ToString(filename)));
            strExpr.Append("&fname=");
            strExpr.Append(General.EncodeData(Convert.ToString(filename)));
            strExpr.Append("'");
            strExpr.Append(" > View Document </a>");
            url = strExpr.ToString();
        }
        return url;
    }

    /// <summary>
    /// Acts only when the current and previous document names differ. A new name is uploaded to the
    /// request folder and copied to the employee folder if it is missing there. An old name is
    /// deleted from the employee folder when CallForEmp is true. For example, after
    /// imgDelFile_Click, hdnDoc is empty and hdnDoc_old is set, so only the delete runs.
    /// </summary>
    private void DocumentUpload(bool CallForEmp = true)
    {
        if (hdnDoc_old.Value != "" || hdnDoc.Value != "")
        {
            if (hdnDoc_old.Value != hdnDoc.Value)
            {
                if (hdnDoc.Value != "")
                {
                    UploadFile(hdnDoc.Value);
                    CopyExistingFile(hdnDoc.Value, false);
                }
                if (hdnDoc_old.Value != "")
                {
                    if (CallForEmp)
                        DeleteFile(hdnDoc_old.Value);
                }
            }
        }
    }

    /// <summary>
    /// Accepts only a bare file name: not null or empty, with no character from
    /// Path.GetInvalidFileNameChars (which includes the path separators), and not made only of
    /// dots. For example, "visa.pdf" passes while ".." and "a/b.pdf" fail.
    /// </summary>
    private static bool IsPlainFileName(string fileName)
    {
        return !string.IsNullOrEmpty(fileName)
            && fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
            && fileName.Trim('.').Length > 0;
    }

    /// <summary>
    /// Copies in one direction: employee to request folder when CallFromEmp is true, otherwise
    /// request to employee folder. The copy only happens when the source exists and the destination
    /// does not, so an existing file is never overwritten.
    /// </summary>
    private void CopyExistingFile(string FileName, bool CallFromEmp = true)
    {
        if (!IsPlainFileName(FileName))
            return;
        if (CallFromEmp)
        {
            if (General.CheckFileExists(General.GetUserDataPath(SelfServiceVisa_DocPath, FileName)) && !General.CheckFileExists(General.GetUserDataPath(SelfServiceVisaReq_DocPath, FileName)))
            {
                IsUploadFolderExist(true);
                File.Copy(General.GetUserDataPath(SelfServiceVisa_DocPath, FileName), General.GetUserDataPath(SelfServiceVisaReq_DocPath, FileName));
            }
        }
        else
        {
            if (!General.CheckFileExists(General.GetUserDataPath(SelfServiceVisa_DocPath, FileName)) && General.CheckFileExists(General.GetUserDataPath(SelfServiceVisaReq_DocPath, FileName)))
            {
                IsUploadFolderExist(false);
                File.Copy(General.GetUserDataPath(SelfServiceVisaReq_DocPath, FileName), General.GetUserDataPath(SelfServiceVisa_DocPath, FileName));
            }
        }
    }

    /// <summary>
    /// true ensures the request folder exists, false the employee folder. A failure shows an error,
    /// but the caller still goes on to its file operation.
    /// </summary>
    private void IsUploadFolderExist(bool IscalledForEmp)
    {
        if (IscalledForEmp)
        {
            if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(SelfServiceVisaReq_DocPath)))
            {
                Message.ShowError(this.Page, "Directory not created.", "Error");
                return;
            }
        }
        else
        {
            if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(SelfServiceVisa_DocPath)))
            {
                Message.ShowError(this.Page, "Directory not created.", "Error");
                return;
            }
        }
    }
    }
