using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineDB;
using SpineData;
using SpineEssData;

public partial class AddSwipeRequest : BasePage
{
    #region Declaration

    /// <summary>
    /// A new page object is built for each request, so these four start at zero or null on every
    /// postback unless a handler reassigns them from the query string or ViewState.
    /// </summary>
    int pkID;
    int workFlowID;
    /// <summary>
    /// Page_Load resets this to Saved on every request. btnSubmit_Click changes it to Submitted
    /// just before SaveRequest, and the switch in SaveRequest and ApproveRequest chooses its branch
    /// from this value.
    /// </summary>
    int ReqStatus;
    string RefNo;

    /// <summary>
    /// ViwSwipeRequest fills ds and dt from the stored request, and Page_Load reads row 0 of dt
    /// right after that call. SwipeUpdate reuses both for the request detail query, and getDT1
    /// repoints dt at the single-row request table.
    /// </summary>
    DataSet ds;
    DataTable dt;
    DataTable dt1;
    DB oDB;
    /// <summary>
    /// Built per request, either by SaveRequest from the form values or lazily by getDT1 with one
    /// empty row. ApproveRequest reads whichever of these exists.
    /// </summary>
    SpineAttenStdData.SwipeReqStdData SwipeReqStdData;
    #endregion

    #region Page_Load
    protected void Page_Load(object sender, EventArgs e)
    {
        SessionManager.PageHasFocus = true;
        // Convert.ToInt32 turns a missing session value into 0, so both a missing and a zero user
        // ID leave the method before any control is touched.
        if (Convert.ToInt32(Session[SessionVariables.Session_UserID]) == 0)
        {
            return;
        }
        // The two validation labels are hidden on every request; only btnSubmit_Click makes them
        // visible, and only for the request in which validation failed.
        lblmessageDate.Visible = false;
        lblMessageReason.Visible = false;
        ReqStatus = RequestCertificateData.RequestStatus.Saved;

        // Everything below runs on the first GET only. On postbacks, button visibility and field
        // values are restored from view state rather than recomputed.
        if (!IsPostBack == true)
        {
            string EmpID1 = Convert.ToString(Session[SessionVariables.Session_EmpID]);
            string IsManager= Convert.ToString(Session[SessionVariables.Session_IsManager]);
            // Only whether this value is empty matters below. The encrypted text itself is
            // compared with "" and "0" and is not otherwise used in this method.
            if (EmpID1 != "")
            {
                EmpID1 = SpineExtDataServ.Encrypt(EmpID1, SessionManager.SessionEncryptKey());
            }
            // The approval radio buttons start hidden. They appear only when the role list
            // contains ForMe, Session["pkID"] is nonzero, and either Session S and TransType are
            // both "P" or the user is a manager.
            rdoApprove.Visible = false;
            rdoReject.Visible = false;
            // The role access value is a comma-separated list of integers, for example "1,3",
            // which gives two checks. Each entry goes through Convert.ToInt32, so an empty string
            // or a non-numeric entry throws FormatException here.
            string st = Convert.ToString(Session[SessionVariables.Session_PreTransRoleAccess]);
            string[] s = st.Split(',');
            for (int i = 0; i < s.Length; i++)
            {
                if (Convert.ToInt32(s[i]) == (int)SpineTransRoleAccessData.genTransRoleAccess.ForMe)
                {
                    if ((Convert.ToInt32(Session["pkID"]) != 0))
                        if ((Convert.ToString(Session["S"]) == "P" && Convert.ToString(Session["TransType"]) == "P") || IsManager == ManagerYN.Yes)
                        {
                            rdoApprove.Visible = true;
                            rdoReject.Visible = true;
                        }
                }
            }

            BindPageSectionLinks();

            // && binds tighter than ||, so a manager passes this test even with an empty employee
            // ID. Anyone else needs a value other than "" and "0".
            if (EmpID1 != "" && EmpID1 != "0" && EmpID1 != null || IsManager == ManagerYN.Yes)
            {
                Session[SessionVariables.Session_FormLoadCount] = 2;
                // btnApprove_Click and btnReject_Click act only when this session code equals this
                // screen's code, so setting it here is what lets swipeDec run on later postbacks.
                Session[SessionVariables.Session_SourceScreenCode] = GenWorkFlowScreens.ATTENADDSWIPEREQUEST;
                BindRequestBy();
                // Convert.ToInt32 of a missing query string value gives 0, so a URL without PkID
                // falls into the new-request branch below.
                pkID = Convert.ToInt32(Request.QueryString["PkID"]);
                workFlowID = Convert.ToInt32(Request.QueryString["FlowPkID"]);
                ViewState[Constants.ViewState_ActionAssociated] = Convert.ToInt32(Request.QueryString["ActionAssociated"]);

                if (pkID != 0)
                {
                    // ViwSwipeRequest fills dt and sets the buttons from the stored status. The
                    // lines after this read row 0 of dt, so a PkID with no matching request fails
                    // here.
                    ViwSwipeRequest(pkID, workFlowID);
                    DataRow dr1 = dt.Rows[0];
                    RefNo = Convert.ToString(dr1["RefNo"]);
                    ReqStatus = Convert.ToInt32(dr1[SwipeReqData.ColReqStatus]);
                    ViewState["RefNo"] = RefNo;
                    // The key read back from the row replaces the query string value; both are
                    // expected to name the same request.
                    pkID = Convert.ToInt32(dr1[SwipeReqData.ColAttnSwipeReqID]);

                    // S=V is a read-only view, so every action button is hidden whatever
                    // ViwSwipeRequest set.
                    if (Request.QueryString["S"] == "V")
                    {
                        btnNew.Visible = false;
                        btnEdit.Visible = false;
                        btnSave.Visible = false;
                        btnCancel.Visible = false;
                        btnSubmit.Visible = false;
                        btnApprove.Visible = false;
                        btnReject.Visible = false;
                    }
                    else if (Request.QueryString["S"] == "P")
                    {
                        // Approve and Reject stay available to an approver (session S and
                        // TransType both "P", or a manager), but not once the request status is
                        // Rejected. Every other case under S=P hides all actions.
                        if (((Convert.ToString(Session["S"]) == "P" && Convert.ToString(Session["TransType"]) == "P") || IsManager == ManagerYN.Yes) && ReqStatus != RequestStatusData.Rejected)
                        {
                            btnNew.Visible = false;
                            btnEdit.Visible = false;
                            btnSave.Visible = false;
                            btnCancel.Visible = false;
                            btnSubmit.Visible = false;
                            btnApprove.Visible = true;
                            btnReject.Visible = true;
                        }
                        else
                        {
                            btnNew.Visible = false;
                            btnEdit.Visible = false;
                            btnSave.Visible = false;
                            btnCancel.Visible = false;
                            btnSubmit.Visible = false;
                            btnApprove.Visible = false;
                            btnReject.Visible = false;

                        }
                    }
                    // New is hidden for every stored request, overriding the visibility
                    // ViwSwipeRequest gave it.
                    btnNew.Visible = false;
                }
                else
                {
                    if (ReqStatus == RequestStatusData.Saved)
                    {
                        btnNew.Visible = false;
                        btnEdit.Visible = true;
                        btnSave.Visible = true;
                        btnCancel.Visible = true;
                        btnSubmit.Visible = true;
                        btnDelete.Visible = true;
                    }
                    // A manager gets the employee list and only the New button. Anyone else is put
                    // straight into a blank new form through BtnNew_Click.
                    if (IsManager == ManagerYN.Yes)
                    {
                        BindMyEmployees();
                        btnNew.Visible = true;
                        btnEdit.Visible = false;
                        btnSave.Visible = false;
                        btnCancel.Visible = false;
                        btnSubmit.Visible = false;
                        btnApprove.Visible = false;
                        btnReject.Visible = false;
                        btnDelete.Visible = false;
                        txtStatus.Text = RequestStatus.ToString(ReqStatus);
                    }
                    else
                    {
                        BtnNew_Click(null, null);
                    }
                }
                // ViewState carries status and reference number to later postbacks. The Rejected
                // flag starts at "0", and swipeDec sets it to "1" after a successful rejection.
                ViewState[Constants.ViewState_ReqStatus] = ReqStatus;
                ViewState["RefNo"] = RefNo;
                ViewState["Rejected"] = "0";

                CheckAndSetModuleLevelApprovalAvailability(GenWorkFlowScreens.ATTENADDSWIPEREQUEST);
            }
            else
            {
                // Reached when the user has no employee ID and is not a manager. Every action and
                // approval-level button is hidden so nothing can be posted from this page.
                Messages.ShowInfoMessage("Your Employee ID is missing. Contact your Administrator");
                btnNew.Visible = false;
                btnEdit.Visible = false;
                btnSave.Visible = false;
                btnSubmit.Visible = false;
                btnCancel.Visible = false;
                btnApprove.Visible = false;
                btnReject.Visible = false;
                btnEnableModuleApprovalLevel.Visible = false;
                btnModuleApprovalLevel.Visible = false;
                return;
            }
        }
    }
    #endregion

    #region BindPageSectionLinks
    /// <summary>
    /// Builds the in-page jump links from the caption label texts, each pointing at a section
    /// anchor, and gives all four collapsible panels the same down and right images from the
    /// CommonPhrases global resource.
    /// </summary>
    private void BindPageSectionLinks()
    {
        LinkList1.HeaderText = (string)GetLocalResourceObject("LinkList.Section1");
        LinkList1.Add(lblEmpCodeCaption.Text, "#divEmpCode");
        LinkList1.Add(lblDateCaption.Text, "#divDate");
        LinkList1.Add(lblLocationCaption.Text, "#divLocation");
        LinkList1.Add(lblSwipeTypeCaption.Text, "#divSwipeType");
        LinkList1.Add(lblReasonCaption.Text, "#divReason");
        LinkList1.Add(lblhdnAllDetails.Text, "#divAllDetails");
        LinkList1.Add(hdnEmployeeDetails.Text, "#divEmployeeDetails");
        LinkList1.Add(hdnRequestDetails.Text, "#divRequestDetails");
        LinkList1.Add(hdnSwipeDetails.Text, "#divSwipeDetails");
        LinkList1.Add(hdnApproval.Text, "#divApproval");
        LinkList1.Add(hdnModuleLevelApproval.Text, "#divModuleLevelApprovals");
        LinkList1.Build();

        LinkListSwipe.HeaderText = (string)GetLocalResourceObject("LinkList.Section2");
        LinkListSwipe.Add("Swipe Details", "#divSwipeDetails");
        LinkListSwipe.Build();

        CollapsiblePanelExtender2.ExpandedImage = (string)GetGlobalResourceObject("CommonPhrases", "DownImage");
        CollapsiblePanelExtender2.CollapsedImage = (string)GetGlobalResourceObject("CommonPhrases", "RightImage");

        CollapsiblePanelExtender3.ExpandedImage = (string)GetGlobalResourceObject("CommonPhrases", "DownImage");
        CollapsiblePanelExtender3.CollapsedImage = (string)GetGlobalResourceObject("CommonPhrases", "RightImage");

        CollapsiblePanelExtender1.ExpandedImage = (string)GetGlobalResourceObject("CommonPhrases", "DownImage");
        CollapsiblePanelExtender1.CollapsedImage = (string)GetGlobalResourceObject("CommonPhrases", "RightImage");

        CollapsiblePanelExtenderApproval.ExpandedImage = (string)GetGlobalResourceObject("CommonPhrases", "DownImage");
        CollapsiblePanelExtenderApproval.CollapsedImage = (string)GetGlobalResourceObject("CommonPhrases", "RightImage");
    }
    #endregion

    #region BindMyEmployees
    /// <summary>
    /// Fills the employee list with employees under the current user, inactive ones included per
    /// DateConfigActiveOld. It preselects the user's own entry when present, then refreshes the
    /// employee labels through the selection handler.
    /// </summary>
    private void BindMyEmployees()
    {
        EmployeeDB oEmployeeDB = new EmployeeDB();
        DataSet dsempls = oEmployeeDB.GetEmployeesForReportIncludeInactiveUnderEmployee(Convert.ToInt32(Session[SessionVariables.Session_UserID]), EmployeeConfigurationData.DateConfigActiveOld);
        // The list is cleared first so that a second call does not append duplicate entries. If
        // the query returns no rows, the list stays empty and the labels are left as they were.
        ddlAnyEmp.SelectedIndex = -1;
        ddlAnyEmp.Items.Clear();
        if (dsempls.Tables[0].Rows.Count > 0)
        {
            ddlAnyEmp.DataValueField = EmployeeData.ColEmpIDField;
            ddlAnyEmp.DataTextField = "empDet";
            ddlAnyEmp.DataSource = dsempls;
            ddlAnyEmp.DataBind();

            // The raw session employee ID is matched against the list values, which come from the
            // employee ID column; FindByValue keeps SelectedValue from being set to a value the
            // list lacks.
            if (Session[SessionVariables.Session_EmpID] != null)
            {
                string EmpID1 = Session[SessionVariables.Session_EmpID].ToString();
                if (EmpID1 != "" && EmpID1 != "0")
                {
                    if (ddlAnyEmp.Items.FindByValue(EmpID1) != null)
                    {
                        ddlAnyEmp.SelectedValue = EmpID1;
                    }
                }
            }

            ddlAnyEmp_SelectedIndexChanged(null, null);
        }
    }
    #endregion

    #region ViwSwipeRequest
    /// <summary>
    /// Runs two queries: Swipeview for the employee shown on the request and GetSwipe for the
    /// request row itself. It fills the form from them and sets buttons by status, and Page_Load
    /// may adjust those buttons afterward.
    /// </summary>
    private void ViwSwipeRequest(int PkID, int FlowPkID)
    {
        SwipeRequestDB oSwipeRequestDB = new SwipeRequestDB();
        DataSet dsEmp1 = oSwipeRequestDB.Swipeview(PkID, FlowPkID);
        ds = oSwipeRequestDB.GetSwipe(PkID, FlowPkID);
        dt = ds.Tables[0];
        // The first row of GetSwipe must exist; the employee list is pointed at that request's
        // employee before the labels are filled.
        ddlAnyEmp.SelectedValue = Convert.ToString(dt.Rows[0][SwipeReqData.ColEmpID]);
        // Employee labels are filled only when exactly one employee row comes back. With zero or
        // several rows they keep their previous text.
        if (dsEmp1.Tables[0].Rows.Count == 1)
        {
            lblEmpName.Text = Convert.ToString(dsEmp1.Tables[0].Rows[0][EmployeeData.ColEmpNameField]);
            lblEmpCode.Text = Convert.ToString(dsEmp1.Tables[0].Rows[0][EmployeeData.ColEmpCodeField]);
            lblDob.Text = SpineExtDataServ.UIDDMMMYYYY(Convert.ToString(dsEmp1.Tables[0].Rows[0][EmployeeData.ColDOBField]));
            lblGender.Text = Convert.ToString(dsEmp1.Tables[0].Rows[0][EmployeeData.ColSexField]);
            lblBranch.Text = Convert.ToString(dsEmp1.Tables[0].Rows[0][EmployeeData.ColBranchNameField]);
            lblDivision.Text = Convert.ToString(dsEmp1.Tables[0].Rows[0][EmployeeData.ColDivisionNameField]);
            lblDept.Text = Convert.ToString(dsEmp1.Tables[0].Rows[0][EmployeeData.ColDepartNameField]);
            lblUnit.Text = Convert.ToString(dsEmp1.Tables[0].Rows[0][EmployeeData.ColUNitNameField]);
            lblCategory.Text = Convert.ToString(dsEmp1.Tables[0].Rows[0][EmployeeData.ColCategoryNameField]);
            lblDesignation.Text = Convert.ToString(dsEmp1.Tables[0].Rows[0][EmployeeData.ColDesignationNameField]);
            lblJoiningDt.Text = SpineExtDataServ.UIDDMMMYYYY(Convert.ToString(dsEmp1.Tables[0].Rows[0][EmployeeData.ColJoinDateField]));
            lblGrade.Text = Convert.ToString(dsEmp1.Tables[0].Rows[0][EmployeeData.ColGradeNameField]);
            lblGroup.Text = Convert.ToString(dsEmp1.Tables[0].Rows[0]["EmpGroupName"]);
        }

        DataRow dr = dt.Rows[0];
        // A direct cast, so the swipe date column must not be DBNull. A DBNull value would throw
        // InvalidCastException here.
        rdDate.SelectedDate = (DateTime)dr[SwipeReqData.ColSwipeDate];
        if (dr[SwipeReqData.ColRemarks] == DBNull.Value)
        {
            txtReason.Text = "";
        }
        else
        {
            txtReason.Text = (string)dr[SwipeReqData.ColRemarks];
        }

        // A DBNull swipe type or location selects the list item with value "0", so both lists need
        // such an item.
        if (dr["SwipeType"] == DBNull.Value)
        {
            ddlSwipeType.SelectedValue = "0";
        }
        else
        {
            ddlSwipeType.SelectedValue = Convert.ToString(dr["SwipeType"]);
        }
        if (dr["LocationID"] == DBNull.Value)
        {
            ddlLocation.SelectedValue = "0";
        }
        else
        {
            ddlLocation.SelectedValue = Convert.ToString(dr["LocationID"]);
        }
        ReqStatus = Convert.ToInt32(dr[SwipeReqData.ColReqStatus]);

        // Saved allows Edit and Submit. Submitted and Withdrawn allow only New and Delete. Any
        // other status leaves the buttons as they were before this method.
        if (ReqStatus == Convert.ToInt32(RequestStatusData.Saved))
        {
            btnNew.Visible = true;
            btnEdit.Visible = true;
            btnSave.Visible = false;
            btnCancel.Visible = false;
            btnSubmit.Visible = true;
            btnDelete.Visible = true;
        }
        if (ReqStatus == Convert.ToInt32(RequestStatusData.Submitted))
        {
            btnNew.Visible = true;
            btnEdit.Visible = false;
            btnSave.Visible = false;
            btnCancel.Visible = false;
            btnSubmit.Visible = false;
            btnDelete.Visible = true;
        }
        if (ReqStatus == Convert.ToInt32(RequestStatusData.Withdrawn))
        {
            btnNew.Visible = true;
            btnEdit.Visible = false;
            btnSave.Visible = false;
            btnCancel.Visible = false;
            btnSubmit.Visible = false;
            btnDelete.Visible = true;
        }
        txtStatus.Text = RequestStatus.ToString(ReqStatus);
        // Session S = "P" shows Approve and Reject here regardless of status; Page_Load then
        // adjusts them for the S query string cases.
        if (Convert.ToString(Session["S"]) == "P")
        {
            btnApprove.Visible = true;
            btnReject.Visible = true;
        }

        // The requester key from the row goes into a hidden field. When it is not empty, the
        // screen code is stored beside it for the approval controls on the client.
        HiddenForDec.Value = Convert.ToString(dr[SwipeReqData.ColRequesterPkID]);
        if (HiddenForDec.Value != "")
        {
            HiddenForAuth.Value = Convert.ToString(GenWorkFlowScreens.ATTENADDSWIPEREQUEST);
            if (Convert.ToString(Session["S"]) == "P" && Convert.ToString(Session["TransType"]) == "P")
            {
                btnApprove.Visible = true;
                btnReject.Visible = true;
            }
        }
    }
    #endregion

    #region ddlAnyEmp_SelectedIndexChanged
    /// <summary>
    /// Fills or clears the employee labels from the selected list entry. Index 0 (the first entry)
    /// or an index equal to the hidden i2 value clears everything and sets i2 to "0"; any other
    /// index loads that employee. For example, index 3 with i2 = "0" loads employee details.
    /// </summary>
    protected void ddlAnyEmp_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        try
        {
            // The status text is saved and put back afterward, so choosing another employee never
            // changes the shown request status.
            string prevStatus = txtStatus.Text;
            txtStatus.Text = "";
            if (ddlAnyEmp.SelectedIndex.ToString() != "0" && ddlAnyEmp.SelectedIndex.ToString() != i2.Value)
            {
                int EmpID = Convert.ToInt32(ddlAnyEmp.SelectedItem.Value);
                BindEmpData(EmpID);
            }
            else
            {
                lblEmpName.Text = "";
                lblEmpCode.Text = "";
                i2.Value = "0";
                lblDob.Text = "";
                lblGender.Text = "";
                lblBranch.Text = "";
                lblDivision.Text = "";
                lblDept.Text = "";
                lblCategory.Text = "";
                lblDesignation.Text = "";
                lblUnit.Text = "";
                lblJoiningDt.Text = "";
                lblGrade.Text = "";
                lblGroup.Text = "";
            }
            txtStatus.Text = prevStatus;
        }
        catch (Exception ex)
        {
            Messages.PageError(Common.PageName(), ex.ToString(), this);
        }
    }
    #endregion

    #region BindEmpData
    /// <summary>
    /// Loads name and code, then personal details (birth date, gender) and header details (branch
    /// to group), all as of the AsOn query string date. Row 0 of each result must exist, and the
    /// string casts throw if a column is DBNull.
    /// </summary>
    private void BindEmpData(int EmpID)
    {
        EmployeeDB oEmployeeDB = new EmployeeDB();
        lblEmpName.Text = oEmployeeDB.GetEmployeeName(EmpID, SpineExtDataServ.convertDateToDbFormat(Request.QueryString["AsOn"]));
        lblEmpCode.Text = oEmployeeDB.GetEmployeeCode(EmpID, SpineExtDataServ.convertDateToDbFormat(Request.QueryString["AsOn"]));
        SpineData.StandardData oEmployeeStandardData = new StandardData();
        StandardDB oEmployeeStandardDB = new StandardDB();

        oEmployeeStandardData = oEmployeeStandardDB.GetEmpPersonalDetails(EmpID, SpineExtDataServ.convertDateToDbFormat(Request.QueryString["AsOn"]));
        DataRow dr1 = oEmployeeStandardData.EmployeeInfoStandard.Rows[0];
        lblDob.Text = SpineExtDataServ.UIDDMMMYYYY((string)dr1[EmployeeDataLimited.ColDOBField]);
        // The stored gender value is turned into the Gender enum's display text rather than shown
        // raw.
        lblGender.Text = SpineExtDataServ.GetEnumText(typeof(Gender), (string)dr1[EmployeeDataLimited.ColSexField]);

        oEmployeeStandardData = oEmployeeStandardDB.GetEmpHeaderDetails(EmpID, SpineExtDataServ.convertDateToDbFormat(Request.QueryString["AsOn"]));
        dr1 = oEmployeeStandardData.EmployeeInfoStandard.Rows[0];
        lblBranch.Text = (string)dr1["BranchName"];
        lblDivision.Text = (string)dr1["DivisionName"];
        lblDept.Text = (string)dr1["DepartmentName"];
        lblCategory.Text = (string)dr1["CategoryName"];
        lblDesignation.Text = (string)dr1["DesignationName"];
        lblUnit.Text = (string)dr1["UNName"];
        lblJoiningDt.Text = SpineExtDataServ.UIDDMMMYYYY((string)dr1[EmployeeDataLimited.ColJoinDateField]);
        lblGrade.Text = (string)dr1["GradeName"];
        lblGroup.Text = (string)dr1["EmpGroupName"];
    }
    #endregion

    #region BindRequestBy
    /// <summary>
    /// Shows the requester's name only when the lookup returns exactly one row; zero rows, several
    /// rows, a null DataSet or any exception leave the label empty. Exceptions are logged, not
    /// shown to the user.
    /// </summary>
    protected void BindRequestBy()
    {
        try
        {
            DataSet ds;
            SwipeRequestDB oSwipeReqDB = new SwipeRequestDB();

            ds = oSwipeReqDB.GetPendingSwipeRequestRequestedBy(Convert.ToInt32(Session[SessionVariables.Session_EmpID]),
                                SpineExtDataServ.convertDateToDbFormat(Request.QueryString["AsOn"]));
            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count == 1)
                {
                    lblRequestBy.Text = (string)ds.Tables[0].Rows[0]["EmpName"];
                }
                else
                {
                    lblRequestBy.Text = "";
                }
            }
            else
            {
                lblRequestBy.Text = "";
            }
        }
        catch (Exception ex)
        {
            ExceptionLogger.LogError(ex);
            lblRequestBy.Text = "";
        }
    }
    #endregion

    #region BtnNew_Click

    /// <summary>
    /// Puts the page in new-record state: Save, Cancel and Submit visible, Edit, Delete and New
    /// hidden, and ViewState PkID set to "0". That value is what makes the next SaveRequest take
    /// the Add path.
    /// </summary>
    protected void BtnNew_Click(object sender, System.EventArgs e)
    {
        try
        {
            this.Title = this.Title.ChangeTitle(TitleActions.New);
            btnEdit.Visible = false;
            btnSave.Visible = true;
            btnCancel.Visible = true;
            btnSubmit.Visible = true;
            btnDelete.Visible = false;
            btnNew.Visible = false;
            ViewState[Constants.ViewState_PkID] = "0";
            // An approver in the S and TransType "P" state cannot approve while composing a new
            // request, so Approve and Reject are hidden.
            if (Convert.ToString(Session["S"]) == "P" && Convert.ToString(Session["TransType"]) == "P")
            {
                btnApprove.Visible = false;
                btnReject.Visible = false;
            }
            // Same role list parse as in Page_Load, with the same FormatException on a non-numeric
            // entry.
            string st = Convert.ToString(Session[SessionVariables.Session_PreTransRoleAccess]);
            string[] s = st.Split(',');
            for (int i = 0; i < s.Length; i++)
            {
                if (Convert.ToInt32(s[i]) == (int)SpineTransRoleAccessData.genTransRoleAccess.ForMe)
                {
                    if ((Convert.ToInt32(Session["pkID"]) != 0))
                        if ((Convert.ToString(Session["S"]) == "P" && Convert.ToString(Session["TransType"]) == "P"))
                        {
                            btnApprove.Visible = false;
                            btnReject.Visible = false;
                        }
                }
            }

            btnNew.Visible = false;
            // The fields are reset before the employee ID check below, so they are cleared even
            // when that check shows the message and returns.
            txtStatus.Text = RequestStatus.ToString(RequestStatusData.Saved);
            txtReason.Text = "";
            rdDate.SelectedDate = null;
            // Setting SelectedValue to a value the list does not contain throws, so both lists
            // need an item with value "0".
            ddlSwipeType.SelectedValue = "0";
            ddlLocation.SelectedValue = "0";
            string EmpID1 = Convert.ToString(Session[SessionVariables.Session_EmpID]);
            if (EmpID1 != "")
                EmpID1 = SpineExtDataServ.Encrypt(EmpID1, SessionManager.SessionEncryptKey());

            if (EmpID1 == "" || EmpID1 == "0" || EmpID1 == null)
            {
                Messages.ShowInfoMessage("You have not been assigned an Employee ID. Please contact the Administrator.");
                return;
            }

            // Only when the employee list is shown and its first entry is selected does this
            // preselect the user's entry and, when i2 is "0" or "1", refresh the labels.
            if (ddlAnyEmp.Visible)
            {
                if (ddlAnyEmp.SelectedIndex == 0)
                {
                    ddlAnyEmp.SelectedValue = EmpID1;
                    if (i2.Value == "0" || i2.Value == "1")
                        ddlAnyEmp_SelectedIndexChanged(null, null);
                }
            }
        }
        catch (Exception ex)
        {
            Messages.PageError(Common.PageName(), ex.ToString(), this);
        }
    }
    #endregion

    #region btnEdit_Click
    /// <summary>
    /// Only switches buttons and title into edit mode. The fields already hold the loaded values,
    /// and saving goes through btnSave_Click or btnSubmit_Click.
    /// </summary>
    protected void btnEdit_Click(object sender, EventArgs e)
    {
        try
        {
            this.Title = this.Title.ChangeTitle(TitleActions.Edit);
            btnEdit.Visible = false;
            btnSave.Visible = true;
            btnCancel.Visible = true;
            btnSubmit.Visible = true;
            btnDelete.Visible = false;
            btnApprove.Visible = false;
            btnReject.Visible = false;
            btnNew.Visible = false;
        }
        catch (Exception ex)
        {
            Messages.PageError(Common.PageName(), ex.ToString(), this);
        }
    }
    #endregion

    #region btnDelete_Click
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        try
        {
            // Deletion proceeds only when the caption label reads exactly "Ref No :". Otherwise a
            // not-allowed message is shown and nothing is deleted.
            if (lblDivCaption.Text == "Ref No :")
            {
                oDB = new DB();
                int resultCode;
                int ReqPk = Convert.ToInt32(Request.QueryString["FlowPkID"]);
                SwipeRequestDB oSwipeReqDB = new SwipeRequestDB();
                // The delete call returns 0 for success, which refreshes the lookup grid, 1 for a
                // permission error, and any other value for a general error.
                resultCode = oSwipeReqDB.DeleteSwipeRequest(pkID, ReqPk, SpineExtDataServ.convertDateToDbFormat(Request.QueryString["AsOn"]));
                if (resultCode == 0)
                {
                    BindLookupGridData(SessionManager.CurrentRequestPageLookupData(GenWorkFlowScreens.ATTENADDSWIPEREQUEST));
                    return;
                }
                else if (resultCode == 1)
                {
                    Messages.ShowErrorMessage("Error could be related to permission problem.. contact local administrator");
                }
                else
                {
                    Messages.ShowErrorMessage("Error contact local administrator");
                }
            }
            else
            {
                Messages.ShowInfoMessage(Constants.Message_NotAllowedDelete);
            }
        }

        catch (Exception ex)
        {
            Messages.PageError(Common.PageName(), ex.ToString(), this);
        }
    }
    #endregion

    #region btnSave_Click
    /// <summary>
    /// Saves with the current ReqStatus, which is Saved on a plain save, and then resets the form
    /// through BtnNew_Click.
    /// </summary>
    protected void btnSave_Click(object sender, System.EventArgs e)
    {
        try
        {
            SaveRequest();
            BtnNew_Click(null, null);
        }
        catch (Exception ex)
        {
            Messages.PageError(Common.PageName(), ex.ToString(), this);
        }
    }
    #endregion

    #region SaveRequest
    /// <summary>
    /// Builds one request row from the form and sends it to SwipeRequestSaveService. ReqStatus
    /// picks the status passed to the service, and the ViewState key picks Add or Edit. For
    /// example, a fresh form has PkID "0" and ReqStatus Saved, so the service is built with pk 0,
    /// workflow 0, RefNo "" and Add is called.
    /// </summary>
    private void SaveRequest()
    {
        // Validators must all pass; otherwise nothing is stored and the caller continues as usual.
        if (!Page.IsValid == true)
        {
            return;
        }
        SwipeReqStdData = new SpineAttenStdData.SwipeReqStdData();
        DataTable SwipeReqTable = SwipeReqStdData.Tables[SpineAttenStdData.Tables.SWIPEREQTABLE];
        DataRow dr = SwipeReqTable.NewRow();
        dr[SwipeReqData.ColEmpID] = ddlAnyEmp.SelectedValue;
        dr[SwipeReqData.ColSwipeDate] = rdDate.SelectedDate;
        dr[SwipeReqData.ColRemarks] = txtReason.Text.Trim();
        dr[SwipeReqData.ColSwipeTypeField] = ddlSwipeType.SelectedValue;
        dr["LocationID"] = ddlLocation.SelectedValue;
        dr[SwipeReqData.ColReqStatus] = ReqStatus;
        SwipeReqStdData.SwipeReqStdDataTable.Rows.Add(dr);

        // These come from ViewState because the fields reset on every postback. A missing entry
        // converts to 0 or to an empty string.
        pkID = Convert.ToInt32(ViewState[Constants.ViewState_PkID]);
        workFlowID = Convert.ToInt32(ViewState["workFlowID"]);
        RefNo = Convert.ToString(ViewState["RefNo"]);

        SwipeRequestSaveService oSwipeRequestSaveService;
        resetSChange();
        // Only Saved and Submitted are written; any other status falls through to default and
        // nothing is saved.
        switch (ReqStatus)
        {
            case RequestStatusData.Saved:
                if (pkID == 0)
                {
                    SwipeReqStdData.ControlData.ActionType = ActionDB.Add;
                    oSwipeRequestSaveService = new SwipeRequestSaveService(SwipeReqStdData, RequestStatusData.Saved, 0, 0, "");
                    oSwipeRequestSaveService.Add();
                    BindLookupGridData(SessionManager.CurrentRequestPageLookupData(GenWorkFlowScreens.ATTENADDSWIPEREQUEST));
                }
                else
                {
                    SwipeReqStdData.ControlData.ActionType = ActionDB.Edit;
                    oSwipeRequestSaveService = new SwipeRequestSaveService(SwipeReqStdData, RequestStatusData.Saved, pkID, workFlowID, RefNo);
                    oSwipeRequestSaveService.Edit();
                    BindLookupGridData(SessionManager.CurrentRequestPageLookupData(GenWorkFlowScreens.ATTENADDSWIPEREQUEST));
                }
                break;

            case RequestStatusData.Submitted:
                if (pkID == 0)
                {
                    SwipeReqStdData.ControlData.ActionType = ActionDB.Add;
                    oSwipeRequestSaveService = new SwipeRequestSaveService(SwipeReqStdData, RequestStatusData.Submitted, 0, 0, "");
                    oSwipeRequestSaveService.Add();
                    BindLookupGridData(SessionManager.CurrentRequestPageLookupData(GenWorkFlowScreens.ATTENADDSWIPEREQUEST));
                }
                else
                {
                    SwipeReqStdData.ControlData.ActionType = ActionDB.Edit;
                    oSwipeRequestSaveService = new SwipeRequestSaveService(SwipeReqStdData, RequestStatusData.Submitted, pkID, workFlowID, RefNo);
                    oSwipeRequestSaveService.Edit();
                    BindLookupGridData(SessionManager.CurrentRequestPageLookupData(GenWorkFlowScreens.ATTENADDSWIPEREQUEST));
                }
                break;

            default:
                break;
        }
    }
    #endregion

    #region btnSubmit_Click
    /// <summary>
    /// Checks that a date and a reason were entered before saving with status Submitted. A missing
    /// value shows its label and returns without saving.
    /// </summary>
    protected void btnSubmit_Click(object sender, System.EventArgs e)
    {
        try
        {
            string Isthisdate;
            // SelectedDate is a nullable date (it is set to null in BtnNew_Click), and a nullable
            // with no value gives an empty string from ToString, which marks "no date picked".
            Isthisdate = rdDate.SelectedDate.ToString();
            if (Isthisdate == "")
            {
                lblmessageDate.Visible = true;
                return;
            }

            if (txtReason.Text.Trim() == "")
            {
                lblMessageReason.Visible = true;
                return;
            }
            txtReason.Text = txtReason.Text.Trim();
            // Setting this before SaveRequest is what routes the save into the Submitted branch
            // instead of Saved.
            ReqStatus = RequestStatusData.Submitted;
            SaveRequest();
            Messages.ShowInfoMessage((this.GetLocalResourceObject("Submit.Text")));
            BindLookupGridData(SessionManager.CurrentRequestPageLookupData(GenWorkFlowScreens.ATTENADDSWIPEREQUEST));
        }
        catch (Exception ex)
        {
            Messages.PageError(Common.PageName(), ex.ToString(), this);
        }

    }
    #endregion

    #region btnCancel_Click
    /// <summary>
    /// Cancel discards the form by running the same reset as New; nothing is saved.
    /// </summary>
    protected void btnCancel_Click(object sender, System.EventArgs e)
    {
        try
        {
            BtnNew_Click(null, null);
        }
        catch (Exception ex)
        {
            Messages.PageError(Common.PageName(), ex.ToString(), this);
        }
    }
    #endregion

    #region btnApprove_Click
    /// <summary>
    /// The decision to apply comes from the HiddenDec value, not from which button was pressed;
    /// btnReject_Click runs the same steps.
    /// </summary>
    protected void btnApprove_Click(object sender, System.EventArgs e)
    {
        try
        {
            // Comments default to mandatory when no rule has been stored in ViewState for this
            // page.
            if (ViewState["Commentsreq"] == null)
            {
                ViewState["Commentsreq"] = (int)RuleCheck.DecisionFieldsMandatory;
            }
            if (HiddenDec.Value == "")
            {
                Messages.ShowInfoMessage((this.GetLocalResourceObject("SelectAnAction.Text")));
                return;
            }
            // swipeDec runs only when the session screen code is this screen's code; any other
            // code makes the click do nothing.
            switch (Convert.ToInt32(Session[SessionVariables.Session_SourceScreenCode]))
            {
                case (int)GenWorkFlowScreens.ATTENADDSWIPEREQUEST:
                    swipeDec();
                    break;
                default:
                    break;
            }
        }
        catch (Exception ex)
        {
            Messages.PageError(Common.PageName(), ex.ToString(), this);
        }
    }
    #endregion

    #region btnReject_Click
    protected void btnReject_Click(object sender, System.EventArgs e)
    {
        try
        {

            if (ViewState["Commentsreq"] == null)
            {
                ViewState["Commentsreq"] = (int)RuleCheck.DecisionFieldsMandatory;
            }
            if (HiddenDec.Value == "")
            {
                Messages.ShowInfoMessage((this.GetLocalResourceObject("SelectAnAction.Text")));
                return;
            }
            switch (Convert.ToInt32(Session[SessionVariables.Session_SourceScreenCode]))
            {
                case (int)GenWorkFlowScreens.ATTENADDSWIPEREQUEST:
                    swipeDec();
                    break;
                default:
                    break;
            }
        }
        catch (Exception ex)
        {
            Messages.PageError(Common.PageName(), ex.ToString(), this);
        }
    }
    #endregion

    #region swipeDec
    /// <summary>
    /// Applies the decision in HiddenDec to the workflow named by FlowPkID through
    /// WorkFlow.performAction, and shows a message for each outcome. A result of 1 is success and
    /// refreshes the lookup grid; specific return codes get their own resource messages, and any
    /// other code gets a general one. HiddenDec must be numeric, or Convert.ToInt32 throws and the
    /// caller's catch reports it.
    /// </summary>
    private void swipeDec()
    {
        workFlowID = Convert.ToInt32(Request.QueryString["FlowPkID"]);
        if (ViewState["Commentsreq"] == null)
        {
            ViewState["Commentsreq"] = (int)RuleCheck.DecisionFieldsMandatory;
        }

        if (Convert.ToInt32(HiddenDec.Value) == WorkFlowDecisionData.Rejected)
        {
            if (Convert.ToInt32(ViewState["Commentsreq"]) == (int)RuleCheck.DecisionFieldsMandatory)
            {
                if (txtComments.Text.Trim() == "")
                {
                    Messages.ShowInfoMessage((this.GetLocalResourceObject("KeyComments.Text")));
                    return;
                }
            }

        }
        // With comments mandatory, which is the default above, an empty comment stops every
        // decision, not only a rejection.
        if (Convert.ToInt32(ViewState["Commentsreq"]) == (int)RuleCheck.DecisionFieldsMandatory)
        {
            if (txtComments.Text.Trim() == "")
            {
                Messages.ShowInfoMessage((this.GetLocalResourceObject("KeyComments.Text")));
                return;
            }
        }
        WorkFlow oWorkFlow = new WorkFlow();
        // For example, an Approved decision answered with CurrentActivityIsNotLastStage shows the
        // ApprovedLastStage message and changes no request data.
        switch (Convert.ToInt32(HiddenDec.Value))
        {

            case SpineDB.WorkFlowDecisionData.Recommended:
                switch (oWorkFlow.performAction(workFlowID, WorkFlowActionData.Recommend, txtComments.Text.Trim(), userInfo, SpineExtDataServ.convertDateToDbFormat(Request.QueryString["AsOn"])))
                {
                    case 1:
                        Messages.ShowInfoMessage("Recommended Successfully");
                        BindLookupGridData(SessionManager.CurrentRequestPageLookupData(GenWorkFlowScreens.ATTENADDSWIPEREQUEST));
                        return;
                    case WorkFlowActionReturnCodes.CurrentActivityIsNotFirstStage:
                        Messages.ShowInfoMessage((this.GetLocalResourceObject("RecommendedMsg.Text")));
                        return;
                    case WorkFlowActionReturnCodes.AccessDenied:
                        Messages.ShowInfoMessage((this.GetLocalResourceObject("AccessDeniedRecommend.Text")));
                        return;
                    default:
                        Messages.ShowInfoMessage((this.GetLocalResourceObject("Recommended.Text")));
                        break;
                }
                return;

            case SpineDB.WorkFlowDecisionData.Approved:
                switch (oWorkFlow.performAction(workFlowID, WorkFlowActionData.Approve, txtComments.Text.Trim(), userInfo,
                                                SpineExtDataServ.convertDateToDbFormat(Request.QueryString["AsOn"])))
                {
                    case 1:
                        Messages.ShowInfoMessage("Approved Successfully");
                        // Only a successful approval touches the request data: getDT1 makes sure
                        // the request table exists, then ApproveRequest writes the new status.
                        getDT1();
                        ApproveRequest(dt1);
                        BindLookupGridData(SessionManager.CurrentRequestPageLookupData(GenWorkFlowScreens.ATTENADDSWIPEREQUEST));
                        return;
                    case WorkFlowActionReturnCodes.CurrentActivityIsNotLastStage:
                        Messages.ShowInfoMessage((this.GetLocalResourceObject("ApprovedLastStage.Text")));
                        return;
                    case WorkFlowActionReturnCodes.AccessDenied:
                        Messages.ShowInfoMessage((this.GetLocalResourceObject("DeniedAccesApprove.Text")));
                        return;
                    default:
                        Messages.ShowInfoMessage((this.GetLocalResourceObject("ApprovedTextMessage.Text")));
                        break;
                }
                break;
            case SpineDB.WorkFlowDecisionData.OnHold:
                switch (oWorkFlow.performAction(workFlowID, WorkFlowActionData.OnHold, txtComments.Text.Trim(), userInfo,
                                                SpineExtDataServ.convertDateToDbFormat(Request.QueryString["AsOn"])))
                {
                    case 1:
                        Messages.ShowInfoMessage("Hold Successfully");
                        BindLookupGridData(SessionManager.CurrentRequestPageLookupData(GenWorkFlowScreens.ATTENADDSWIPEREQUEST));
                        return;
                    case WorkFlowActionReturnCodes.CurrentActivityIsLastStage:
                        Messages.ShowInfoMessage((this.GetLocalResourceObject("OnHold.Text")));
                        return;
                    case WorkFlowActionReturnCodes.CurrentActivityIsNotLastStage:
                        Messages.ShowInfoMessage((this.GetLocalResourceObject("OnHoldIntermediary.Text")));
                        return;
                    case WorkFlowActionReturnCodes.AccessDenied:
                        Messages.ShowInfoMessage((this.GetLocalResourceObject("AccessDeniedHold.Text")));
                        return;
                    default:
                        Messages.ShowInfoMessage((this.GetLocalResourceObject("OnHoldText.Text")));
                        break;
                }
                break;
            case SpineDB.WorkFlowDecisionData.Rejected:
                switch (oWorkFlow.performAction(workFlowID, WorkFlowActionData.Reject, txtComments.Text.Trim(), userInfo, SpineExtDataServ.convertDateToDbFormat(Request.QueryString["AsOn"])))
                {
                    case 1:

                        // After a successful rejection the request is saved with status Rejected,
                        // and the ViewState flag records the rejection for later postbacks on this
                        // page.
                        DeleteAllFromViewStateSwipeApproval();
                        ViewState["Rejected"] = "1";
                        Messages.ShowInfoMessage("Rejected Successfully");
                        BindLookupGridData(SessionManager.CurrentRequestPageLookupData(GenWorkFlowScreens.ATTENADDSWIPEREQUEST));
                        return;
                    case WorkFlowActionReturnCodes.CurrentActivityIsNotFirstStage:
                        Messages.ShowInfoMessage((this.GetLocalResourceObject("RejectedFistStage.Text")));
                        return;
                    case WorkFlowActionReturnCodes.AccessDenied:
                        Messages.ShowInfoMessage((this.GetLocalResourceObject("DeniedAccesReject.Text")));
                        return;
                    default:
                        Messages.ShowInfoMessage((this.GetLocalResourceObject("RejectedText.Text")));
                        break;
                }
                break;
            case SpineDB.WorkFlowDecisionData.Withdrawn:
                switch (oWorkFlow.performAction(workFlowID, WorkFlowActionData.Withdraw, txtComments.Text.Trim(), userInfo,
                                                SpineExtDataServ.convertDateToDbFormat(Request.QueryString["AsOn"])))
                {
                    case 1:
                        // This changes only the field for the current request; nothing here saves
                        // the Withdrawn status.
                        ReqStatus = RequestStatusData.Withdrawn;
                        Messages.ShowInfoMessage("Withdrawn Successfully");
                        BindLookupGridData(SessionManager.CurrentRequestPageLookupData(GenWorkFlowScreens.ATTENADDSWIPEREQUEST));
                        return;
                    case WorkFlowActionReturnCodes.CurrentActivityIsNotLastStage:
                        Messages.ShowInfoMessage((this.GetLocalResourceObject("WithdrawnIntermediory.Text")));
                        return;
                    case WorkFlowActionReturnCodes.CurrentActivityIsFirstStage:
                        Messages.ShowInfoMessage((this.GetLocalResourceObject("WithdrawnFirst.Text")));
                        return;
                    case WorkFlowActionReturnCodes.AccessDenied:
                        Messages.ShowInfoMessage((this.GetLocalResourceObject("DeniedAccesWithdrawn.Text")));
                        return;
                    default:
                        Messages.ShowInfoMessage((this.GetLocalResourceObject("WithdrawnText.Text")));
                        break;
                }
                break;
        }
    }
    #endregion
    #region DeleteAllFromViewStateSwipeApproval
    /// <summary>
    /// Saves the Rejected status for the request whose key, workflow and reference number are in
    /// ViewState. The row sent carries only the status column, and the local data object shadows
    /// the field, so the field is left unchanged.
    /// </summary>
    protected void DeleteAllFromViewStateSwipeApproval()
    {
        SpineAttenStdData.SwipeReqStdData SwipeReqStdData;
        SwipeReqStdData = new SpineAttenStdData.SwipeReqStdData();
        DataTable SwipeReqTable = SwipeReqStdData.Tables[SpineAttenStdData.Tables.SWIPEREQTABLE];
        DataRow dr = SwipeReqTable.NewRow();
        dr[SwipeReqData.ColReqStatus] = ReqStatus;
        SwipeReqStdData.SwipeReqStdDataTable.Rows.Add(dr);
        pkID = Convert.ToInt32(ViewState[Constants.ViewState_PkID]);
        workFlowID = Convert.ToInt32(ViewState["workFlowID"]);
        RefNo = Convert.ToString(ViewState["RefNo"]);
        SwipeRequestSaveService oSwipeRequestSaveService;
        SwipeReqStdData.ControlData.ActionType = ActionDB.Add;
        oSwipeRequestSaveService = new SwipeRequestSaveService(SwipeReqStdData, RequestStatusData.Rejected, pkID, workFlowID, RefNo);
        oSwipeRequestSaveService.Edit();
    }
    #endregion

    #region SwipeUpdate
    /// <summary>
    /// Writes the approved swipe into the attendance log. It reads the request by pkID, resolves
    /// the employee code and log ID for the session branch and the swipe date, and inserts swipes
    /// for that single day. Then it builds a log row whose column names depend on the swipe type
    /// and runs AttnLogVerifier over that day.
    /// </summary>
    protected void SwipeUpdate()
    {
        SwipeRelatedDB oSwipeRelatedDB = new SwipeRelatedDB();
        ArrayList retData;
        ds = oSwipeRelatedDB.GetSwipeRequestDetail(pkID);
        dt = ds.Tables[0];
        DataTable dtPoped = new DataTable();
        dtPoped.Columns.Add("AttnSwipeReqID");
        DataRow dr = dt.Rows[0];
        string empcode;
        string fromdate;
        int Logid;
        int empPKid;
        string swipetime = "";
        // The employee ID, swipe date and swipe type pass through hidden fields, so those values
        // are also sent to the browser.
        Hidden1.Value = Convert.ToString(dr[SwipeReqData.ColEmpID]);
        empPKid = Convert.ToInt32(Hidden1.Value);
        empcode = oSwipeRelatedDB.GetEmpCode(empPKid);
        Hidden2.Value = Convert.ToString(dr[SwipeReqData.ColSwipeDate]);
        fromdate = Convert.ToString(Hidden2.Value);
        Hidden3.Value = Convert.ToString(dr[SwipeReqData.ColSwipeType]);
        Logid = oSwipeRelatedDB.GetLogId(Convert.ToInt32(Session[SessionVariables.Session_BranchID]), empcode, fromdate);
        // The same date is given as both range start and end, so only that one day is inserted.
        // The log ID is looked up again after the insert.
        retData = oSwipeRelatedDB.InsertSwipesfromXCelldate(empcode, fromdate, fromdate, Logid);
        dtPoped.Rows.Add(dr["AttnSwipeReqID"]);
        Logid = oSwipeRelatedDB.GetLogId(Convert.ToInt32(Session[SessionVariables.Session_BranchID]), empcode, fromdate);
        swipetime = oSwipeRelatedDB.GetSwipetime(Convert.ToDateTime(Hidden2.Value));
        stdEmpAttendanceData.AttnLogBasicRow logRow = new stdEmpAttendanceData.AttnLogBasicRow();
        logRow.ALBaseTable.AttnLogIDColumn.ColumnName = stdEmpAttendanceData.Tables.AttnLogIndexColumn.LogID;
        logRow.ALBaseTable.EmpCodeColumn.ColumnName = stdEmpAttendanceData.Tables.AttnLogIndexColumn.EmpCode;
        logRow.ALBaseTable.EmpBranchIDColumn.ColumnName = stdEmpAttendanceData.Tables.AttnLogIndexColumn.BranchID;
        // OutDutyInProgress maps the begin-period text column, and EndInProgress maps the
        // end-period and end text columns. Any other swipe type keeps only the ID, code and branch
        // mappings.
        switch (Convert.ToInt32(Hidden3.Value))
        {
            case RequestTypeData.OutDutyInProgress:
                logRow.ALBaseTable.BeginPeriodFullTextColumn.ColumnName = stdEmpAttendanceData.Tables.AttnLogIndexColumn.BeginPeriodFullText;
                break;
            case RequestTypeData.EndInProgress:
                logRow.ALBaseTable.EndPeriodColumn.ColumnName = stdEmpAttendanceData.Tables.AttnLogIndexColumn.EndPeriod;
                logRow.ALBaseTable.EndPeriodFullTextColumn.ColumnName = stdEmpAttendanceData.Tables.AttnLogIndexColumn.EndPeriodFullText;
                break;
            default:
                break;
        }

        stdEmpAttendanceData oLogStandardData = new stdEmpAttendanceData();
        oLogStandardData.AttnLogBasicTable.Rows.Add(logRow);
        AttnLogVerifier oLogVerifier = new AttnLogVerifier(oLogStandardData, Logid);
        oLogVerifier.UpdateAttnLogInSingleDay();
        // dtPoped holds only the one request ID added above, so this loop runs once and stores
        // that ID in Session PkID.
        for (int k = 0; k <= dtPoped.Rows.Count - 1; k++)
        {
            Session[SessionVariables.Session_PkID] = Convert.ToInt32(dtPoped.Rows[k][SwipeReqData.ColAttnSwipeReqID]);

            SwipeReqData oSwipeReqData = new SwipeReqData();
            oSwipeReqData.AttnSwipeReqID = (int)Session[SessionVariables.Session_PkID];
            oSwipeReqData.ActionType = ActionDB.Edit;
            oSwipeReqData.RequesterPkID = Request.QueryString["FlowPkID"];
        }
    }
    #endregion

    #region ApproveRequest
    /// <summary>
    /// Saves the request with status Approved or Rejected, chosen by ReqStatus; any other status
    /// does nothing. With no ViewState key it adds a new record. With a key it appends row 0 of dt
    /// to the request table and edits the stored record, and for Approved it then runs SwipeUpdate
    /// on the attendance log.
    /// </summary>
    private void ApproveRequest(DataTable dt)
    {
        if (dt == null)
        {
            getDT1();
        }

        // Key, workflow and reference number are read from ViewState, since the fields do not keep
        // values between postbacks.
        pkID = Convert.ToInt32(ViewState[Constants.ViewState_PkID]);
        workFlowID = Convert.ToInt32(ViewState["workFlowID"]);
        RefNo = Convert.ToString(ViewState["RefNo"]);
        SwipeRequestSaveService oSwipeRequestSaveService;
        switch (ReqStatus)
        {
            case RequestStatusData.Approved:
                if (pkID == 0)
                {

                    dt.Rows[0][SwipeReqData.ColReqStatus] = ReqStatus;
                    SwipeReqStdData.ControlData.ActionType = ActionDB.Add;
                    oSwipeRequestSaveService = new SwipeRequestSaveService(SwipeReqStdData, RequestStatusData.Approved, 0, 0, "");
                    oSwipeRequestSaveService.Add();
                    BindLookupGridData(SessionManager.CurrentRequestPageLookupData(GenWorkFlowScreens.ATTENADDSWIPEREQUEST));
                }
                else
                {
                    SwipeReqStdData.SwipeReqStdDataTable.Rows.Add(dt.Rows[0]);
                    SwipeReqStdData.ControlData.ActionType = ActionDB.Edit;
                    oSwipeRequestSaveService = new SwipeRequestSaveService(SwipeReqStdData, RequestStatusData.Approved, pkID, workFlowID, RefNo);
                    oSwipeRequestSaveService.Edit();


                    SwipeUpdate();
                    BindLookupGridData(SessionManager.CurrentRequestPageLookupData(GenWorkFlowScreens.ATTENADDSWIPEREQUEST));
                }
                break;
            case RequestStatusData.Rejected:
                if (pkID == 0)
                {
                    if (dt != null)
                    {
                        dt.Rows[0][SwipeReqData.ColReqStatus] = ReqStatus;
                        SwipeReqStdData.ControlData.ActionType = ActionDB.Add;
                        oSwipeRequestSaveService = new SwipeRequestSaveService(SwipeReqStdData, RequestStatusData.Rejected, 0, 0, "");
                        oSwipeRequestSaveService.Add();
                        BindLookupGridData(SessionManager.CurrentRequestPageLookupData(GenWorkFlowScreens.ATTENADDSWIPEREQUEST));
                    }
                }
                else
                {

                    SwipeReqStdData.SwipeReqStdDataTable.Rows.Add(dt.Rows[0]);
                    SwipeReqStdData.ControlData.ActionType = ActionDB.Edit;
                    oSwipeRequestSaveService = new SwipeRequestSaveService(SwipeReqStdData, RequestStatusData.Rejected, pkID, workFlowID, RefNo);
                    oSwipeRequestSaveService.Edit();
                    BindLookupGridData(SessionManager.CurrentRequestPageLookupData(GenWorkFlowScreens.ATTENADDSWIPEREQUEST));
                }
                break;
            default:
                break;
        }
    }
    #endregion

    #region getDT1
    /// <summary>
    /// Creates the request data object with one empty row only if it has not been built during this
    /// request, then points the shared dt field at its table and returns it. A second call in the
    /// same request returns the same table.
    /// </summary>
    private DataTable getDT1()
    {
        if (SwipeReqStdData == null)
        {
            SwipeReqStdData = new SpineAttenStdData.SwipeReqStdData();
            DataTable SwipeReqTable = SwipeReqStdData.Tables[SpineAttenStdData.Tables.SWIPEREQTABLE];
            DataRow dr = SwipeReqTable.NewRow();
            SwipeReqStdData.SwipeReqStdDataTable.Rows.Add(dr);
        }

        dt = SwipeReqStdData.SwipeReqStdDataTable;
        return dt;
    }
    #endregion

    #region btnClear_Click

    protected void btnClear_Click(object sender, System.EventArgs e)
    {
    }
    #endregion
}
