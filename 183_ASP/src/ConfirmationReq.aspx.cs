/*
 * Runs a web page for confirmation requests in three modes, chosen by the decoded reqFr query
 * value: an employee applying for themselves, a head of department (HOD) applying for a chosen
 * employee, and an approver acting on applications. A list view built from SqlDataSource1 and
 * GridView1 shows requests filtered by status and by an optional search. Selecting a row loads it
 * into a detail view through ConfirmationRequest, and saving writes it back through the same
 * class. Hidden fields carry the mode, the selected transaction, the edit lock and the attachment
 * names between postbacks. The visibility and lock helpers read those fields, so they run only
 * after the fields are filled.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using BrasaRo;
using SpineWorkFlow;
using SpineCommon;
using System.Data.SqlClient;
using BridaFen;
using System.Drawing;
using System.Linq;
using System.IO;
using Microsoft.VisualBasic;

public partial class ConfirmationReq : System.Web.UI.Page
{

    #region Private Variables

    /// <summary>
    /// Request object used for reads and writes. Every method that uses it creates a new instance
    /// first, so no method depends on values left in it by another.
    /// </summary>
    ConfirmationRequest objConfirmationRequest = null;

    EmpInfo objEmpInfo = null;
    /// <summary>
    /// Workflow helper shared across methods. HdnEmp_ValueChanged and the Add New branch of
    /// Menu1_MenuItemClick call ValidateApplicationApproverCheck on the instance that
    /// ValidateWorkFlow has just assigned, so those two calls must stay in that order.
    /// </summary>
    WorkFlowRules objWorkFlowRules = null;
    QuestionSheet objQSheet = null;
    /// <summary>
    /// Earlier approval decisions bound to Repeater1. It is filled only when the current approver's
    /// workflow stage is above 1.
    /// </summary>
    DataTable dt = null;


    /// <summary>
    /// Relative folder passed to General.GetUserDataPath and General.GetDownloadURL for both the
    /// employee and the approver attachment. Uploads, download links, deletions and the folder
    /// check in IsInDocFolder all build their paths from this value, so changing it moves all of
    /// them together.
    /// </summary>
    String ConfAtchDoc_DocPath = "/ConfirmationReq";

    /// <summary>
    /// Cell positions in GridView1 rows, in the column order of the bound data. The header and
    /// data-row handlers hide, relabel and read cells by these positions. Several places use the
    /// literals 0, 2 and 4 for cChk, cTransNo and cemp_code, so reordering columns means updating
    /// both the constants and those literals.
    /// </summary>
    const int cChk = 0;
    const int cEdit = 1;
    const int cTransNo = 2;
    const int cAppDate = 3;
    const int cemp_code = 4;
    const int cemp_t_code = 5;
    const int cemp_name = 6;
    const int cConfReqDate = 7;
    const int cref_emp_code = 8;
    const int cemp_t_code1 = 9;
    const int cemp_name1 = 10;
    const int cExtConfDate = 11;
    const int cRemark = 12;
    /// <summary>
    /// The status cell holds a letter (I, A, R, L) in the employee and HOD lists, or an action
    /// number (0, 2, 3, 4) in the approver list, until GridView1_RowDataBound rewrites it as a
    /// word.
    /// </summary>
    const int cAppStatus = 13;
    const int cIsEditable = 14;
    const int cAppr_emp_code = 15;
    const int cAppr_Remark = 16;
    const int cAppr_Date = 17;
    const int cQSheet_Id = 18;

    /// <summary>
    /// mTokenMsg is the text DeleteDocument shows when CheckFileExists_Delete returns true.
    /// strError receives that call's error text by reference.
    /// </summary>
    string mTokenMsg = string.Empty;
    string strError = string.Empty;
    /// <summary>
    /// Stage of the current approver for the selected employee, set in
    /// GridView1_SelectedIndexChanged. A value above 1 means earlier stages exist, and their
    /// decisions are listed in Repeater1.
    /// </summary>
    int ApprW_Stage = 0;

    #endregion

    #region "Webform Events"

    void Page_PreInit(Object sender, EventArgs e)
    {
        // Page.Theme can only be assigned during or before PreInit, which is why the theme is
        // loaded here and not in Page_Load.
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Runs on every request. Pending uploads are handled before the IsPostBack test, so a file is
    /// saved on whichever postback carries the upload flag, and this happens before control events
    /// such as btnSave_Click read hdnUploadedFile or hdnUploadedAprFile.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            QList1.IsReadOnly = false;
            hdnNoDetailMsgShow.Value = "Y";
            // Multipart encoding is needed for FileUpload1 and AprFileUpload to post file
            // contents. The attribute is added on each request.
            Page.Form.Attributes.Add("enctype", "multipart/form-data");
            // A value of "1" means a file waits in FileUpload1. Upload_Document sets the flag back
            // to "0" only after the file is saved, so after any failed check the flag stays at "1"
            // and the next postback tries again.
            if (hdnDo_Upload.Value == "1")
            {
                Upload_Document();
            }
            if (hdnDo_Apr_Upload.Value == "1")
            {
                Upload_Apr_Document();
            }
            if (!IsPostBack)
            {
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                txtEmpRemark.Attributes.Add("onkeyup", "keyPressChk('" + txtEmpRemark.ClientID + "')");
                txtApproverRemark.Attributes.Add("onkeyup", "keyPressChk('" + txtApproverRemark.ClientID + "')");
                lnkFeedBackEmpView.Visible = false;
                lnkFeedBackEmpView.Text = "View Confirmation process form submitted by employee";
                GridView1.PageSize = General.GridPageSize;
                // The mode comes only from the reqFr query string. When it is empty, hdnCallFrm
                // stays unset, the status lists stay empty, the invalid-request error is shown,
                // and only the operator list is filled.
                if (Convert.ToString(Request["reqFr"] ?? "").Trim() != "")
                {
                    hdnCallFrm.Value = General.DecodeData(Convert.ToString(Request["reqFr"] ?? "").Trim());
                    // Employee and HOD filters use application status letters, while approver
                    // filters use action numbers, with an empty value for history. Both lists must
                    // be filled before FillGrid runs, because FillGrid reads
                    // drpStatusFilter.SelectedValue, which defaults to the first item ("I" or
                    // "0").
                    if (hdnCallFrm.Value == "emp" || hdnCallFrm.Value == "hod")
                    {
                        drpStatusFilter.Items.Add(new ListItem("In Process", "I"));
                        drpStatusFilter.Items.Add(new ListItem("Approved", "A"));
                        drpStatusFilter.Items.Add(new ListItem("Rejected", "R"));
                        drpStatusFilter.Items.Add(new ListItem("Lapsed", "L"));
                        drpStatusFilter.Items.Add(new ListItem("History", ""));

                        drpStatus.Items.Add(new ListItem("In process", "I"));
                        drpStatus.Items.Add(new ListItem("Approved", "A"));
                        drpStatus.Items.Add(new ListItem("Rejected", "R"));
                        drpStatus.Items.Add(new ListItem("Lapsed", "L"));
                        lnkFeedBack.Text = "Fill Confirmation process form";
                    }
                    else if (hdnCallFrm.Value == "approver")
                    {
                        drpStatusFilter.Items.Add(new ListItem("Recent Applications", "0"));
                        drpStatusFilter.Items.Add(new ListItem("Approved Applications", "2"));
                        drpStatusFilter.Items.Add(new ListItem("Rejected Applications", "3"));
                        drpStatusFilter.Items.Add(new ListItem("Lapsed Applications", "4"));
                        drpStatusFilter.Items.Add(new ListItem("History", ""));

                        drpStatus.Items.Add(new ListItem("Approved", "A"));
                        drpStatus.Items.Add(new ListItem("Rejected", "R"));
                        lnkFeedBack.Text = "Fill Confirmation process form [For Approver]";
                    }
                    // ShowHideControls reads drpStatus, whose first item is "I" for employee and
                    // HOD (approver fields hidden) and "A" for approver. That is why the lists are
                    // filled before this call.
                    ShowHideControls();
                    FillGrid();

                    if (hdnCallFrm.Value == "approver")
                    {
                        // Passing lbtnIn as the sender makes lbtnIn_Click act as if the In Process
                        // tab were clicked: its ToolTip selects filter "0" and its Text picks the
                        // highlighted cell. This binds the grid a second time with the header
                        // styling applied.
                        lbtnIn_Click(lbtnIn, e);
                    }

                    // Val returns 0 for an empty or non-numeric value, so the form link stays
                    // hidden until a question sheet id is known.
                    if (Conversion.Val(hdnUserQASSheet_Id.Value) == 0)
                    {
                        lnkFeedBack.Visible = false;
                    }
                    else
                    {
                        lnkFeedBack.Visible = true;
                    }
                    MultiView1.ActiveViewIndex = 0;
                }
                else
                {
                    Message.ShowError_UP(this.Page, "* Invalid request.");
                }
                // The operator list is filled on every first load, whatever the mode. In FillGrid,
                // "=" produces a prefix match and "Like" a contains match.
                drpOperator.Items.Add(new ListItem("=", "="));
                drpOperator.Items.Add(new ListItem("Contains", "Like"));
                
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }
    #endregion

    #region "Methods"

    /// <summary>
    /// Chooses the data query by mode, applies the search box as a row filter on SqlDataSource1,
    /// then binds GridView1. In approver mode it also marks the shown rows as viewed and refreshes
    /// the status counts in the header.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            objConfirmationRequest = new ConfirmationRequest();
            if (Convert.ToString(hdnCallFrm.Value) == "emp")
            {
                // Employee mode passes the current employee as the first code and 0 as the second,
                // and HOD mode swaps the two positions. The same call therefore lists requests by
                // whichever code is set.
                objConfirmationRequest.GetEmpConfRequestTransList(ref SqlDataSource1, General.GetCurrentEmp(), 0, drpStatusFilter.SelectedValue);
            }

            else if (Convert.ToString(hdnCallFrm.Value) == "hod")
            {

                objConfirmationRequest.GetEmpConfRequestTransList(ref SqlDataSource1, 0, General.GetCurrentEmp(), drpStatusFilter.SelectedValue);
            }
            else if (Convert.ToString(hdnCallFrm.Value) == "approver")
            {
                objConfirmationRequest.GetApprConfRequestTransList(ref SqlDataSource1, General.GetCurrentEmp(), drpStatusFilter.SelectedValue);
            }
            // An empty search box clears the filter, so every row of the chosen status list is
            // shown.
            if (txtSearch.Text != "")
            {
                // Date fields are compared for equality with a #...# date literal. Text that
                // Information.IsDate rejects clears the filter, so all rows are shown instead of
                // none.
                if (cboFields.SelectedValue == "ConfReqDate" || cboFields.SelectedValue == "ExtConfDate" || cboFields.SelectedValue == "Appr_Date")
                {
                    
                    if (Information.IsDate(txtSearch.Text))
                    {
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#";
                    }
                    else
                    {
                        SqlDataSource1.FilterExpression = "";
                    }
                }
                else
                {
                    if (drpOperator.SelectedValue == "=")
                    {
                        // Other fields are converted to string and matched with LIKE, and single
                        // quotes are doubled: O'Neil becomes 'O''Neil%'. With "=", searching 12 on
                        // Employee code gives '12%' and also matches 123. "Contains" gives '%12%'.
                        SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                    }
                    else
                    {
                        SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '%" + txtSearch.Text.Replace("'", "''") + "%'";
                    }
                }
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
            GridView1.DataBind();
            // Only approvers get view flags and header counts. Both are refreshed after every
            // bind, so each filter change or page change updates them.
            if (hdnCallFrm.Value == "approver")
            {
                // Rows.Count counts only the rows on the current grid page, so only the visible
                // page is passed to UpdateViewFlag.
                if (GridView1.Rows.Count > 0)
                {
                    UpdateViewFlag(drpStatusFilter.SelectedItem.Text);
                }
                FillHeaderCount();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }

    /// <summary>
    /// Sets which detail controls are visible from the mode in hdnCallFrm and from
    /// drpStatus.SelectedValue, so it must run after drpStatus has been set. It runs on first load,
    /// when a row is selected, and when a new request starts.
    /// </summary>
    private void ShowHideControls()
    {
        if (hdnCallFrm.Value == "emp")
        {
            lblDispEmp.Visible = false;
            txtEmp.Visible = false;
            Img1.Visible = false;
        }
        if (hdnCallFrm.Value == "emp" || hdnCallFrm.Value == "hod")
        {
            pnlTopApprover.Visible = false;
            // In employee and HOD mode, the approver remark and status are shown only when the
            // loaded request has a status other than "I". A request still in process shows only
            // the applicant's fields.
            if (drpStatus.SelectedValue == "I")
            {
                lblDispApprRemark.Visible = false;
                txtApproverRemark.Visible = false;
                lblDispStatus.Visible = false;
                drpStatus.Visible = false;
            }
            else
            {
                lblDispApprRemark.Visible = true;
                txtApproverRemark.Visible = true;
                lblDispStatus.Visible = true;
                drpStatus.Visible = true;
            }
            lblDispAprAttachment.Visible = false;
            AprFileUpload.Visible = false;
            AprFileUpload.Enabled = false;
            lnkAprConfAtchDoc.Visible = false;
            imgAprDelFile.Visible = false;
        }
        // Only approvers see the approver attachment controls. ShowAprDocLink later narrows this
        // to either the link or the upload box.
        if (hdnCallFrm.Value == "approver")
        {
            pnlTopEmp.Visible = false;
            lblDispAprAttachment.Visible = true;
            AprFileUpload.Visible = true;
            AprFileUpload.Enabled = true;
            lnkAprConfAtchDoc.Visible = true;
            imgAprDelFile.Visible = true;
        }
        // imagebtn1 is always hidden here, and LockControls disables it along with txtConfReqDate.
        // The confirmation date is therefore filled only by FillConfirmationDate or from a loaded
        // record.
        imagebtn1.Visible = false;

        // The extended date inputs appear only for a rejection ("R"), the same rule as
        // drpStatus_SelectedIndexChanged. ValidateData requires the date only in that case.
        if (drpStatus.SelectedValue == "R")
        {
            lblDispExtConfDate.Visible = true;
            txtExtConfDate.Visible = true;
            imagebtn2.Visible = true;
        }
        else
        {
            lblDispExtConfDate.Visible = false;
            txtExtConfDate.Visible = false;
            imagebtn2.Visible = false;
        }

    }

    /// <summary>
    /// Clears the detail inputs and moves drpStatus back to its first item, which is "I" for
    /// employee and HOD and "A" for approver. Transaction number, edit mode and attachment fields
    /// are left for the caller to set.
    /// </summary>
    private void EmptyFill()
    {
        txtEmp.Text = "";
        HdnEmp.Value = "";
        hdnEmp_Code.Value = "";
        txtConfReqDate.Text = "";
        txtEmpRemark.Text = "";
        txtApproverRemark.Text = "";

        txtExtConfDate.Text = "";

        drpStatus.SelectedIndex = 0;
    }

    /// <summary>
    /// txtConfReqDate is always locked. When hdnEditMode is "1", every input and the save button
    /// are disabled as well. Otherwise approvers can change only status and remarks, while employee
    /// and HOD users can also change the employee and their own remark.
    /// </summary>
    private void LockControls()
    {
        txtConfReqDate.Enabled = false;
        imagebtn1.Attributes.Add("disabled", "true");

        // hdnEditMode is "1" for records that GridView1_SelectedIndexChanged found decided or not
        // editable. New requests set it to "0".
        if (Convert.ToString(hdnEditMode.Value) == "1")
        {


            txtEmp.Enabled = false;
            Img1.Attributes.Add("disabled", "true");
            txtEmpRemark.Enabled = false;
            drpStatus.Enabled = false;
            txtApproverRemark.Enabled = false;
            FileUpload1.Enabled = false;
            txtExtConfDate.Enabled = false;
            imagebtn2.Attributes.Add("disabled", "true");

            btnSave.Enabled = false;
        }
        else
        {
            if (hdnCallFrm.Value == "approver")
            {
                txtEmp.Enabled = false;
                Img1.Attributes.Add("disabled", "true");
                txtEmpRemark.Enabled = false;
            }
            else
            {
                txtEmp.Enabled = true;
                Img1.Attributes.Remove("disabled");

                txtEmpRemark.Enabled = true;
            }
            drpStatus.Enabled = true;
            txtApproverRemark.Enabled = true;
            btnSave.Enabled = true;
        }
    }

    /// <summary>
    /// For each row on the current grid page, passes the row's TransNo to
    /// WorkFlowRules.UpdateViewFlag, but only when the filter text is "Recent Applications". For
    /// other filters the loop makes no calls. Non-numeric TransNo text makes Convert.ToInt32 throw,
    /// which leads to the error page.
    /// </summary>
    private void UpdateViewFlag(string pFilter)
    {
        try
        {
            string provider = Convert.ToString(Session["Provider"]);
            objWorkFlowRules = new WorkFlowRules(provider);
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                if (pFilter == "Recent Applications")
                {
                    objWorkFlowRules.UpdateViewFlag(Convert.ToInt32(WorkFlowRules.Modules.Confirmation), Convert.ToInt32(GridView1.Rows[i].Cells[cTransNo].Text));
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }


    /// <summary>
    /// Runs from GridView1_DataBound, after GridView1_RowDataBound has turned status codes into
    /// words, so the first letter "A" matches only "Approved". For each grid row it asks
    /// DataEditable about that row's employee. Each returned row's first column is compared with
    /// every grid row's TransNo. Approved or matching rows get a disabled checkbox cell and a grey
    /// background. GridView1_SelectedIndexChanged later reads that disabled state to lock the
    /// record.
    /// </summary>
    private void CheckEditable()
    {
        try
        {
            DataSet ds = null;
            CheckBox chk = null;
            objConfirmationRequest = new ConfirmationRequest();
            for (int i1 = 0; i1 < GridView1.Rows.Count; i1++)
            {
                objConfirmationRequest.emp_code = Convert.ToInt32(GridView1.Rows[i1].Cells[cemp_code].Text);

                ds = objConfirmationRequest.DataEditable();
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        int i;
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            // The inner loop runs over all grid rows for every returned row of
                            // every outer row, so work grows with rows × rows × returned rows. The
                            // grid page size keeps it bounded.
                            for (i = 0; i < GridView1.Rows.Count; i++)
                            {
                                if (Strings.Left(GridView1.Rows[i].Cells[cAppStatus].Text, 1) == "A")
                                {
                                    GridView1.Rows[i].Cells[cChk].Enabled = false;
                                    GridView1.Rows[i].BackColor = Color.WhiteSmoke;
                                }
                                // The first column of the DataEditable result is compared, as
                                // text, with the TransNo cell (index 2, the same as cTransNo).
                                if (Convert.ToString(dr[0]) == GridView1.Rows[i].Cells[2].Text)
                                {
                                    chk = (CheckBox)GridView1.Rows[i].Cells[0].FindControl("chkItem");
                                    if (chk != null)
                                    {
                                        chk.Enabled = false;
                                    }
                                    GridView1.Rows[i].Cells[0].Enabled = false;
                                    GridView1.Rows[i].BackColor = Color.WhiteSmoke;
                                }
                            }
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }
    /// <summary>
    /// Resets the five counters to "0", then reads the first row of the first table returned for
    /// the current approver. Val turns the "" produced by Convert.ToString of DBNull into 0, and
    /// "12.0" into 12.
    /// </summary>
    private void FillHeaderCount()
    {
        try
        {
            int index = 0;
            string provider = Convert.ToString(Session["Provider"]);
            objWorkFlowRules = new WorkFlowRules(provider);
            DataSet ds = objWorkFlowRules.GetApproverCountList((Int32)WorkFlowRules.Modules.Confirmation, General.GetCurrentEmp(), "Confirmation Request");
            tdInVal.InnerText = "0";
            tdAprVal.InnerText = "0";
            tdRejVal.InnerText = "0";
            tdLapVal.InnerText = "0";
            tdallVal.InnerText = "0";

            if (ds != null)
            {
                // Column names such as "In Process" and "All" must match the result of
                // GetApproverCountList exactly, or the lookup throws and the error page is shown.
                tdInVal.InnerText = Convert.ToString(Conversion.Val(Convert.ToString(ds.Tables[0].Rows[index]["In Process"])));
                tdAprVal.InnerText = Convert.ToString(Conversion.Val(Convert.ToString(ds.Tables[0].Rows[index]["Approved"])));
                tdRejVal.InnerText = Convert.ToString(Conversion.Val(Convert.ToString(ds.Tables[0].Rows[index]["Rejected"])));
                tdLapVal.InnerText = Convert.ToString(Conversion.Val(Convert.ToString(ds.Tables[0].Rows[index]["Lapsed"])));
                tdallVal.InnerText = Convert.ToString(Conversion.Val(Convert.ToString(ds.Tables[0].Rows[index]["All"])));
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }

    /// <summary>
    /// Returns true only when every rule for the current mode passes. Each failing rule shows its
    /// own message. The question sheet check runs only if everything else passed.
    /// </summary>
    private bool ValidateData()
    {
        bool blnValid = true;

        // The first block is an else-if chain, so only the first failing rule's message appears.
        // The workflow rule check after it runs regardless, so two messages can appear together.
        if (hdnCallFrm.Value != "approver")
        {
            // ValidateEntry checks for an existing request only when hdnTransNo is 0, so edits of
            // an existing request skip the duplicate check.
            if (!ValidateEntry())
            {
                Message.ShowError_UP(this.Page, "* Can not add, request already exists.");
                blnValid = false;
            }
            else if (hdnCallFrm.Value == "hod" && txtEmp.Text.Trim() == string.Empty)
            {
                Message.ShowError_UP(this.Page, "* Employee Name can not be blank");
                blnValid = false;
            }
            else if (txtConfReqDate.Text.Trim() == string.Empty)
            {
                Message.ShowError_UP(this.Page, "* Confirmation Date can not be blank");
                blnValid = false;
            }
            else if (!Information.IsDate(txtConfReqDate.Text))
            {
                Message.ShowError_UP(this.Page, "* Please enter valid confirmation date");
                blnValid = false;
            }
            else if (txtEmpRemark.Text.Trim() == string.Empty)
            {
                Message.ShowError_UP(this.Page, "* Remark can not be blank");
                blnValid = false;
            }
            
            objWorkFlowRules = new WorkFlowRules(Convert.ToString(Session["Provider"]));
            if (!objWorkFlowRules.ValidateWorkflowRule((int)WorkFlowRules.Modules.Confirmation))
            {
                Message.ShowError_UP(this.Page, "Workflow is not properly defined, Contact your administrator.");
                blnValid = false;
            }

        }
        else if (hdnCallFrm.Value == "approver")
        {
            objWorkFlowRules = new WorkFlowRules(Convert.ToString(Session["Provider"]));
            // GetMaxStage for this transaction returning 0, or a failed approver check at that
            // stage, blocks the action. The message fills the #EmployeeName and #EmployeeCode
            // placeholders from EmpInfo.
            int ApproverStage = objWorkFlowRules.GetMaxStage(Convert.ToInt32(WorkFlowRules.Modules.Confirmation), Convert.ToInt32(Conversion.Val(hdnTransNo.Value)));

            if (ApproverStage == 0 || !objWorkFlowRules.ValidateApplicationApproverCheck(Convert.ToInt32(hdnEmp_Code.Value), Convert.ToInt32(WorkFlowRules.Modules.Confirmation), ApproverStage))
            {
                objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
                objEmpInfo.CallFill_EmpInfo(Convert.ToInt32(hdnEmp_Code.Value));
                Message.ShowError_UP(this.Page, "Can not take action for Employee [#EmployeeName - #EmployeeCode] as Approver are not properly defined, Contact your administrator.".Replace("#EmployeeName", objEmpInfo.EmpName).Replace("#EmployeeCode", objEmpInfo.EmpTCode));
                blnValid = false;
            }

            if (txtApproverRemark.Text.Trim() == string.Empty)
            {
                Message.ShowError_UP(this.Page, "* " + General.HODCaption + " Remark can not be blank");
                blnValid = false;
            }
            else if (drpStatus.SelectedValue == "R")
            {
                if (txtExtConfDate.Text.Trim() == string.Empty)
                {
                    Message.ShowError_UP(this.Page, "* Extended Confirmation Date can not be blank");
                    blnValid = false;
                }
                else if (!Information.IsDate(txtExtConfDate.Text))
                {
                    Message.ShowError_UP(this.Page, "* Please enter valid extended confirmation date");
                    blnValid = false;
                }
                else if (Convert.ToDateTime(txtExtConfDate.Text) <= Convert.ToDateTime(txtConfReqDate.Text))
                {
                    Message.ShowError_UP(this.Page, "* Extended Confirmation Date should be greater than Confirmation Date");
                    blnValid = false;
                }
            }
        }

        if (blnValid)
        {
            // A sheet id of "0" means no question form applies to this request, so the submission
            // check is skipped.
            if (hdnUserQASSheet_Id.Value != "0")
            {
                objQSheet = new QuestionSheet(Convert.ToString(Session["Provider"]));
                string sMsg = string.Empty;

                // HOD users answer for the selected employee and others for the current user.
                // hdnGUID links answers filled in before the first save to this request.
                if (hdnCallFrm.Value == "hod")
                {
                    objQSheet.QuestionSubmitted(Convert.ToInt32(hdnUserQASSheet_Id.Value), Convert.ToInt32(Conversion.Val(hdnEmp_Code.Value)), Convert.ToInt32(Conversion.Val(hdnTransNo.Value)), Convert.ToString(hdnGUID.Value), ref sMsg);
                }
                else
                {
                    objQSheet.QuestionSubmitted(Convert.ToInt32(hdnUserQASSheet_Id.Value), General.GetCurrentEmp(), Convert.ToInt32(Conversion.Val(hdnTransNo.Value)), Convert.ToString(hdnGUID.Value), ref sMsg);
                }
                
                // Any message returned by QuestionSubmitted counts as an unsubmitted form; its
                // text is replaced by a fixed prompt.
                if (sMsg != "")
                {
                    Message.ShowError_UP(this.Page, "Please fill Confirmation process form");
                    blnValid = false;
                }
            }
        }

        return blnValid;
    }

    #endregion

    #region "Control Event"

    /// <summary>
    /// Toggles the filter panel. Hiding it also clears the search and rebinds, so no filter stays
    /// active while the panel is closed. Menu1_MenuItemClick calls it with null arguments, which it
    /// does not read.
    /// </summary>
    protected void imgFilter_Click(object sender, ImageClickEventArgs e)
    {
        if (HiddenField1.Value == "0")
        {
            HiddenField1.Value = "1";
            Menu2.Items[0].Text = " Hide Filter";
            MultiView2.ActiveViewIndex = 0;
        }
        else if (HiddenField1.Value == "1")
        {
            HiddenField1.Value = "0";
            Menu2.Items[0].Text = " Filter Data";
            this.txtSearch.Text = "";
            FillGrid();
            MultiView2.ActiveViewIndex = -1;
        }
    }

    /// <summary>
    /// Shared by the five status tabs. The sender's ToolTip picks the drpStatusFilter value and its
    /// Text picks the cell to highlight, so both must match the markup. Assigning a SelectedValue
    /// that is not in the list throws, which leads to the error page.
    /// </summary>
    protected void lbtnIn_Click(object sender, EventArgs e)
    {
        try {
            LinkButton linkButton = (LinkButton)sender;
            if (linkButton.ToolTip == "Recent Applications")
            {
                drpStatusFilter.SelectedValue = "0";
            }
            else if (linkButton.ToolTip == "Approved Applications")
            {
                drpStatusFilter.SelectedValue = "2";
            }
            else if (linkButton.ToolTip == "Rejected Applications")
            {
                drpStatusFilter.SelectedValue = "3";
            }
            else if (linkButton.ToolTip == "Lapsed Applications")
            {
                drpStatusFilter.SelectedValue = "4";
            }
            else if (linkButton.ToolTip == "History")
            {
                drpStatusFilter.SelectedValue = "";
            }
            // The search is cleared before rebinding so that a tab always shows its whole status
            // list.
            txtSearch.Text = "";
            FillGrid();

            // All tabs are reset to the same colour, size and base class before one is marked
            // active, so at most one tab looks selected.
            lbtnApr.ForeColor = Color.White;
            lbtnApr.Font.Size = FontUnit.Point(11);
            lbtnRej.ForeColor = Color.White;
            lbtnRej.Font.Size = FontUnit.Point(11);
            lbtnLap.ForeColor = Color.White;
            lbtnLap.Font.Size = FontUnit.Point(11);
            lbtnIn.ForeColor = Color.White;
            lbtnIn.Font.Size = FontUnit.Point(11);
            lbtnAll.ForeColor = Color.White;
            lbtnAll.Font.Size = FontUnit.Point(11);

            tdIn.Attributes.Add("class", "tdInProcess");
            tdApr.Attributes.Add("class", "tdAppr");
            tdRej.Attributes.Add("class", "tdRejected");
            tdLap.Attributes.Add("class", "tdLapsed");
            tdAll.Attributes.Add("class", "tdAll");

            if (linkButton.Text == "In Process")
            {
                tdIn.Attributes.Add("class", "tdInProcess tdInProcessActive");
            }
            else if (linkButton.Text == "Approved")
            {
                tdApr.Attributes.Add("class", "tdAppr tdApprActive");
            }
            else if (linkButton.Text == "Rejected")
            {
                tdRej.Attributes.Add("class", "tdRejected tdRejectedActive");
            }
            else if (linkButton.Text == "Lapsed")
            {
                tdLap.Attributes.Add("class", "tdLapsed tdLapsedActive");
            }
            else if (linkButton.Text == "All")
            {
                tdAll.Attributes.Add("class", "tdAll tdAllActive");
            }
            lblStatusSelected.Text = linkButton.Text;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Fires after every row is bound. hdnNoDetailMsgShow is set to "N" by a successful save to
    /// suppress the empty-list message, and Page_Load sets it back to "Y" on the next request.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            if (hdnNoDetailMsgShow.Value == "Y")
            {
                lblMsg.Text = "No details available";
            }
        }
        else
        {
            // Only employee and HOD lists support deletion, so only they need the per-row editable
            // check.
            if (hdnCallFrm.Value == "emp" || hdnCallFrm.Value == "hod")
            {
                CheckEditable();
            }
        }
    }
    /// <summary>
    /// Formats the header and data rows. The header pass builds the search field list and hides and
    /// relabels columns. The data pass merges hidden values into visible cells, turns status codes
    /// into words and hides the same cells, so header and body line up.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                // Header cells are scanned from right to left and each match is inserted at index
                // 0, so the final list follows the columns from left to right. For example,
                // columns emp_t_code then emp_name give "Employee code" then "Employee name". The
                // list is built only while it is empty, so later binds add no duplicates.
                if(cboFields.Items.Count == 0)
                {
                    for (int i = e.Row.Cells.Count - 1; i >= 0; i--)
                    {
                        // At this point the header text is still the raw data column name,
                        // compared in lower case. Labels are replaced further down, after this
                        // scan.
                        switch (e.Row.Cells[i].Text.ToLower())
                        {
                            case "emp_t_code":
                                cboFields.Items.Insert(0, "Employee code");
                                cboFields.Items[0].Value = "emp_t_code";
                                break;
                            case "emp_name":
                                cboFields.Items.Insert(0, "Employee name");
                                cboFields.Items[0].Value = "emp_name";
                                break;
                            case "emp_t_code1":
                                cboFields.Items.Insert(0, "HOD Employee code");
                                cboFields.Items[0].Value = "emp_t_code1";
                                break;
                            case "emp_name1":
                                cboFields.Items.Insert(0, "HOD Employee name");
                                cboFields.Items[0].Value = "emp_name1";
                                break;
                            case "confreqdate":
                                cboFields.Items.Insert(0, "Confirmation Date");
                                cboFields.Items[0].Value = "ConfReqDate";
                                break;
                            case "extconfdate":
                                cboFields.Items.Insert(0, "Extended Confirmation Date");
                                cboFields.Items[0].Value = "ExtConfDate";
                                break;
                            case "remark":
                                cboFields.Items.Insert(0, "Remark");
                                cboFields.Items[0].Value = "Remark";
                                break;
                            case "appr_remark":
                                cboFields.Items.Insert(0, "Approver remark");
                                cboFields.Items[0].Value = "Appr_Remark";
                                break;
                            case "appr_date":
                                cboFields.Items.Insert(0, "Approved Date");
                                cboFields.Items[0].Value = "Appr_Date";
                                break;
                            case "appstatus":
                                cboFields.Items.Insert(0, "Status");
                                cboFields.Items[0].Value = "AppStatus";
                                break;
                        }
                    }
                }
                // Widths are set by position. Cells 5, 6 and 7 are the employee code, employee
                // name and confirmation date columns (cemp_t_code, cemp_name, cConfReqDate).
                e.Row.Cells[1].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[5].Width = new Unit(50, UnitType.Pixel);
                e.Row.Cells[6].Width = new Unit(200, UnitType.Pixel);
                e.Row.Cells[7].Width = new Unit(80, UnitType.Pixel);
                e.Row.Cells[cExtConfDate].Width = new Unit(80, UnitType.Pixel);
                e.Row.Cells[cRemark].Width = new Unit(180, UnitType.Pixel);
                e.Row.Cells[cAppStatus].Width = new Unit(50, UnitType.Pixel);

                // The checkbox column is hidden in approver mode. Data rows hide the same cell,
                // and approvers have no Delete path that reads it.
                if (hdnCallFrm.Value == "approver")
                {
                    e.Row.Cells[0].Visible = false;
                }
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[3].Visible = false;
                e.Row.Cells[4].Visible = false;
                e.Row.Cells[cref_emp_code].Visible = false;

                e.Row.Cells[cIsEditable].Visible = false;
                e.Row.Cells[cAppr_emp_code].Visible = false;
                e.Row.Cells[cAppr_Remark].Visible = false;
                e.Row.Cells[cAppr_Date].Visible = false;
                e.Row.Cells[cemp_t_code1].Visible = false;
                e.Row.Cells[cemp_name1].Visible = false;
                e.Row.Cells[cQSheet_Id].Visible = false;


                e.Row.Cells[cemp_t_code].Text = "Employee code";
                e.Row.Cells[cemp_name].Text = "Employee name";
                e.Row.Cells[cConfReqDate].Text = "Confirmation Date";
                e.Row.Cells[cExtConfDate].Text = "Extended Confirmation Date";
                e.Row.Cells[cRemark].Text = "Remark";
                e.Row.Cells[cAppStatus].Text = "Status";
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // A non-zero ref_emp_code means someone other than the employee raised the
                // request, so the raiser's code and name from the hidden cells are appended. An
                // empty cell renders as &nbsp;, for which Val gives 0.
                if (Conversion.Val(e.Row.Cells[cref_emp_code].Text) != 0)
                {
                    e.Row.Cells[cemp_name].Text = e.Row.Cells[cemp_name].Text + "<br /><b>By : </b><span style='Color:maroon'>" + e.Row.Cells[cemp_t_code1].Text + " - " + e.Row.Cells[cemp_name1].Text + "</span>";
                }

                // HtmlDecode turns an empty cell's &nbsp; into a non-breaking space, which Trim
                // removes, so blank cells compare equal to "". The approver line is added only
                // when both the remark and the date are present.
                if (Server.HtmlDecode(e.Row.Cells[cAppr_Remark].Text).Trim() != "" && Server.HtmlDecode(e.Row.Cells[cAppr_Date].Text).Trim() != "")
                {
                    e.Row.Cells[cRemark].Text = e.Row.Cells[cRemark].Text + "<br /><b>Approver on : </b>" + GlobalFunctions.FormatDate(e.Row.Cells[cAppr_Date].Text, GlobalFunctions.DateTimeFormat.DDMMMEEEEyy) + " " + e.Row.Cells[cAppr_Remark].Text;
                }

                // Letters come from the employee and HOD queries, and 0, 2, 3 and 4 from the
                // approver query. Any other value is shown unchanged.
                if (e.Row.Cells[cAppStatus].Text == "I")
                {
                    e.Row.Cells[cAppStatus].Text = "In process";
                }
                else if (e.Row.Cells[cAppStatus].Text == "A")
                {
                    e.Row.Cells[cAppStatus].Text = "Approved";
                }
                else if (e.Row.Cells[cAppStatus].Text == "R")
                {
                    e.Row.Cells[cAppStatus].Text = "Rejected";
                }
                else if (e.Row.Cells[cAppStatus].Text == "L")
                {
                    e.Row.Cells[cAppStatus].Text = "Lapsed";
                }
                else if (e.Row.Cells[cAppStatus].Text == "0")
                {
                    e.Row.Cells[cAppStatus].Text = "In process";
                }
                else if (e.Row.Cells[cAppStatus].Text == "2")
                {
                    e.Row.Cells[cAppStatus].Text = "Approved";
                }
                else if (e.Row.Cells[cAppStatus].Text == "3")
                {
                    e.Row.Cells[cAppStatus].Text = "Rejected";
                }
                else if (e.Row.Cells[cAppStatus].Text == "4")
                {
                    e.Row.Cells[cAppStatus].Text = "Lapsed";
                }
                // Dates are reformatted only when present, so an empty cell is never passed to
                // FormatDate.
                if (Server.HtmlDecode(e.Row.Cells[cConfReqDate].Text).Trim() != "")
                {
                    e.Row.Cells[cConfReqDate].Text = GlobalFunctions.FormatDate(e.Row.Cells[cConfReqDate].Text, GlobalFunctions.DateTimeFormat.DDMMMEEEEyy);
                }
                if (Server.HtmlDecode(e.Row.Cells[cExtConfDate].Text).Trim() != "")
                {
                    e.Row.Cells[cExtConfDate].Text = GlobalFunctions.FormatDate(e.Row.Cells[cExtConfDate].Text, GlobalFunctions.DateTimeFormat.DDMMMEEEEyy);
                }
                if (hdnCallFrm.Value == "approver")
                {
                    e.Row.Cells[0].Visible = false;
                }
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[3].Visible = false;
                e.Row.Cells[4].Visible = false;
                e.Row.Cells[cref_emp_code].Visible = false;
                e.Row.Cells[cIsEditable].Visible = false;
                e.Row.Cells[cAppr_emp_code].Visible = false;
                e.Row.Cells[cAppr_Remark].Visible = false;
                e.Row.Cells[cAppr_Date].Visible = false;
                e.Row.Cells[cemp_t_code1].Visible = false;
                e.Row.Cells[cemp_name1].Visible = false;
                e.Row.Cells[cQSheet_Id].Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }

    /// <summary>
    /// Loads the chosen request into the detail view. The order matters: first the status and edit
    /// mode, then the fields, then ShowHideControls and LockControls, which read those values, then
    /// the document links, because ShowAprDocLink reads the btnSave.Enabled state set by
    /// LockControls.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            EmptyFill();
            pnlPrevApprovalStatus.Visible = false;
            // Val reads the TransNo cell. Every later call and the save use this hidden value to
            // identify the request.
            hdnTransNo.Value = Convert.ToString(Conversion.Val(this.GridView1.SelectedRow.Cells[cTransNo].Text));             
            objConfirmationRequest = new ConfirmationRequest();
            objWorkFlowRules = new WorkFlowRules(Convert.ToString(Session["Provider"]));

            if (hdnCallFrm.Value == "approver")
            {
                hdnShowEmployeeInfo.Value = "Y";
                objConfirmationRequest.FillConfRequestTransDetails(Convert.ToInt32(Conversion.Val(hdnTransNo.Value)), "approver", General.GetCurrentEmp());




                // Action IDs map to status letters using the same pairs as the approver filter:
                // 0→I, 2→A, 3→R, 4→L. Any other ID leaves hdnAppStatus unchanged.
                if (objConfirmationRequest.Action_ID == 0)
                {
                    hdnAppStatus.Value = "I";
                }
                else if (objConfirmationRequest.Action_ID == 2)
                {
                    hdnAppStatus.Value = "A";
                }
                else if (objConfirmationRequest.Action_ID == 3)
                {
                    hdnAppStatus.Value = "R";
                }
                else if (objConfirmationRequest.Action_ID == 4)
                {
                    hdnAppStatus.Value = "L";
                }
                hdnQSheet_Id_EmpView.Value = Convert.ToString(objConfirmationRequest.QSheet_Id_EmpView);
                if (Conversion.Val(hdnQSheet_Id_EmpView.Value) == 0)
                {
                    lnkFeedBackEmpView.Visible = false;
                }
                else
                {
                    lnkFeedBackEmpView.Visible = true;
                }


                // The status is selected only if it exists in drpStatus. The approver list has no
                // "I", so an in-process request keeps "A", the first item set by EmptyFill.
                if (drpStatus.Items.FindByValue(hdnAppStatus.Value) != null)
                {
                    drpStatus.SelectedValue = hdnAppStatus.Value;
                }
                txtApproverRemark.Text = objConfirmationRequest.Feedback_Apr;
                // On the Recent Applications tab ("0"), an approver can always act. Under any
                // other filter the record is locked once its status is no longer "I".
                if (drpStatusFilter.SelectedValue == "0")
                {
                    hdnEditMode.Value = "0";
                }
                else
                {
                    if (Convert.ToString(hdnAppStatus.Value) != "I")
                    {
                        hdnEditMode.Value = "1";
                    }
                    else
                    {
                        hdnEditMode.Value = "0";
                    }
                }
                    ApprW_Stage = objWorkFlowRules.GetApproverWStage((int)WorkFlowRules.Modules.Confirmation, objConfirmationRequest.emp_code, General.GetCurrentEmp());


                    // Earlier decisions are listed only for stages above 1, and the panel stays
                    // hidden when the lookup returns no rows.
                    if (ApprW_Stage > 1)
                    {
                        dt = objConfirmationRequest.GetApprovalStatus(objConfirmationRequest.emp_code, Convert.ToInt32(hdnTransNo.Value), ApprW_Stage);
                        if (dt != null)
                        {
                            if (dt.Rows.Count > 0)
                            {
                                pnlPrevApprovalStatus.Visible = true;
                                Repeater1.DataSource = dt;
                                Repeater1.DataBind();
                            }
                        }

                    }
            }
            else
            {
                objConfirmationRequest.FillConfRequestTransDetails(Convert.ToInt32(Conversion.Val(hdnTransNo.Value)), "", 0);

                hdnAppStatus.Value = objConfirmationRequest.AppStatus;

                if (drpStatus.Items.FindByValue(objConfirmationRequest.AppStatus) != null)
                {
                    drpStatus.SelectedValue = objConfirmationRequest.AppStatus;
                }
                txtApproverRemark.Text = objConfirmationRequest.Appr_Remark;
                // CheckEditable disables the checkbox cell for approved or reviewed rows. Such a
                // row is always locked, and any other row is locked unless it is still in process.
                if (GridView1.SelectedRow.Cells[0].Enabled)
                {
                    if (Convert.ToString(hdnAppStatus.Value) != "I")
                    {
                        hdnEditMode.Value = "1";
                    }
                    else
                    {
                        hdnEditMode.Value = "0";
                    }
                }
                else
                {
                    hdnEditMode.Value = "1";
                }
            }

            // Stored so that an approver's save keeps the original application date instead of
            // today.
            hdnAppDate.Value = Convert.ToString(objConfirmationRequest.AppDate);

            hdnEmp_Code.Value = Convert.ToString(objConfirmationRequest.emp_code);
            // Uses the same "name-code" shape that HdnEmp_ValueChanged splits on "-".
            txtEmp.Text = Convert.ToString(objConfirmationRequest.emp_name) + "-" + Convert.ToString(objConfirmationRequest.emp_code);

            if (hdnShowEmployeeInfo.Value == "Y")
            {
                hdnFilter_Emp.Value = General.EncodeData(txtEmp.Text);
                hdnEmployeeName.Value = Convert.ToString(objConfirmationRequest.emp_name);
                hdnEmployeeTCode.Value = Convert.ToString(objConfirmationRequest.emp_code);
                // hdnShowEmployeeInfo is set to "Y" only in the approver branch above. Inside this
                // block both ternaries are true, so the name always carries the click handler and
                // link class.
                lblEmpDetails.Text = "<a style='cursor:pointer' " + (hdnShowEmployeeInfo.Value == "Y" ? "onclick='OpenEmployeeDetails()'" : "") + "><span class='appraisalEmpName " + (hdnShowEmployeeInfo.Value == "Y" ? "appraisalEmpNameLink" : "") + "'>" + hdnEmployeeName.Value + " - " + hdnEmployeeTCode.Value + "</span></a>";
            }

            txtConfReqDate.Text = GlobalFunctions.FormatDate(objConfirmationRequest.ConfReqDate, GlobalFunctions.DateTimeFormat.DDMMMEEEEyy);
            hdnConfReqDate.Value = txtConfReqDate.Text;
            lblConfDate.Text = txtConfReqDate.Text;

            hdnref_emp_code.Value = Convert.ToString(objConfirmationRequest.ref_emp_code);
            txtEmpRemark.Text = objConfirmationRequest.Remark;
            hdnEmpTCode.Value = Convert.ToString(objConfirmationRequest.EmpTcode_WF);
            hdnEmpName.Value = Convert.ToString(objConfirmationRequest.EmpName_WF);
            hdnEmpEmail.Value = Convert.ToString(objConfirmationRequest.EmpEmail_WF);
            hdnEmpMobile.Value = Convert.ToString(objConfirmationRequest.EmpMobile_WF);


            // Convert.ToString of a null date gives "", so the extended date box is filled only
            // when a date exists.
            if (Convert.ToString(objConfirmationRequest.ExtConfDate) != "")
            {
                txtExtConfDate.Text = GlobalFunctions.FormatDate(Convert.ToString(objConfirmationRequest.ExtConfDate), GlobalFunctions.DateTimeFormat.DDMMMEEEEyy);
            }

            ShowHideControls();
            LockControls();

            #region Show Document Link
            if (objConfirmationRequest.Conf_Document != null)
            {
                hdnUploadedFile.Value = objConfirmationRequest.Conf_Document;
            }
            ShowDocLink();
            if (objConfirmationRequest.Apr_Conf_Document != null)
            {
                hdnUploadedAprFile.Value = objConfirmationRequest.Apr_Conf_Document;
            }
            ShowAprDocLink();
            #endregion

            // Only employee mode uses the "emp" status view. HOD and approver both use "hod".
            if (hdnCallFrm.Value == "emp")
            {
                ltrApplicationStatus.Text = objWorkFlowRules.GetApplicationStatus(Convert.ToInt32(Conversion.Val(hdnTransNo.Value)), (int)WorkFlowRules.Modules.Confirmation, "emp");
            }
            else
            {
                ltrApplicationStatus.Text = objWorkFlowRules.GetApplicationStatus(Convert.ToInt32(Conversion.Val(hdnTransNo.Value)), (int)WorkFlowRules.Modules.Confirmation, "hod");
            }

            // Val normalises the sheet id, so a missing id becomes "0", which ValidateData reads
            // as no form required.
            hdnUserQASSheet_Id.Value = Convert.ToString(Conversion.Val(objConfirmationRequest.QSheet_Id));

            if (Conversion.Val(hdnUserQASSheet_Id.Value) == 0)
            {
                lnkFeedBack.Visible = false;
            }
            else
            {
                lnkFeedBack.Visible = true;
            }
            MultiView1.ActiveViewIndex = 1;

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Rebinds after a page change, so filtering, view flags and editable checks apply to the newly
    /// shown page.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// HdnEmp holds the picked employee as "name-code". For example, "ABC-1042" splits into "ABC"
    /// and "1042", and Val gives 1042. Clearing the picker resets both employee codes to "0" and
    /// re-enables save.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            txtEmp.Text = HdnEmp.Value;
            if (HdnEmp.Value != "")
            {
                string[] sInputArr = new string[] { "-" };
                string[] sEmp = txtEmp.Text.Split(sInputArr, StringSplitOptions.RemoveEmptyEntries);
                hdnEmp_Code.Value = Convert.ToString(Conversion.Val(sEmp[1]));

                // The current user is recorded as the reference employee, which the grid later
                // shows as "By :".
                hdnref_emp_code.Value = Convert.ToString(General.GetCurrentEmp());
                if (!ValidateWorkFlow(Convert.ToInt32(hdnEmp_Code.Value)))
                {
                    Message.ShowError_UP(this.Page, "* Approvers are not defined for this employee, Contact administrator.");
                    btnSave.Enabled = false;
                }
                // Relies on objWorkFlowRules, which ValidateWorkFlow just assigned. This checks
                // the stage-1 approver for the chosen employee.
                if (!objWorkFlowRules.ValidateApplicationApproverCheck(Convert.ToInt32(hdnEmp_Code.Value), Convert.ToInt32(WorkFlowRules.Modules.Confirmation), 1))
                {
                    Message.ShowError_UP(this.Page, "Approvers are not properly defined for you, Contact your administrator.");                    
                    return;
                }
                btnSave.Enabled = true;

                LockControls();
                // FillConfirmationDate can disable save again if the employee's confirmation date
                // has passed or equals the joining date.
                FillConfirmationDate(Convert.ToInt32(hdnEmp_Code.Value));  

            }
            else
            {
                btnSave.Enabled = true;
                hdnEmp_Code.Value = "0";
                hdnref_emp_code.Value = "0";
            }
            // Runs in both branches after the codes are set, so the question sheet lookup uses the
            // chosen employee, or employee 0 when cleared.
            setQSheetId();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }

    /// <summary>
    /// Menu actions are matched by item text for Add New and Delete, and by item value for the two
    /// filter labels.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            if (e.Item.Text.Trim() == "Add New")
            {

                // An empty GUID makes lnkQAS_Click create a new one, so the new request's answers
                // are not tied to an earlier request.
                hdnGUID.Value = string.Empty;
                lblConfDate.Text = string.Empty;
                ltrApplicationStatus.Text = string.Empty;


                string sMsg = "";
                EmptyFill();







                // TransNo "0" marks a new request. ValidateEntry's duplicate check and the save
                // both rely on it.
                hdnTransNo.Value = "0";
                hdnEditMode.Value = "0";
                drpStatus.SelectedValue = "I";
                hdnUploadedFile.Value = string.Empty;
                ShowDocLink();
                ShowHideControls();


                if (Convert.ToString(hdnCallFrm.Value) == "emp")
                {

                    hdnEmp_Code.Value = Convert.ToString(General.GetCurrentEmp());
                    hdnref_emp_code.Value = "0";
                    // Checks run in this order, and each failure returns before MultiView1
                    // switches, so the user stays on the list. ValidateWorkFlow must come first
                    // because it assigns objWorkFlowRules for the next two checks.
                    if (!ValidateWorkFlow(Convert.ToInt32(hdnEmp_Code.Value)))
                    {
                        Message.ShowError_UP(this.Page, "* Approvers are not defined for you, Contact your administrator.");
                        return;
                    }
                    if (!objWorkFlowRules.ValidateApplicationApproverCheck(Convert.ToInt32(hdnEmp_Code.Value), Convert.ToInt32(WorkFlowRules.Modules.Confirmation), 1))
                    {
                        Message.ShowError_UP(this.Page, "Approvers are not properly defined for you, Contact your administrator.");
                        return;
                    }
                    if (!objWorkFlowRules.ValidateWorkflowRule((int)WorkFlowRules.Modules.Confirmation))
                    {
                        Message.ShowError_UP(this.Page, "Workflow is not properly defined, Contact your administrator.");                        
                        return;
                    }

                    if (!ValidateEntry())
                    {
                        Message.ShowError_UP(this.Page, "* Can not add, request already exists.");
                        return;
                    }


                    LockControls();
                    FillConfirmationDate(Convert.ToInt32(hdnEmp_Code.Value));
                    setQSheetId();
                }
                else if (Convert.ToString(hdnCallFrm.Value) == "hod")
                {
                    // In HOD mode only the current user's HOD status is checked here. The
                    // employee, date and sheet id are filled later by HdnEmp_ValueChanged.
                    objConfirmationRequest = new ConfirmationRequest();
                    if (!objConfirmationRequest.ValidateHOD(General.GetCurrentEmp(), ref sMsg))
                    {
                        Message.ShowError_UP(this.Page, sMsg);
                        return;
                    }
                    LockControls();
                }

                MultiView1.ActiveViewIndex = 1;





            }

            else if (e.Item.Text.Trim() == "Delete")
            {


                bool blnChkItemFlag = false;
                bool blnDelFlag = true;
                CheckBox chk = null;

                // DataEditable is called with the current employee in employee mode and with 0
                // otherwise. TransNos in its first table cannot be deleted.
                objConfirmationRequest = new ConfirmationRequest();
                DataSet ds = null;
                bool blnCheckFlag = false;
                if (Convert.ToString(hdnCallFrm.Value) == "emp")
                {
                    objConfirmationRequest.emp_code = General.GetCurrentEmp();
                }
                else
                {
                    objConfirmationRequest.emp_code = 0;
                }
                ds = objConfirmationRequest.DataEditable();


                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    if (chk != null)
                    {
                        if (chk.Checked)
                        {
                            blnChkItemFlag = true;
                            // The lambda compares the TransNo column with cell 2 of the current
                            // row, and Any runs it at once. The first checked row found in that
                            // table stops the whole loop with a message. Rows deleted before it
                            // stay deleted, and the grid is not rebound on that path.
                            blnCheckFlag = ds.Tables[0].AsEnumerable().Where(x => Convert.ToInt32(Convert.ToString(x["TransNo"])) == Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[2].Text))).Any();
                            if (blnCheckFlag)
                            {
                                Message.ShowError_UP(this.Page, "Few record(s) are not deleted, as the application(s) are reviewed by the " + GlobalFunctions.HODCaption + ".");
                                return;
                            }

                        // Passes TransNo (cell 2), the employee code (cell 4) and the question
                        // sheet id. The first failed delete stops the loop.
                        if (!objConfirmationRequest.DeleteConfRequestTrans(Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[2].Text)), Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[4].Text)), Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[cQSheet_Id].Text))))
                            {
                                blnDelFlag = false;
                                break;
                            }
                        }
                    }
                }


                // No checked row gives a prompt. A failed delete gives an error. Otherwise the
                // grid is rebound without the deleted rows.
                if (!blnChkItemFlag)
                {
                    Message.ShowInfo_UP(this.Page, "Please select a record.");

                }
                else if (!blnDelFlag)
                {
                    Message.ShowError_UP(this.Page, "Record not deleted");

                }
                else
                {
                    FillGrid();

                }
            }
            else if (e.Item.Value.Trim() == "Filter Data" || e.Item.Value.Trim() == "Hide Filter")
            {
                imgFilter_Click(null, null);
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Returns the workflow check for this employee and, as a side effect, assigns objWorkFlowRules
    /// for the caller's next checks. Any exception is reported as false.
    /// </summary>
    private bool ValidateWorkFlow(int pEmpCode)
    {
        try
        {
            objWorkFlowRules = new WorkFlowRules(Convert.ToString(Session["Provider"]));
            return objWorkFlowRules.ValidateWorkflow((int)WorkFlowRules.Modules.Confirmation, pEmpCode);
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Approvers look up the sheet as the current user acting on the applicant. Other modes pass
    /// the applicant's code in both positions. The link is shown only for a non-zero id.
    /// </summary>
    private void setQSheetId()
    {
        objWorkFlowRules = new WorkFlowRules(Convert.ToString(Session["Provider"]));
        if (hdnCallFrm.Value == "approver")
        {
            hdnUserQASSheet_Id.Value = Convert.ToString(objWorkFlowRules.GetQuestionSheetId((int)WorkFlowRules.Modules.Confirmation, General.GetCurrentEmp(), Convert.ToInt32(Conversion.Val(hdnEmp_Code.Value)),0));
        }
        else
        {
            hdnUserQASSheet_Id.Value = Convert.ToString(objWorkFlowRules.GetQuestionSheetId((int)WorkFlowRules.Modules.Confirmation, Convert.ToInt32(Conversion.Val(hdnEmp_Code.Value)), Convert.ToInt32(Conversion.Val(hdnEmp_Code.Value)),0));
        }
            if (Conversion.Val(hdnUserQASSheet_Id.Value) == 0)
        {
            lnkFeedBack.Visible = false;
        }
        else
        {
            lnkFeedBack.Visible = true;
        }
    }

    /// <summary>
    /// Reads the employee's confirmation date and contact details into hidden fields for the save
    /// and for upload file names. It reads hdnEmp_Code rather than pEmpCode; both callers pass that
    /// same value.
    /// </summary>
    private void FillConfirmationDate(int pEmpCode)
    {
        try
        {
            objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
            objEmpInfo.CallFill_EmpInfo(Convert.ToInt32(hdnEmp_Code.Value));
            hdnConfReqDate.Value = Convert.ToString(objEmpInfo.ConfirmDate);
            btnSave.Enabled = true;
            if (objEmpInfo.ConfirmDate != null)
            {
                
                // DateTime.Now includes the time of day, so a confirmation date of today at
                // midnight already counts as past and blocks the request.
                if (objEmpInfo.ConfirmDate <= DateTime.Now)
                {
                    btnSave.Enabled = false;
                    Message.ShowError_UP(this.Page, "* Request can not be added as confirmation date is less than today's date.");
                }
                if (objEmpInfo.DoJoin != null && objEmpInfo.DoJoin == objEmpInfo.ConfirmDate)
                {
                    btnSave.Enabled = false;
                    Message.ShowError_UP(this.Page, "* Request can not be added as confirmation date and joining date is same.");
                }
            }

            hdnEmpTCode.Value = Convert.ToString(objEmpInfo.EmpTCode);
            hdnEmpName.Value = Convert.ToString(objEmpInfo.EmpName);
            hdnEmpEmail.Value = Convert.ToString(objEmpInfo.EmailAdd);
            hdnEmpMobile.Value = Convert.ToString(objEmpInfo.Mobile);

            // Convert.ToString of a missing date gives "", which shows "Not available" and leaves
            // the date box empty.
            if (hdnConfReqDate.Value != "")
            {
                lblConfDate.Text = GlobalFunctions.FormatDate(hdnConfReqDate.Value, GlobalFunctions.DateTimeFormat.DDMMMEEEEyy);
                txtConfReqDate.Text = lblConfDate.Text;

            }
            else
            {
                lblConfDate.Text = "Not available";
                txtConfReqDate.Text = "";
            }
        }
        catch (Exception)
        {
            lblConfDate.Text = "Not found";
        }
    }

    /// <summary>
    /// Returns false only for a new request (TransNo 0) whose employee already has a request
    /// according to ValidateEntryExists.
    /// </summary>
    private bool ValidateEntry()
    {
        bool blnValidEntry = true;

        if (Conversion.Val(hdnTransNo.Value) == 0)
        {

            objConfirmationRequest = new ConfirmationRequest();
            if (objConfirmationRequest.ValidateEntryExists(Convert.ToInt32(Conversion.Val(hdnEmp_Code.Value))) == true)
            {
                blnValidEntry = false;
            }

        }
        return blnValidEntry;

    }

    /// <summary>
    /// Clears the search, rebinds, then sorts ascending on the newly chosen field.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {

        try
        {
            this.txtSearch.Text = "";
            FillGrid();

            GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }

    protected void drpStatusFilter_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// Returns to the list with the first filter, and in approver mode also the In Process tab,
    /// without saving.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        drpStatusFilter.SelectedIndex = 0;
        FillGrid();
        if (hdnCallFrm.Value == "approver")
        {
            lbtnIn_Click(lbtnIn, e);
        }
        ltrApplicationStatus.Text = string.Empty;
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Saves the file in FileUpload1 under a generated name in the document folder. On success it
    /// records the name in hdnUploadedFile and shows the link. Any failed check shows a message and
    /// returns with the upload flag still set.
    /// </summary>
    private void Upload_Document()
    {
        try
        {
            if (FileUpload1.FileName != "")
            {
                if (FileUpload1.FileName.Contains(","))
                {
                    Message.ShowError_UP(this.Page, "File name should not contain comma (,).");
                    return;
                }
                else if (FileUpload1.FileName.Contains("?"))
                {
                    Message.ShowError_UP(this.Page, "File name should not contain Question (?).");
                    return;
                }
                // The name is "ConfReq_" + employee code + "_" + a 14-digit ddMMyyyyhhmmss stamp +
                // "_" + the original name. For code E100 and file a.pdf this gives
                // ConfReq_E100_<stamp>_a.pdf. hh is the 12-hour clock.
                string strPrefix = String.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
                hdnUploadedFile.Value = ("ConfReq_" + hdnEmpTCode.Value + "_" + strPrefix + "_" + FileUpload1.FileName).Trim();
                FileInfo fi = new FileInfo(FileUpload1.FileName);

                if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(ConfAtchDoc_DocPath)))
                {
                    Message.ShowError_UP(this.Page, "Directory not created.");
                    return;
                }

                string errorMessage = "";
                DocOption objoption = new DocOption();
                // Size option MB2, length 100 and the DocExtensions3 list are passed with the
                // generated name to General.ValidateUploadDocument, which returns any error text
                // by reference.
                objoption.DocSize = DocOption.Size.MB2;
                objoption.DocLength = 100;
                objoption.DocExtensions = General.DocExtensions3;
                if (!General.ValidateUploadDocument(FileUpload1, hdnUploadedFile.Value, objoption, ref errorMessage))
                {
                    Message.ShowError_UP(this.Page, errorMessage);
                    return;
                }

                // An existing file with the same generated name is reported, not overwritten.
                if (General.CheckFileExists(General.GetUserDataPath(ConfAtchDoc_DocPath, hdnUploadedFile.Value)) == true)
                {
                    Message.ShowError_UP(this.Page, Message.GetFileExistsError(FileUpload1.FileName));
                    return;
                }
                if (!General.SaveFile(FileUpload1, General.GetUserDataPath(ConfAtchDoc_DocPath, hdnUploadedFile.Value)))
                {
                    Message.ShowError_UP(this.Page, "File not uploaded.");
                    return;
                }
                hdnDo_Upload.Value = "0";
                ShowDocLink();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Follows the same steps as Upload_Document, but for AprFileUpload, storing the result in
    /// hdnUploadedAprFile and resetting hdnDo_Apr_Upload. It shares the folder, name prefix and
    /// limits.
    /// </summary>
    private void Upload_Apr_Document()
    {
        try
        {
            if (AprFileUpload.FileName != "")
            {
                if (AprFileUpload.FileName.Contains(","))
                {
                    Message.ShowError_UP(this.Page, "File name should not contain comma (,).");
                    return;
                }
                else if (AprFileUpload.FileName.Contains("?"))
                {
                    Message.ShowError_UP(this.Page, "File name should not contain Question (?).");
                    return;
                }
                string strPrefix = String.Format("{0:ddMMyyyyhhmmss}", DateTime.Now);
                hdnUploadedAprFile.Value = ("ConfReq_" + hdnEmpTCode.Value + "_" + strPrefix + "_" + AprFileUpload.FileName).Trim();
                FileInfo fi = new FileInfo(AprFileUpload.FileName);

                if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(ConfAtchDoc_DocPath)))
                {
                    Message.ShowError_UP(this.Page, "Directory not created.");
                    return;
                }

                string errorMessage = "";
                DocOption objoption = new DocOption();
                objoption.DocSize = DocOption.Size.MB2;
                objoption.DocLength = 100;
                objoption.DocExtensions = General.DocExtensions3;
                if (!General.ValidateUploadDocument(AprFileUpload, hdnUploadedAprFile.Value, objoption, ref errorMessage))
                {
                    Message.ShowError_UP(this.Page, errorMessage);
                    return;
                }

                if (General.CheckFileExists(General.GetUserDataPath(ConfAtchDoc_DocPath, hdnUploadedAprFile.Value)) == true)
                {
                    Message.ShowError_UP(this.Page, Message.GetFileExistsError(AprFileUpload.FileName));
                    return;
                }
                if (!General.SaveFile(AprFileUpload, General.GetUserDataPath(ConfAtchDoc_DocPath, hdnUploadedAprFile.Value)))
                {
                    Message.ShowError_UP(this.Page, "File not uploaded.");
                    return;
                }
                hdnDo_Apr_Upload.Value = "0";
                ShowAprDocLink();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #region "Btn Save "
    /// <summary>
    /// Builds a ConfirmationRequest from the form and hidden fields after ValidateData passes,
    /// applies any pending attachment deletions, then saves. On success it returns to the list with
    /// the first filter.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (ValidateData())
            {
                objConfirmationRequest = new ConfirmationRequest();
                objConfirmationRequest.TransNo = Convert.ToInt32(Conversion.Val(hdnTransNo.Value));
                // New and employee or HOD saves stamp today's date. The approver branch below
                // replaces it with the stored original application date.
                objConfirmationRequest.AppDate = DateTime.Now.Date;
                objConfirmationRequest.emp_code = Convert.ToInt32(hdnEmp_Code.Value);
                objConfirmationRequest.ConfReqDate = Convert.ToDateTime(txtConfReqDate.Text);
                objConfirmationRequest.ref_emp_code = Convert.ToInt32(hdnref_emp_code.Value);
                // Extended date and approver values are cleared by default and filled only in
                // approver mode.
                objConfirmationRequest.ExtConfDate = null;
                objConfirmationRequest.QSheet_Id = Convert.ToInt32(Conversion.Val(hdnUserQASSheet_Id.Value));

                // Remarks are trimmed and limited to 255 characters, so a 300-character remark
                // keeps its first 255.
                if (txtEmpRemark.Text.Trim().Length > 255)
                {
                    objConfirmationRequest.Remark = txtEmpRemark.Text.Trim().Substring(0, 255);
                }
                else
                {
                    objConfirmationRequest.Remark = txtEmpRemark.Text.Trim();
                }

                objConfirmationRequest.AppStatus = drpStatus.SelectedValue;
                objConfirmationRequest.IsEditable = "Y";
                objConfirmationRequest.Appr_emp_code = 0;
                objConfirmationRequest.Appr_Remark = "";
                objConfirmationRequest.Appr_Date = null;

                #region Approver
                if (Convert.ToString(hdnCallFrm.Value) == "approver")
                {
                    // hdnAppDate was filled when the row was selected, so an approver can only
                    // save a loaded request.
                    objConfirmationRequest.AppDate = Convert.ToDateTime(hdnAppDate.Value);
                    if (drpStatus.SelectedValue == "R")
                    {
                        objConfirmationRequest.ExtConfDate = Convert.ToDateTime(txtExtConfDate.Text);
                    }

                    objConfirmationRequest.Appr_emp_code = General.GetCurrentEmp();
                    if (txtApproverRemark.Text.Trim().Length > 255)
                    {
                        objConfirmationRequest.Appr_Remark = txtApproverRemark.Text.Trim().Substring(0, 255);
                    }
                    else
                    {
                        objConfirmationRequest.Appr_Remark = txtApproverRemark.Text.Trim();
                    }
                    objConfirmationRequest.Appr_Date = General.getDateTimeNow();
                    objConfirmationRequest.ApproverEmail=Convert.ToString(Session["EmpEmail"]);
                    objConfirmationRequest.ApproverMobile = Convert.ToString(Session["EmpMobile"]);
                    objConfirmationRequest.ApproverTCode = Convert.ToString(Session["EmpTCode"]);
                    objConfirmationRequest.ApproverName = Convert.ToString(Session["EmpName"]);
                }
                #endregion
                // Contact fields come from FillConfirmationDate for new requests or from the
                // loaded record, and go with the save.
                objConfirmationRequest.EmpEmail_WF = hdnEmpEmail.Value;
                objConfirmationRequest.EmpMobile_WF = hdnEmpMobile.Value;
                objConfirmationRequest.EmpTcode_WF = hdnEmpTCode.Value;
                objConfirmationRequest.EmpName_WF = hdnEmpName.Value;

                #region Employee
                // Files marked with the delete icon are removed only here, on save. Cancelling
                // leaves them on disk.
                objConfirmationRequest.Conf_Document = hdnUploadedFile.Value;
                if (hdnDeleteDocFile.Value != "")
                {
                    if (hdnDeleteDoc.Value == "Y")
                    {
                        DeleteDocument(hdnDeleteDocFile.Value);
                    }
                }
                #endregion

                #region Approver
                objConfirmationRequest.Apr_Conf_Document = hdnUploadedAprFile.Value;
                if (hdnDeleteAprDocFile.Value != "")
                {
                    if (hdnDeleteAprDoc.Value == "Y")
                    {
                        DeleteDocument(hdnDeleteAprDocFile.Value);
                    }
                }
                #endregion

                if (Convert.ToString(hdnCallFrm.Value) == "hod")
                {
                    objConfirmationRequest.IsCallFromHOD = true;
                }


                // The GUID links answers filled in before saving to this request.
                objConfirmationRequest.QASGuid = Convert.ToString(hdnGUID.Value);
                if (objConfirmationRequest.SaveConfRequestTrans())
                {
                    drpStatusFilter.SelectedIndex = 0;
                    hdnNoDetailMsgShow.Value = "N";
                    FillGrid();
                    if (hdnCallFrm.Value == "approver")
                    {
                        lbtnIn_Click(lbtnIn, e);
                    }

                    ltrApplicationStatus.Text = string.Empty;
                    MultiView1.ActiveViewIndex = 0;

                }
                else
                {


                    Message.ShowError_UP(this.Page, "Record not deleted");

                }
            }

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    /// <summary>
    /// Shows the extended date inputs only for a rejection, the same rule ShowHideControls applies.
    /// </summary>
    protected void drpStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (drpStatus.SelectedValue == "R")
        {
            lblDispExtConfDate.Visible = true;
            txtExtConfDate.Visible = true;
            imagebtn2.Visible = true;
        }
        else
        {
            lblDispExtConfDate.Visible = false;
            txtExtConfDate.Visible = false;
            imagebtn2.Visible = false;
        }
    }

    /// <summary>
    /// Prefixes each earlier approver's remark, status and extended date with a caption. Status 2
    /// becomes Approved, 3 becomes Rejected, and any other non-empty value becomes Lapsed. Errors
    /// are ignored, so a bad row keeps its raw text.
    /// </summary>
    protected void Repeater1_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        try
        {
            if ((e.Item.ItemType == ListItemType.Item) || (e.Item.ItemType == ListItemType.AlternatingItem))
            {
                Label lblDispPrevApproverLevel = null;
                Label lblDispPrevApproverRemark = null;
                Label lblDispPrevApproverStatus = null;
                Label lblDispPrevApproverExtConfDate = null;

                lblDispPrevApproverLevel = (Label)e.Item.FindControl("lblDispPrevApproverLevel");
                lblDispPrevApproverRemark = (Label)e.Item.FindControl("lblDispPrevApproverRemark");
                lblDispPrevApproverStatus = (Label)e.Item.FindControl("lblDispPrevApproverStatus");
                lblDispPrevApproverExtConfDate = (Label)e.Item.FindControl("lblDispPrevApproverExtConfDate");

                if (lblDispPrevApproverRemark != null)
                {
                    if (lblDispPrevApproverRemark.Text != "")
                    {
                        lblDispPrevApproverRemark.Text = "Remark : " + lblDispPrevApproverRemark.Text;
                    }
                }
                if (lblDispPrevApproverStatus != null)
                {
                    if (lblDispPrevApproverStatus.Text != "")
                    {
                        if (lblDispPrevApproverStatus.Text == "2")
                        {
                            lblDispPrevApproverStatus.Text = "Status : Approved";
                        }
                        else if (lblDispPrevApproverStatus.Text == "3")
                        {
                            lblDispPrevApproverStatus.Text = "Status : Rejected";
                        }
                        else
                        {
                            lblDispPrevApproverStatus.Text = "Status : Lapsed";
                        }
                    }
                }
                if (lblDispPrevApproverExtConfDate != null)
                {
                    if (lblDispPrevApproverExtConfDate.Text != "")
                    {
                        lblDispPrevApproverExtConfDate.Text = "Extended confirmation date : " + GlobalFunctions.FormatDate(lblDispPrevApproverExtConfDate.Text, GlobalFunctions.DateTimeFormat.DDMMMEEEEyy);
                    }
                }

            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Returns true only when a non-empty name lies inside the document folder and
    /// CheckFileExists_Delete returns false. When that call returns true, mTokenMsg is shown and
    /// false is returned.
    /// </summary>
    private bool DeleteDocument(String mFileName)
    {

        bool blnDeleteFlag = false;

        if (mFileName != string.Empty)
        {
            if (!IsInDocFolder(mFileName))
            {
                return false;
            }
            if (General.CheckFileExists_Delete(General.GetUserDataPath(ConfAtchDoc_DocPath, mFileName), ref strError) == true)
            {
                Message.ShowError_UP(this.Page, mTokenMsg);
                return false;
            }
            blnDeleteFlag = true;
        }
        return blnDeleteFlag;
    }

    /// <summary>
    /// Resolves both the folder and the file to full paths and checks the prefix. The trailing
    /// separator keeps a sibling such as ConfirmationReqX from matching. A name like ..\x resolves
    /// outside the folder and gives false, and so does any path error.
    /// </summary>
    private bool IsInDocFolder(String mFileName)
    {
        try
        {
            string basePath = Path.GetFullPath(General.GetUserDataPath(ConfAtchDoc_DocPath)).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string filePath = Path.GetFullPath(General.GetUserDataPath(ConfAtchDoc_DocPath, mFileName));
            return filePath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Only marks the file for deletion on save and clears the stored name. ShowDocLink then shows
    /// the upload box instead of the link.
    /// </summary>
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        hdnDeleteDoc.Value = "Y";
        hdnDeleteDocFile.Value = hdnUploadedFile.Value;
        hdnUploadedFile.Value = string.Empty;
        ShowDocLink();
    }

    /// <summary>
    /// Shows either the download link or the upload box for the employee attachment. The delete
    /// icon appears only outside approver mode and only when hdnEditMode is not "1". Approvers get
    /// the link but never the upload box.
    /// </summary>
    private void ShowDocLink()
    {
        try
        {
            lblDispAttachment.Visible = false;
            FileUpload1.Visible = false;
            FileUpload1.Enabled = false;
            lnkConfAtchDoc.Visible = false;
            imgDelFile.Visible = false;
            if (hdnUploadedFile.Value != string.Empty)
            {
                lnkConfAtchDoc.Visible = true;
                if (hdnCallFrm.Value != "approver")
                {
                    lblDispAttachment.Visible = true;
                    if (Convert.ToString(hdnEditMode.Value) != "1")
                    {
                        imgDelFile.Visible = true;
                    }
                }
                else
                {
                    lblDispAttachment.Visible = true;
                }
                // The link opens in a new window and points to the download URL built from the
                // shared folder and the stored name.
                lnkConfAtchDoc.Target = "_blank";
                lnkConfAtchDoc.NavigateUrl = General.GetDownloadURL(ConfAtchDoc_DocPath, hdnUploadedFile.Value);
                lnkConfAtchDoc.Text = "View Document";
            }
            else
            {
                if (hdnCallFrm.Value != "approver")
                {
                    lblDispAttachment.Visible = true;
                    FileUpload1.Visible = true;
                    FileUpload1.Enabled = true;
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Approver counterpart of imgDelFile_Click. The file is removed only when btnSave_Click runs.
    /// </summary>
    protected void imgAprDelFile_Click(object sender, ImageClickEventArgs e)
    {
        hdnDeleteAprDoc.Value = "Y";
        hdnDeleteAprDocFile.Value = hdnUploadedAprFile.Value;
        hdnUploadedAprFile.Value = string.Empty;
        ShowAprDocLink();
    }

    /// <summary>
    /// Shows the approver attachment link, or the upload box, only in approver mode. The delete
    /// icon depends on btnSave.Enabled, so this must run after LockControls.
    /// </summary>
    private void ShowAprDocLink()
    {
        try
        {
            lblDispAprAttachment.Visible = false;
            AprFileUpload.Visible = false;
            AprFileUpload.Enabled = false;
            lnkAprConfAtchDoc.Visible = false;
            imgAprDelFile.Visible = false;
            if (hdnUploadedAprFile.Value != string.Empty)
            {
                lnkAprConfAtchDoc.Visible = true;
                if (hdnCallFrm.Value == "approver")
                {
                    lblDispAprAttachment.Visible = true;
                    if (btnSave.Enabled == true)
                    {
                        imgAprDelFile.Visible = true;
                    }
                }
                lnkAprConfAtchDoc.Target = "_blank";
                lnkAprConfAtchDoc.NavigateUrl = General.GetDownloadURL(ConfAtchDoc_DocPath, hdnUploadedAprFile.Value);
                lnkAprConfAtchDoc.Text = "View Document";
            }
            else
            {
                if (hdnCallFrm.Value == "approver")
                {
                    lblDispAprAttachment.Visible = true;
                    AprFileUpload.Visible = true;
                    AprFileUpload.Enabled = true;
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Closes the question form popup without changing any stored value.
    /// </summary>
    protected void btnclose_Click(object sender, EventArgs e)
    {
        ModalPopupExtender1.Hide();
    }

    /// <summary>
    /// Opens the question form popup for one of three links: the editable form (lnkFeedBack), the
    /// employee's form viewed by an approver (lnkFeedBackEmpView), or a form chosen through master
    /// page fields (lnkQAS). The chosen sheet, employee and application are copied into QList1's
    /// hidden fields before LoadQuestionList runs. Errors are ignored and the popup stays closed.
    /// </summary>
    protected void lnkQAS_Click(object sender, EventArgs e)
    {
        try
        {
            LinkButton l = (LinkButton)sender;
            HiddenField hdnQsheetId = (HiddenField)QList1.FindControl("hdnQsheetId");
            HiddenField hdnEmpCode = (HiddenField)QList1.FindControl("hdnEmpCode");
            HiddenField hdnApp_id = (HiddenField)QList1.FindControl("hdnApp_id");
            HiddenField hdnUniId = (HiddenField)QList1.FindControl("hdnUniId");
            if (l != null)
            {
                if (l.ID == "lnkFeedBack")
                {
                    QList1.SheetId = Convert.ToString(Conversion.Val(hdnUserQASSheet_Id.Value));
                    QList1.App_id = Convert.ToInt32(Conversion.Val(hdnTransNo.Value));
                    // A new request with no GUID gets a fresh one: Guid.NewGuid with the dashes
                    // removed gives 32 hex characters. It is kept in hdnGUID so ValidateData and
                    // btnSave_Click pass the same value.
                    if (hdnGUID.Value == "" && QList1.App_id == 0)
                    {
                        Guid _mGuid = Guid.NewGuid();
                        QList1.UniId = _mGuid.ToString().Replace("-", "");
                    }
                    else
                    {
                        QList1.UniId = hdnGUID.Value;
                    }
                    hdnGUID.Value = QList1.UniId;
                    if (hdnUniId != null)
                    {
                        hdnUniId.Value = Convert.ToString(QList1.UniId);
                    }
                    if (hdnCallFrm.Value == "hod")
                    {
                        QList1.EmpCode = Convert.ToInt32(Conversion.Val(hdnEmp_Code.Value));
                    }
                    else
                    {
                        QList1.EmpCode = General.GetCurrentEmp();
                    }
                    QList1.IsReadOnly = false;
                    // A locked record opens the form read-only, matching LockControls.
                    if (Convert.ToString(hdnEditMode.Value) == "1")
                    {
                        QList1.IsReadOnly = true;
                    }
                }
                else if (l.ID == "lnkFeedBackEmpView")
                {

                    if (hdnCallFrm.Value == "approver")
                    {
                        QList1.SheetId = Convert.ToString(Conversion.Val(hdnQSheet_Id_EmpView.Value));
                        QList1.EmpCode = Convert.ToInt32(Conversion.Val(hdnEmp_Code.Value));
                        QList1.App_id = Convert.ToInt32(Conversion.Val(hdnTransNo.Value));
                        QList1.IsReadOnly = true;
                    }
                }
                else if (l.ID == "lnkQAS")
                {
                    HiddenField hdnQASSheet_Id = (HiddenField)Master.FindControl("hdnQASSheet_Id");
                    HiddenField hdnQASEmp_code = (HiddenField)Master.FindControl("hdnQASEmp_code");
                    HiddenField hdnQASEmpAnsApp_id = (HiddenField)Master.FindControl("hdnQASEmpAnsApp_id");
                    // Master-page fields are used only when both the sheet and employee fields are
                    // found. Otherwise QList1 keeps its earlier values.
                    if (hdnQASSheet_Id != null && hdnQASEmp_code != null)
                    {
                        QList1.SheetId = Convert.ToString(Conversion.Val(hdnQASSheet_Id.Value));
                        QList1.EmpCode = Convert.ToInt32(Conversion.Val(hdnQASEmp_code.Value));
                        QList1.App_id = Convert.ToInt32(Conversion.Val(hdnQASEmpAnsApp_id.Value));
                        QList1.IsReadOnly = true;
                    }
                }

                if (hdnQsheetId != null && hdnEmpCode != null)
                {
                    hdnQsheetId.Value = QList1.SheetId;
                    hdnEmpCode.Value = Convert.ToString(QList1.EmpCode);
                    hdnApp_id.Value = Convert.ToString(QList1.App_id);
                }

                QList1.LoadQuestionList();
                ModalPopupExtender1.Show();
            }
        }
        catch (Exception)
        {

        }
    }
    #endregion
}
