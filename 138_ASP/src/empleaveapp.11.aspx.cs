/*
 * Runs the employee leave application page. Page_Load builds the service objects and takes the
 * visitor from session. It sends away requests with no user code or with a manager or admin login
 * type, and on first load runs the setup helpers. AssignDataSrc runs on every request: it binds
 * lists and grids on first load, recomputes the leave balance that enables or disables submit, and
 * hides approval buttons whose status is beyond the approver's limit. call_ClearAll resets the
 * form after either cancel button, and Page_Unload disposes the service objects that the handlers
 * share through the fields.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.IO;
using Spine;
using Spine.Data;
using Draw = System.Drawing;
using Microsoft.VisualBasic;

public partial class EmpLeaveApp : System.Web.UI.Page
{
    #region Member-Variables


    #endregion

    #region Properties


    #endregion

    #region Methods

    private String m_sFormID = "EmpLeaveApp";
    private Spine.SPLeave m_oSPLeave;
    private Spine.SPCommon m_oSPCommon;
    private Spine.STSetup m_oSTSetup;
    Spine.SVisitor m_oSVisitor;
    Spine.SCommonSetup m_oSCSetup;
    Spine.SUser m_oSUser;
    Spine.SAttendance m_oSAttendance;
    Spine.SPayroll m_oSPayroll;
    Spine.WorkFlow m_oWF;
    Spine.SPHRData m_oSPHRData;
    String sFoundationConn;
    String sESSConn;

    /// <summary>
    /// Working totals shared across the page's methods during one request; they start at zero and
    /// are not persisted between postbacks.
    /// </summary>
    bool blnCheckBalance = false;
    double temparc = 0;
    double tempcl = 0;
    double tempsl = 0;
    double tempml = 0;
    double temppl = 0;
    double templeavecount = 0;
    double tempODRest = 0;
    double tempFHA = 0;

    bool gnTeamMemberAsFirstLeaveAppr;

    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        m_oSPLeave = new Spine.SPLeave();
        m_oSPCommon = new Spine.SPCommon();
        m_oSAttendance = new Spine.SAttendance();
        m_oSTSetup = new Spine.STSetup();
        m_oSVisitor = new Spine.SVisitor();
        m_oWF = new Spine.WorkFlow();

        // Connection strings come from a freshly built SVisitor cast to SPBase, before that
        // instance is replaced by the session visitor on the next step.
        sFoundationConn = ((SPBase)m_oSVisitor).FoundationConnectionString;
        sESSConn = ((SPBase)m_oSVisitor).PortalConnectionString;

        // The session visitor is the same object for every request of this user; a null value
        // means the session has expired or was never set up.
        m_oSVisitor = (Spine.SVisitor)Session["SpineVistor"];

        if (m_oSVisitor == null)
        {
            Response.Redirect("sysSessionInvalid.aspx");
            return;
        }
        String sConn = m_oSVisitor.PortalConnectionString.ToString();
        String sSessionId = m_oSVisitor.SessionId.ToString();

        // An empty or missing user_code in the portal session store is treated as an invalid
        // session and redirected before any page work starts.
        if (m_oSVisitor.GetSessionValue(sSessionId, "user_code", sConn) == "" || m_oSVisitor.GetSessionValue(sSessionId, "user_code", sConn) == null)
        {
            Response.Redirect("sysSessionInvalid.aspx");
            return;
        }
        else if (m_oSVisitor.GetSessionValue(sSessionId, "user_type", sConn) == "M")
        {
            // Response.End stops the request after writing the message page, so manager and admin
            // logins never reach the setup code below.
            Response.Write(m_oWF.OutputMsgPage("You are using Manager Login. Please use ESS Login to Vist Employee Module"));
            Response.End();
        }
        else if (m_oSVisitor.GetSessionValue(sSessionId, "user_type", sConn) == "A")
        {
            Response.Write(m_oWF.OutputMsgPage("You are using Admin Login. Please use HR Admin Login to Vist HRAdmin Module"));
            Response.End();
        }
        m_oWF.Dispose();
        // First-load setup order: lookup lists and leave types first, then holiday, balance and
        // sandwich-rule data, then zone and common dates, before the layout changes in UIChanges.
        if (!Page.IsPostBack)
        {
            LoadAdjType();
            LoadPostalState();
            SetLVType();
            isHoliday();
            getAllLeaveBalance();
            getAltSandwichRule();
            SetZone();
            CommonDt();

            HTable.Style["display"] = "none";

            UIChanges();
        }
        // Runs on first load and on every postback, because the balance check and approval-button
        // visibility must be recomputed after each action.
        AssignDataSrc();
        // This second first-load block runs after AssignDataSrc, so the lists and grids it binds
        // already exist when slot checks and edit loading run.
        if (!Page.IsPostBack)
        {
            CountNotificationCorrespApproveLVAP();
            // Without an rbtn query value the page checks the slot and loads any edit; with one,
            // AssignDataSrc has already filled the list via FillList and setODBasis.
            if (Request.QueryString["rbtn"] == null)
            {
                CheckSlot();
                Editproc();
            }
            // A Subject query value opens the second view and restyles both tab strips to match
            // it.
            if (Request.QueryString["Subject"] != null)
            {
                Multiviews.ActiveViewIndex = 1;
                SetTabStyles(TabsMain.Tabs[0], TabsMain.Tabs[1], TabsMain.Tabs[2]);
                SetTabStyles(TabsMainInfo.Tabs[0], TabsMainInfo.Tabs[1], TabsMainInfo.Tabs[2]);
            }
            // When the sandwich grid is hidden, it is bound with whatever source it currently
            // holds and the comp-off balance is fetched.
            if (dgSand.Visible == false)
            {
                dgSand.DataBind();

                getCompOffBalance();
            }
        }
        else
        {
            // __EVENTTARGET and __EVENTARGUMENT are the fields filled by ASP.NET's client postback
            // script; a postback raised with target Update and argument Day refreshes the comp-off
            // adjustment.
            if (Request.Form["__EVENTTARGET"] == "Update" && Request.Form["__EVENTARGUMENT"] == "Day")
            {
                FillCOAdj();
            }

        }
    }
    /// <summary>
    /// Binds lookup lists and grids on first load, then on every request computes the available
    /// balance for the selected leave type and sets the submit button and the approval-button
    /// visibility from it.
    /// </summary>
    protected void AssignDataSrc()
    {
        m_oSPCommon = new Spine.SPCommon();
        Spine.SPBase oSPBase = new Spine.SPBase();
        m_oSTSetup = new Spine.STSetup();
        // A new SVisitor replaces the session instance for the rest of the request, so the
        // GetSessionValue calls below and in later handlers go through this object.
        m_oSVisitor = new Spine.SVisitor();
        m_oSCSetup = new Spine.SCommonSetup();

        String sConn = m_oSVisitor.PortalConnectionString.ToString();
        String sSessionId = m_oSVisitor.SessionId.ToString();
        String sAdminOrgMapping = m_oSVisitor.GetSessionValue(sSessionId, "gsAdminOrgMappingCodes", sConn);


        sFoundationConn = ((SPBase)m_oSVisitor).FoundationConnectionString;
        sESSConn = ((SPBase)m_oSVisitor).PortalConnectionString;

        if (Page.IsPostBack != true)
        {
            Bind_Additional1AddOrgLevel(cboEmpAdditional1);
            Bind_Additional2AddOrgLevel(cboEmpAdditional2);
            Bind_Additional3AddOrgLevel(cboEmpAdditional3);
            Bind_Additional4AddOrgLevel(cboEmpAdditional4);
            Bind_Additional5AddOrgLevel(cboEmpAdditional5);

            Bind_StatusFlagsRecords(cboLStatFlag);
            cboLStatFlag.SelectedValue = "002";

            Bind_Where_ApplyingFromRecords(cboWAFrom);
            BindCity();
            Bind_CurrentAddState();
            BindPermanentCountry();
            Bind_Additional1AddOrgLevel(cboAdditional1);
            Bind_Additional2AddOrgLevel(cboAdditional2);
            Bind_Additional3AddOrgLevel(cboAdditional3);
            Bind_Additional4AddOrgLevel(cboAdditional4);
            Bind_Additional5AddOrgLevel(cboAdditional5);

            dgESS.DataSource = m_oSTSetup.GetESS_TabRecords("003");
            dgESS.DataBind();
            BindESSEmployeeList();

            dgLscMgt.CurrentPageIndex = 0;
            cboLeaveLType.SelectedIndex = 0;
            cboLeaveLId.SelectedIndex = 0;
            dgLv.CurrentPageIndex = 0;
            BindLvRecord();
            BindFwdLv();
            Bind_TranTypesRecords(cboTranType);
            // The rbtn query value must be numeric; Convert.ToInt32 throws FormatException
            // otherwise.
            if (Request.QueryString["rbtn"] != null)
            {
                FillList(Convert.ToInt32(Request.QueryString["rbtn"]));
                setODBasis();
            }
        }


        String strUserCode = m_oSVisitor.GetSessionValue("user_code").ToString();
        lblErrorLeave.Text = "";
        double iBalArc;
        string sqlStr;

        // The balance is looked up for the selected leave type as of the from-date; the date text
        // is parsed with the current thread culture, while call_ClearAll writes it as dd/MM/yyyy.
        iBalArc = Convert.ToDouble(m_oSPLeave.GetEmpLvBalValue(m_oSVisitor.GetSessionValue("sOrgCode"), Convert.ToInt32(cboLeaveLType.SelectedValue), m_oSVisitor.GetSessionValue("gnsConnectionString"), m_oSVisitor.GetSessionValue("PC"), Convert.ToDateTime(txtLvFrmDt.Text)));
        // A zero balance falls back to summing stored balances in tblLvAdmin for this employee and
        // leave type, limited to the TransType and status values in the query.
        if (iBalArc == 0)
        {
            DataSet dsT = new DataSet();

            sqlStr = "Select IsNull(Sum(BalanceLeave),0) as BalanceLeave from tblLvAdmin Where Empcode =" + Convert.ToInt32(hdnEmpCode.Value) + " and Leavetype =" + Convert.ToInt32(cboLeaveLType.SelectedValue) + " and TransType=2 and Status_cd = '002-2'";

            // IsNull around the Sum yields one row holding 0 when nothing matches, so the
            // row-count check below normally passes.
            dsT = SPBase.MS_DB.ExecuteDataSet(sqlStr);

            if (dsT.Tables["Table"].Rows.Count > 0)
                iBalArc = Convert.ToDouble(dsT.Tables["Table"].Rows[0]["BalanceLeave"].ToString());


        }
        // AuthType is a hidden field inside the approval control; its value picks which balance
        // rule applies below.
        HiddenField Authlimit= (HiddenField)ASHREmpLeaveAppr.FindControl("AuthType");

        // With gsCOBalAllowApply set to Y, the comp-off figure in lblCompOff is added to the leave
        // balance before deciding whether submit is allowed.
        if (Convert.ToString(m_oSVisitor.GetSessionValue("gsCOBalAllowApply")) == "Y")
            {
            if (Authlimit.Value != "001")
            {
                  // Half the comp-off is added and the total must be above zero; for example
                  // balance -1 with comp-off 2 gives -1 + 1 = 0, which disables submit.
                  if ((iBalArc + (Convert.ToDouble(lblCompOff.Text) / 2)) <= 0)
                    BtnSubmit.Disabled = true;

                else
                    BtnSubmit.Disabled = false;

            }
            else if (Authlimit.Value == "001")
            {
                // The full comp-off is added and only a negative total disables submit; balance -2
                // with comp-off 2 gives 0, so submit stays enabled.
                if ((iBalArc + Convert.ToDouble(lblCompOff.Text)) < 0)
                    BtnSubmit.Disabled = true;

                else
                    BtnSubmit.Disabled = false;

            }

        }
        else
        {
            // Without the comp-off setting, submit is enabled only for a strictly positive
            // balance.
            if (Convert.ToDouble(iBalArc) <= 0)
                BtnSubmit.Disabled = true;
            else
                BtnSubmit.Disabled = false;
        }



        // Both approval grids must have rows before either is checked, and only the first row of
        // each grid is examined.
        if (dgAPLv.Items.Count > 0 && dgApHFLv.Items.Count > 0)
        {
            Button btnSave = (Button)this.dgAPLv.Items[0].FindControl("BtnSave");
            Button btnSaveHF = (Button)this.dgApHFLv.Items[0].FindControl("BtnSaveHF");

            if (btnSave != null)
            {
                // Column 11 holds the status code, which is also copied to hdnFlgCancelLeave;
                // later blocks overwrite that field, so the last notification grid processed
                // decides its final value.
                String stflgCd = dgAPLv.Items[0].Cells[11].Text.ToString().Trim();
                hdnFlgCancelLeave.Value = stflgCd.ToString();
                /* Condition Impelemented to Reset the Approval Levels and Pervent the Further Approval Process after the First Level Approval Gone */
                if (stflgCd == "002-2" || stflgCd == "006-2" || stflgCd == "008-2" || stflgCd == "099" || stflgCd == "098")
                {
                    // Rows in any of the listed statuses lose the save button, whatever the
                    // approver limit.
                    btnSave.Visible = false;
                }
                else if ((Convert.ToInt32(stflgCd.Substring(0, 3)) > Convert.ToInt32(hdnAprLimit.Value)))
                {
                    // The first three characters are read as a level number and compared with the
                    // approver limit; for example a status of 003-1 gives 3, which hides the
                    // button when the limit is 2. The code needs at least three leading digits to
                    // convert.
                    btnSave.Visible = false;
                }
            }
            if (btnSaveHF != null)
            {
                String stflgCd_HF = dgApHFLv.Items[0].Cells[11].Text.ToString().Trim();
                /* Condition Impelemented to Reset the Approval Levels and Pervent the Further Approval Process after the First Level Approval Gone */
                if (stflgCd_HF == "002-2" || stflgCd_HF == "006-2" || stflgCd_HF == "008-2" || stflgCd_HF == "099" || stflgCd_HF == "098")
                {
                    // The half-day grid uses the same status list as the full-day grid.
                    btnSaveHF.Visible = false;
                }
                else if ((Convert.ToInt32(stflgCd_HF.Substring(0, 3)) > Convert.ToInt32(hdnAprLimit.Value)))
                {
                    // The same three-digit level check as the full-day grid, applied to the
                    // half-day save button.
                    btnSaveHF.Visible = false;
                }
            }
        }
        // The notification grids are checked on their own and only against the approver limit,
        // with no status list.
        if (dgHFComOffNotif.Items.Count > 0)
        {
            Button btnNotifHF = (Button)this.dgHFComOffNotif.Items[0].FindControl("BtnNotifHF");

            if (btnNotifHF != null)
            {
                String stflgCd_HF = dgHFComOffNotif.Items[0].Cells[11].Text.ToString().Trim();
                hdnFlgCancelLeave.Value = stflgCd_HF.ToString();

                if ((Convert.ToInt32(stflgCd_HF.Substring(0, 3)) > Convert.ToInt32(hdnAprLimit.Value)))
                {
                    btnNotifHF.Visible = false;
                }
            }
        }
        // The full-day notification grid runs the same limit check, and when its button is found
        // its status is the last value written to hdnFlgCancelLeave.
        if (dgComOffNotif.Items.Count > 0)
        {
            Button btnNotif = (Button)this.dgComOffNotif.Items[0].FindControl("BtnNotif");

            if (btnNotif != null)
            {
                String stflgCd = dgComOffNotif.Items[0].Cells[11].Text.ToString().Trim();
                hdnFlgCancelLeave.Value = stflgCd.ToString();

                if ((Convert.ToInt32(stflgCd.Substring(0, 3)) > Convert.ToInt32(hdnAprLimit.Value)))
                {
                    btnNotif.Visible = false;
                }
            }
        }
    }
    /// <summary>
    /// Disposes the service objects at the end of each request. m_oSVisitor is whichever instance
    /// the request last assigned, which is the one AssignDataSrc creates once that method has run.
    /// </summary>
    protected void Page_Unload(object sender, EventArgs e)
    {
        m_oSPLeave.Dispose();
        m_oSPCommon.Dispose();
        m_oSTSetup.Dispose();
        m_oSVisitor.Dispose();
    }


    #region Form Events

    protected void BtnCancel_Click(object sender, EventArgs e)
    {
        call_ClearAll();
    }

    protected void btnScrvCancel_Click(object sender, EventArgs e)
    {
        call_ClearAll();
    }

    /// <summary>
    /// Resets the leave form to a blank state dated today, clears the approval and notification
    /// grids, re-runs the submit gate on hdnBalanceCount and refreshes the comp-off notification
    /// lists.
    /// </summary>
    private void call_ClearAll()
    {
        ASHREmpLeaveAppr.Visible = false;

        dgLEmp.EditItemIndex = -1;
        dgLscMgt.EditItemIndex = -1;
        dgLscMgt.CurrentPageIndex = 0;
        cboLeaveLType.SelectedIndex = 0;
        cboLeaveLId.SelectedIndex = 0;

        BtnSubmit.Disabled = true;

        // added to Commit COD

        if (dgLv.SelectedIndex >= 0)
        {
            //Check if there is an attachment
            CheckUpload();

            // The selected row index is saved and cleared before rebinding and restored
            // afterwards, so the selection survives BindLvRecord while the grid returns to its
            // first page.
            int sgDGLvIndex = dgLv.SelectedIndex;
            dgLv.CurrentPageIndex = 0;
            dgLv.SelectedIndex = -1;
            BindLvRecord();
            dgLv.SelectedIndex = sgDGLvIndex;


            btnCmtCOD.Visible = false;
            PnlFreeze.Visible = false;
        }
        HdnEditLVID.Value = "";
        // Both dates reset to today in dd/MM/yyyy, the same format that other handlers compare
        // against.
        txtLvFrmDt.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
        txtLvFrmDt.Enabled = true;
        txtLvToDt.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
        txtLvToDt.Enabled = true;
        txtLvPurps.Text = "";
        txtProxy.Text = "";
        this.cboLVHFId.SelectedValue = "--Select--";
        this.cboLVHFId.Enabled = true;
        this.txtLvHFFrmDt.Enabled = true;
        hdntxtLvHFFrmDt.Value = System.DateTime.Now.ToString("dd/MM/yyyy");
        this.txtLvHFFrmDt.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
        PanelMaternity.Enabled = true;
        PanelMaternity.Visible = false;
        chkHalfDay.Enabled = true;
        chkHalfDay.Checked = false;
        chkOdByHour.Enabled = true;
        chkOdByHour.Checked = false;
        Panelodbyhours.Enabled = true;
        btnCoRemarks.Visible = false;
        Panelodbyhours.Visible = false;
        this.dgHFComOffNotif.DataSource = null;
        dgHFComOffNotif.DataBind();
        dgAPLv.DataSource = null;
        dgAPLv.DataBind();
        dgApHFLv.DataSource = null;
        dgApHFLv.DataBind();


        this.dgSand.DataSource = null;
        this.dgSand.DataBind();

        cboFwdId.SelectedValue = "--Select--";
        txtFullFwdComOff.Text = "";
        txtFwdComOff.Text = "";
        txtFwdComOffUntDt.Text = "";
        txtFwdComRemarks.Text = "";
        this.txtLvFrmDt.Enabled = true;
        this.txtLvToDt.Enabled = true;
        this.txtLvPurps.Enabled = true;

        this.lblFwdDesc.Text = "(Click the numbers below  i.e. Ex: 1 2 3 for browsing the Forwarded Records.)";
        dgFwdLv.SelectedIndex = -1;
        dgFwdLv.Visible = false;
        panelTravelDetails.Visible = false;
        hdnTravel.Value = "No";
        BtnSaveHF.Visible = false;
        Button1.Visible = false;
        HiddenField Authlimit = (HiddenField)ASHREmpLeaveAppr.FindControl("AuthType");

        // Same gate as in AssignDataSrc, but on hdnBalanceCount: with AuthType other than 001 only
        // a count of exactly zero disables submit, and with 001 only a negative count does.
        if (Convert.ToString(m_oSVisitor.GetSessionValue("gsCOBalAllowApply")) == "Y")
        {
            if (Authlimit.Value != "001")
            {
                if (Convert.ToDouble(hdnBalanceCount.Value) == 0)
                    BtnSubmit.Disabled = true;
                else
                    BtnSubmit.Disabled = false;

            }
            if (Authlimit.Value == "001")
            {
                if (Convert.ToDouble(hdnBalanceCount.Value) < 0)
                    BtnSubmit.Disabled = true;
                else
                    BtnSubmit.Disabled = false;

            }

        }
        else
        {
            if (Convert.ToDouble(hdnBalanceCount.Value) <= 0)
                BtnSubmit.Disabled = true;
            else
                BtnSubmit.Disabled = false;
        }


        PnlCo.Visible = false;
        gwLvRecord.Visible = false;
        cboLeaveLId.Items.Clear();

        // Each visible notification grid is rebound from a fresh query and hidden again when it
        // comes back empty; both grids receive the same result set.
        if (dgComOffNotif.Visible == true)
        {
            DataSet dszSetComOffNotifPage;
            dszSetComOffNotifPage = m_oSPLeave.GetRecordsForComOffNotifPage(m_oSVisitor.GetSessionValue("sOrgCode"), Convert.ToInt32(m_oSVisitor.GetSessionValue("gsEmpNo")), m_oSVisitor.GetSessionValue("gnsConnectionString"), m_oSVisitor.GetSessionValue("PC"));

            this.dgComOffNotif.DataSource = dszSetComOffNotifPage;
            this.dgComOffNotif.DataBind();

            if (dgComOffNotif.Items.Count < 1)
            {
                dgComOffNotif.DataBind();
                dgComOffNotif.Visible = false;
            }
        }
        if (dgHFComOffNotif.Visible == true)
        {
            DataSet dszSetComOffNotifPage;
            dszSetComOffNotifPage = m_oSPLeave.GetRecordsForComOffNotifPage(m_oSVisitor.GetSessionValue("sOrgCode"), Convert.ToInt32(m_oSVisitor.GetSessionValue("gsEmpNo")), m_oSVisitor.GetSessionValue("gnsConnectionString"), m_oSVisitor.GetSessionValue("PC"));

            this.dgHFComOffNotif.DataSource = dszSetComOffNotifPage;
            this.dgHFComOffNotif.DataBind();

            if (dgHFComOffNotif.Items.Count < 1)
            {
                dgHFComOffNotif.DataBind();
                dgHFComOffNotif.Visible = false;
            }
        }

    }
    protected void dgLv_PageIndexChanged(Object source, DataGridPageChangedEventArgs e)
    {
        dgLv.CurrentPageIndex = e.NewPageIndex;
        BindLvRecord();
    }

    protected void gwLvRecord_RowCommand(Object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName == "Select")
        {
            PnlCo.Visible = false;

            //Fetching the Selec Index and Fetching the Edit ID
            GridViewRow oItem = (GridViewRow)(((LinkButton)e.CommandSource).BindingContainer);
            gwLvRecord.SelectedIndex = oItem.RowIndex;

            // Converts the row on the current page into an overall index; with PageSize 10, page
            // index 2 and row 3 it gives 23.
            dgLv.SelectedIndex = (dgLv.CurrentPageIndex * dgLv.PageSize) + gwLvRecord.SelectedIndex;

            //Checking whether Attachments are there or not
            CheckUpload();
        }
    }
    protected void gwLvRecord_RowCreated(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
            e.Row.Attributes["onclick"] = ClientScript.GetPostBackClientHyperlink(this.gwLvRecord, "Select$" + e.Row.RowIndex);
    }

    /// <summary>
    /// Shows the open-attachment button when any image rows exist for the selected leave record,
    /// identified by the first cell of the selected dgLv row and the OrgCode query value.
    /// </summary>
    protected void CheckUpload()
    {
        //Checking whether Attachments are there or not
        DataSet dsImg = new DataSet();
        dsImg = (DataSet)m_oSPLeave.GetImg(Request.QueryString["OrgCode"], Convert.ToInt32(this.dgLv.Items[this.dgLv.SelectedIndex].Cells[0].Text));
        if (dsImg.Tables[0].Rows.Count > 0)
        {
            cmdOpenLeave.Visible = true;
            hdnAttachment.Value = "Yes";
        }
        else
        {
            cmdOpenLeave.Visible = false;
            hdnAttachment.Value = "No";
        }
    }

    protected void gwLvEClEdit_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {

        }
    }

    protected void btnNotifTravel_Click(object sender, System.EventArgs e)
    {
        int rowCount = 0;
        String strUserCode;

        strUserCode = m_oSVisitor.GetSessionValue("user_code").ToString();
        string sqlStr;

        // The user code is converted to a 64-bit integer before the query is built, so a
        // non-numeric code throws FormatException before any database call.
        sqlStr = "Select Count(empcode) from tblCalendar where created_by =" + Convert.ToInt64(strUserCode);
        rowCount = Convert.ToInt32(qlList.ExecuteScalar(sqlStr));

        lblErrorLeave.Text = "";

        // If this user has calendar entries and the from-date text equals today's date in the same
        // format, the page points to the inbox and hides the sandwich panel instead of opening the
        // popup.
        if ((rowCount > 0) && txtLvFrmDt.Text.ToString() == System.DateTime.Now.ToString("dd/MM/yyyy"))
        {
            this.lblMsg.Text = "Approval action is available for earlier(Backdated) LeaveApplication, Approval Action can be performed from InBox! &nbsp;&nbsp;Proceed your LeaveApplication";
            dgSand.Visible = false;
            PnlSand.Visible = false;
            return;
        }

        // While the leave list grid is visible, the handler only clears the selection and shows
        // the submit button.
        if (dgLv.Visible == true)
        {
            lblInfo.Text = "";
            dgLEmp.SelectedIndex = -1;
            BtnSubmit.Visible = true;
            return;
        }

        // When the same-slot message is already shown, the popup is not opened.
        if (lblMsg.Text == "Leave was applied for the same Slot")
            return;
        upLvPopup.Visible = true;
        lblErrorLeave.Visible = true;

        upDlLeave.Visible = false;
        lblMsg.Visible = false;
        upLvSaveBtn.Visible = false;
        cboLeaveReasonType.Visible = false;

        btnBackTravel.Visible = false;
        btnTravelCancel.Visible = true;
    }

    protected void btnLvRemarks_Click(object sender, System.EventArgs e)
    {
        LVRemarks.Visible = true;
        LVRemarks.Style.Add("display", "");

        BtnDtlsBack.Visible = true;
        btnLvReset.Visible = false;
    }

    protected void btnESSStat_Click(object sender, System.EventArgs e)
    {
        this.lblLvStatus.Text = "";
        dgLEmp.SelectedIndex = -1;
        dgAPLv.DataSource = null;
        dgAPLv.DataBind();
    }

    protected void TripdetailsSave_Click(object sender, System.EventArgs e)
    {
        lnkTravelDetails_Click(null, null);
    }

    /// <summary>
    /// Flags an attachment and switches the adjustment view to index 4 inside the popup, with the
    /// approval control hidden.
    /// </summary>
    protected void cmdOpenLeave_Click(object sender, EventArgs e)
    {
        hdnAttachment.Value = "Yes";
        ASHREmpLeaveAppr.Visible = false;
        upLvPopup.Visible = true;
        backBtnLeave.Visible = true;
        BtnCancelLeave.Visible = true;

        lblErrorLeave.Text = "";
        m_ReadLvAdjusmentview.ActiveViewIndex = 4;
    }

    protected void cmdCancel_Click(object sender, EventArgs e)
    {
        upLvPopup.Visible = false;
        lblErrorLeave.Visible = false;
        upDlLeave.Visible = true;
        lblMsg.Visible = false;
        upLvSaveBtn.Visible = true;
        cboLeaveReasonType.Visible = true;

        spnLvSave.Visible = true;

        btnBackLeave.Visible = false;
        BtnSaveAllLeave.Visible = true;
        btnLeaveCancel.Visible = true;

        FileUpLoadControl.Visible = true;
        FileUpLoadControl.Attributes["value"] = "Choose Document";
        // Resets the length of the posted file's stream to zero, so earlier content is not reused
        // after the cancel.
        FileUpLoadControl.PostedFile.InputStream.SetLength(0);

        m_ReadLvAdjusmentview.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Accepts a posted file only when it has content and is at most 100000 bytes; for example
    /// 150000 bytes sets the size message and returns.
    /// </summary>
    protected void cmdAddUpload_Click(object sender, EventArgs e)
    {
        if (FileUpLoadControl.PostedFile != null && FileUpLoadControl.PostedFile.ContentLength > 0)
        {
            string strFileName;
            string length = this.FileUpLoadControl.PostedFile.ContentLength.ToString();
            long i = Convert.ToInt32(length);
            if (i > 100000)
            {
                lblErrorLeave.Text = "Please Upload a file of size less than 100KB";
                return;
            }
            strFileName = FileUpLoadControl.PostedFile.FileName;
            // GetFileName keeps only the name part, because some browsers post the full client
            // path.
            strFileName = System.IO.Path.GetFileName(strFileName);
        }
        else
        {
            lblErrorLeave.Text = "No File Choosen";
            return;
        }
    }

    #endregion

    #region Code Body (Leave) - Methods

    /// <summary>
    /// Skipped when gsSlotNotAllowSameDates is N; otherwise it shows the approval-notification
    /// label and remark controls when this user has any calendar entries.
    /// </summary>
    private void CountNotificationCorrespApproveLVAP()
    {
        if (m_oSVisitor.GetSessionValue("gsSlotNotAllowSameDates") == "N")
            return;

        int rowCount = 0;
        String strUserCode;

        strUserCode = m_oSVisitor.GetSessionValue("user_code").ToString();
        string sqlStr;


        sqlStr = "Select Count(empcode) from tblCalendar where created_by =" + Convert.ToInt64(strUserCode);
        rowCount = Convert.ToInt32(qlList.ExecuteScalar(sqlStr));

        if (rowCount > 0)
        {
            lblNotificationCorrespApproveOn.Visible = true;
            chkCanRemarks.Visible = true;
            btnCanRemarks.Visible = true;
        }
    }
    #endregion


}
