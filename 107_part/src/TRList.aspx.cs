/*
 * Drives a searchable list page of requests and documents. The user picks a view in cbo_View,
 * whose '-'-separated value carries that view's settings, and a field in cboFields, then types a
 * search. GetOptDetails unpacks the view settings, and SelectCriteria turns the field and text
 * into a CGetDocNoSearch, saving it with a snapshot of the view settings into Session.
 * Tr_Get_DocNo replays that snapshot into clsTr.Tr_Get_DocNo, so SelectCriteria must have run in
 * the session before any refresh. Selecting a grid row confirms the document, may approve it for
 * the requester, and sends a confirmation mail chosen by view name; menu items delete a line item
 * or add a new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;

public partial class TRList : clsTRList
{
    /// <summary>
    /// Carries one search between postbacks: SelectCriteria fills it and stores it in
    /// Session["Search"], and Tr_Get_DocNo reads each property back whenever it rebinds the list,
    /// including on paging, deletes and confirmations.
    /// </summary>
    public class CGetDocNoSearch
    {
        public string SearchText { get; set; }
        /// <summary>
        /// Set to 1 when the view text is exactly "Training Request" or contains "Assessment",
        /// otherwise 0.
        /// </summary>
        public int TrainingTest { get; set; }
        /// <summary>
        /// Stays -1 unless the view text contains both "Assessment" and "Announcement", in which
        /// case SelectCriteria sets it to 0.
        /// </summary>
        public int ReportTime { get; set; }
        /// <summary>
        /// Holds the resolved column expression, for example "TrRequest.DocNo", or the composite
        /// string built from fn_Layout_Search for layout views.
        /// </summary>
        public string TrRequestName { get; set; }
        /// <summary>
        /// "Tour Request" when TrRequestMode is non-zero, which GetOptDetails sets for a Travel
        /// Request view whose text contains "PayComp"; otherwise "GetAll".
        /// </summary>
        public string Mode { get; set; }
    }

    #region Event Handling
    /// <summary>
    /// ASP.NET only accepts a MasterPageFile change during PreInit, so the switch cannot move to
    /// Page_Load. The header must contain "Donation" after its first character: "Blood Donation"
    /// matches at index 6, but a header starting with "Donation" gives index 0 and keeps the
    /// default master.
    /// </summary>
    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);
        if (Request.QueryString["lblHeader"] != null && Request.QueryString["lblHeader"].IndexOf("Donation") > 0)
        {
            this.MasterPageFile = "~/WebPatientReg.master";
        }
    }

    /// <summary>
    /// Initial setup runs only on the first request; postbacks keep the controls' state through
    /// ViewState, and rerunning the setup would clear cboFields and hide the grid again.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        if (IsPostBack == false)
        {
            PageLoadAccessRights();
        }
    }

    /// <summary>
    /// Selecting a grid row is how a document is confirmed; all the work happens in SelectTR.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        SelectTR();
    }


    /// <summary>
    /// Index 0 of cboFields is treated like no selection, so the first entry never starts a search.
    /// Each field value is "Table-Column": "TrRequest-DocNo" gives table "TrRequest" and column
    /// "DocNo". Even when validation fails, the list is still rebound below from whatever search is
    /// already in Session["Search"].
    /// </summary>
    protected void ImageButton1_Click(object sender, EventArgs e)
    {
        if (cboFields.SelectedIndex == -1 || cboFields.SelectedIndex == 0)
        {
            lblErrMsg.Visible = true;
            btnAddTour.Enabled = true;
            lblErrMsg.Text = "Please select field name";
        }
        else
        {
            string strTable, strColumn;
            strTable = cboFields.SelectedItem.Value.Split('-')[0];
            strColumn = cboFields.SelectedItem.Value.Split('-')[1];
            SelectCriteria(strTable, strColumn);
        }
        // The rebind reads Session["Search"], so it needs an earlier SelectCriteria call in this
        // session; with no view selected nothing is reloaded.
        if (cbo_View.SelectedIndex > -1)
        {
            Tr_Get_DocNo();
        }
    }

    protected void cbo_View_SelectedIndexChanged(object sender, EventArgs e)
    {
        alertDetail();
    }

    /// <summary>
    /// Menu item texts carry a leading space and must match exactly. A Delete item's Value is the
    /// document code parsed as an int, and alertDetail then reloads the view settings and the list.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Text == " Delete")
        {
            RemoveTranDetails("Delete", Convert.ToInt32(e.Item.Value));
            alertDetail();
        }

        if (e.Item.Text == " Add New")
        {
            Tr_Add_New();
        }
    }

    #endregion

    #region Functions
    /// <summary>
    /// Header text is the lblHeader query value, HTML-encoded before display. Button visibility
    /// starts from the SBU rule and is then overridden, so the SM and MS report statuses and
    /// Donation headers always hide Manage Tour, whatever the SBU rule said.
    /// </summary>
    private void PageLoadAccessRights()
    {
        clsCommon Common = new clsCommon();

        lblHeader.Text = HttpUtility.HtmlEncode(Request.QueryString["lblHeader"]) + " List";
        btnAddTour.Text = "Manage Tour";
        // Session["Sbu_Code"] must hold a boxed int here, otherwise the cast throws.
        if (Common.GetTourRequiredSBUBased((int)Session["Sbu_Code"]))
        {
            btnAddTour.Visible = true;
        }
        else
        {
            btnAddTour.Visible = false;
        }
        // The grid stays hidden until SelectCriteria commits a search.
        pnlGrid.Visible = false;
        cboFields.Items.Clear();
        GetColumnType("REQ");
        if (ReportStatus == "SM")
        {
            lblHeader.Text=HttpUtility.HtmlEncode(Request.QueryString["lblHeader"])+" Reports Manager's Review";
            btnAddTour.Visible = false;
        }
        else if (ReportStatus == "MS")
        {
            lblHeader.Text = HttpUtility.HtmlEncode(Request.QueryString["lblHeader"])+"  Reports Management Submitted";
            btnAddTour.Visible = false;
        }
        if (Request.QueryString["lblHeader"] != null && Request.QueryString["lblHeader"].IndexOf("Donation") > 0)
        {
            btnAddTour.Visible = false;
        }
       
    }

    /// <summary>
    /// Reloads after the view changes or a row is deleted. With both a view and a field chosen, it
    /// reloads the view settings and reapplies the search, then rebinds. The search is skipped when
    /// the text is empty or when field index 0 is paired with "All": index 0 with "All", or index 2
    /// with "", both rebind with the stored search. Otherwise the grid is hidden and a message
    /// names the missing choice.
    /// </summary>
    private void alertDetail()
    {
        if (cbo_View.SelectedIndex != -1 && cboFields.SelectedIndex != -1)
        {
            GetOptDetails();
            if ((cboFields.SelectedIndex != 0 || txtSearch.Text != "All") && txtSearch.Text != "")
            {
                string strTable = cboFields.SelectedItem.Value.Split('-')[0];
                string strColumn = cboFields.SelectedItem.Value.Split('-')[1];
                SelectCriteria(strTable, strColumn);
            }
            Tr_Get_DocNo();
        }
        else
        {
            if (cbo_View.SelectedIndex != -1)
                GetOptDetails();
            pnlGrid.Visible = false;
            if (cbo_View.SelectedIndex != -1)
                lblView.Text = cbo_View.SelectedItem.Value.Split('-')[0];
            lblErrMsg.Visible = true;
            btnAddTour.Enabled = true;

            if (IsFNFSortPage == "Y")
                GetFNFType();

            // When neither list has a selection, the field message wins over the view message.
            if (cboFields.SelectedIndex == -1)
            {
                lblErrMsg.Text = "No records to display";

            }
            else if (cbo_View.SelectedIndex == -1)
            {
                lblErrMsg.Text = "No " + HttpUtility.HtmlEncode(Request.QueryString["lblHeader"]) + " List";
            }
        }
    }

    /// <summary>
    /// Builds the stored search from the chosen field and txtSearch. The column is remapped for
    /// date fields and view-specific cases, prefixed with its table, and may be swapped for a
    /// layout search result. The search is then saved with the view settings into Session, and
    /// paging goes back to the first page. It reads cbo_View.SelectedItem and the ViewState flags
    /// written by GetOptDetails, so that must have run first.
    /// </summary>
    private void SelectCriteria(string strTable, string strColumn)
    {
        string ssql, strValue, strValue2, strValue3, strValue4;
        int intTrainingTest, intAnnouncement;
        DateTime dtDate;
        intTrainingTest = -1;
        intAnnouncement = -1;

        // An empty table name returns early and leaves the previous search in Session untouched.
        if (string.IsNullOrEmpty(strTable))
            return;
        if (cbo_View.SelectedItem.Text == "Training Request" || cbo_View.SelectedItem.Text.Contains("Assessment"))
        {
            intTrainingTest = 1;
            if (cbo_View.SelectedItem.Text.Contains("Announcement"))
                intAnnouncement = 0;
        }
        else
        {
            intTrainingTest = 0;
        }
        // For date fields, text that fails clsCommon.IsDate falls back to
        // clsCommon.defaultNullDate. The value is then rendered as dd/MM/yyyy, so the search
        // compares a fixed day/month/year string rather than the raw input.
        if (strColumn.Contains("FormatDate"))
        {
            if (clsCommon.IsDate(txtSearch.Text) == true)
                dtDate = Convert.ToDateTime(txtSearch.Text);
            else
                dtDate = clsCommon.defaultNullDate;

            strValue = "=";
            strValue2 = "";
            strValue3 = dtDate.ToString("dd/MM/yyyy");
            strValue4 = "";
            // Remapping goes by the field's display text first, then by the ViewState flags, and
            // only the first matching branch applies. In a Travel Request view, a field whose text
            // contains "leave date" maps to TRLeaveDate and other date fields map to
            // ViewState["ColTRDate"] ("TRStartDate"). In a Training Request view, "training date"
            // maps to Training_Date and others to the empty ColTRDate.
            if (cboFields.SelectedItem.Text.ToLower() == "os created date")
                strColumn = "updatedate";

            else if (cboFields.SelectedItem.Text.ToLower() == "extra comp comp off date")
                strColumn = "FieldDateValue";

            else if ((string)ViewState["isTR"] == "1")
                strColumn = cboFields.SelectedItem.Text.ToLower().Contains("leave date")
                            ? "TRLeaveDate"
                            : ViewState["ColTRDate"].ToString();
            else if ((string)ViewState["isTRC"] == "1")
                strColumn = cboFields.SelectedItem.Text.ToLower().Contains("training date")
                            ? "Training_Date"
                            : ViewState["ColTRDate"].ToString();
            else if (strColumn == "LeaveDate" && (string)ViewState["isLeave"] == "1")
                strColumn = "Start_Date";

            else if (strColumn == "FNFRelievedDate")
                strColumn = "RelievedDate";

        }
        else
        {
            strValue = cboSearchOption.SelectedValue;
            strValue2 = "";
            strValue3 = txtSearch.Text;
            strValue4 = "";
        }
        // Prefixing is skipped when the table is "Employee" or the column is "EmpKey". "TrRequest"
        // with "DocNo" becomes "TrRequest.DocNo", while a column of "N/A" or an empty table clears
        // the column to "".
        if (strTable != "Employee" && strColumn != "EmpKey")
        {
            if (strColumn != "N/A" && strTable != "")
                strColumn = strTable + "." + strColumn;
            else
                strColumn = "";
        }

        if (strColumn == "DocNo")
        {
            if (strTable == "TMMov" || strTable == "TmMovEx")
            {
                strColumn = "TMMovNo";
                strValue3 = txtSearch.Text;
            }
        }
        // Requestor and employee-name columns are searched through Emp.FirstName.
        if (strColumn == "Requestor" || strColumn == "EmpName")
        {
            strColumn = "Emp.FirstName";
        }

        // Only the exact pair Employee and EmpKey is mapped to the employee number column.
        if (strTable == "Employee" && strColumn == "EmpKey")
        {
            strColumn = "Employee.Emp_No";
        }


        // A fourth view-value part (index 3, the DocViewAll flag) of "1" routes the search through
        // fn_Layout_Search, with single quotes doubled so both values stay inside their SQL
        // literals. The first result row replaces the column with a composite
        // "Field1,Search:…,Emp:…,Test:…,Training:…" string and the search text with Field6; with
        // no rows both keep their values.
        if (cbo_View.SelectedValue.Split('-')[3] == "1")
        {
            ssql = "Select * from fn_Layout_Search('" + strValue3.Replace("'", "''") + "','" + strColumn.Replace("'", "''") + "')";

            clsDataAccess ds = new clsDataAccess();
            DataSet dsG = new DataSet();
            dsG = ds.ExecuteDataSet(ssql);
            if (dsG.Tables.Count > 0)
            {
                if (dsG.Tables[0].Rows.Count > 0)
                {
                    strColumn = dsG.Tables[0].Rows[0]["Field1"] + ",Search:" + dsG.Tables[0].Rows[0]["Field2"] + ",Emp:" + dsG.Tables[0].Rows[0]["Field3"] + ",Test:" + dsG.Tables[0].Rows[0]["Field4"] + ",Training:" + dsG.Tables[0].Rows[0]["Field5"];
                    strValue3 = dsG.Tables[0].Rows[0]["Field6"].ToString();
                }
            }
        }



        // From here the search is committed: data source parameters are cleared, paging is reset,
        // the message is hidden and Manage Tour is disabled while a list is shown.
        SqlDataSource1.SelectParameters.Clear();

        intPageIndex = 0;

        lblErrMsg.Visible = false;
        pnlGrid.Visible = true;
        btnAddTour.Enabled = false;

        // An unprefixed "FormatDate" column falls back to DocNo.
        if (strColumn == "FormatDate")
            strColumn = "DocNo";

        CGetDocNoSearch cSearch = new CGetDocNoSearch();

        cSearch.SearchText = strValue3;
        cSearch.TrainingTest = intTrainingTest;
        cSearch.ReportTime = intAnnouncement;
        cSearch.TrRequestName = strColumn;
        cSearch.Mode = (TrRequestMode == 0) ? "GetAll" : "Tour Request";

        // The view settings are snapshotted into Session beside the search because Tr_Get_DocNo
        // reads most of them from Session on later postbacks (paging, deletes, confirmations)
        // instead of from the current controls.
        Session["Search"] = cSearch;
        Session["DocView"] = DocView;
        Session["DocCaption"] = DocCaption;
        Session["DocTableNames"] = DocTableNames;
        Session["ListMode"] = ListMode;
        Session["DocViewAll"] = intDocViewAll;
        Session["OptValue"] = cbo_View.SelectedValue.Trim();
        Session["OptText"] = cbo_View.SelectedItem.Text.Trim();
        Session["IsFNFSortPage"] = IsFNFSortPage;
        Session["TrRequestMode"] = TrRequestMode;
        Session["IsTRDeletedGet"] = IsTRDeletedGet;

        // Resetting the grid index together with intPageIndex makes every new search start on its
        // first page.
        GridView1.PageIndex = 0;
    }

    /// <summary>
    /// Rebinds the list by replaying Session["Search"] and the view snapshot into
    /// clsTr.Tr_Get_DocNo, together with the user's location, OU, SBU, company and employee codes
    /// from Session. Each cast throws if its Session key is missing or holds another type, so these
    /// keys and the search must already be populated. The returned string is kept in both
    /// ProReturnValue and SelPayrollMonthDates.
    /// </summary>
    private void Tr_Get_DocNo()
    {
        ProReturnValue = clsTr.Tr_Get_DocNo(((CGetDocNoSearch)Session["Search"]).SearchText, ((CGetDocNoSearch)Session["Search"]).TrainingTest, ((CGetDocNoSearch)Session["Search"]).ReportTime, ((CGetDocNoSearch)Session["Search"]).TrRequestName, ((CGetDocNoSearch)Session["Search"]).Mode, (int)Session["DocView"], (string[])Session["DocCaption"], (string[])Session["DocTableNames"],
      ValidSbuCheck,
      ListType,
     (int)Session["Loc_Code"],
     (int)Session["OU_Code"],
     (int)Session["Sbu_Code"],
      (int)Session["EmpCode"],
      (string)Session["WEBEmpCode"],
      (string)Session["WEBProcessType"],

      (int)Session["SelGridView"],
      (int)Session["DocViewAll"],
      "",
      "",
      (int)Session["CompCode"],
      0,
             MonthCount,
      1,
      SortExpression,
      0,
             "",
      (int)Session["Emp_Code"],
      ListMode,
      (string)Session["OptValue"],
      (string)Session["OptText"],
             ((CGetDocNoSearch)Session["Search"]).SearchText,
      "",
             "2020-06-01",
             "2020-06-30",
             "",
      (string)Session["IsFNFSortPage"],
      (string)Session["AppratisalCode"],
      0,
             "0",
             "",
             "0",
             IsTRDeletedGet);
        SelPayrollMonthDates = ProReturnValue;
    }

    /// <summary>
    /// Deletes one line item through DoFunctionsWithCode "RemoveLineItem" on the table named by the
    /// second part of the view value, storing the code in TRDelCode first. Only the exact result
    /// "Removed Line Item" counts as success. A result starting with "Error:" shows a generic
    /// error, and any other result leaves the message text unchanged.
    /// </summary>
    private void RemoveTranDetails(string doPostBack, int intTDRCode)
    {
        clsFormManagerCommonProcedures CommProc = new clsFormManagerCommonProcedures();
        clsDoFormactions dataupd = new clsDoFormactions();
        clsHRIS_ESS demo = new clsHRIS_ESS();
        string strTable = cbo_View.SelectedValue.Split('-')[1].ToString();
        base.TRDelCode = intTDRCode;
        ProReturnValue = dataupd.DoFunctionsWithCode(strTable,"RemoveLineItem",Convert.ToInt32(Session["EmpCode"]), intTDRCode);
        if (ProReturnValue == "Removed Line Item")
        {
            lblErrMsg.Visible = true;
            lblErrMsg.Text = "Removed the Item Successfully!";

            CommProc.UpdateFNFTimeStamp(intEmpCode, intTDRCode);
            // Appointment letter views get extra mail. The table must be "TrRequest", and
            // OptValue, with its dashes turned into underscores, must contain "AppointmentLetter"
            // after its first character.
            if (strTable == "TrRequest" && Session["OptValue"].ToString().Replace("-", "_").IndexOf("AppointmentLetter") > 0)
            {
                CommProc.TrAL_Store_MailLog(intEmpCode, intTDRCode);
                CommProc.Get_TravelRequest_ApprovalMail(intEmpCode, intTDRCode);
            }

            // The list is rebound before the TRSAVE notification so the grid already reflects the
            // removal.
            Tr_Get_DocNo();
            string returnnotification = "";
            returnnotification = demo.InsertApprovalNotification(intEmpCode, intTDRCode, "TRSAVE", Convert.ToInt32(Session["UserCode"].ToString()));

        }
        else if (ProReturnValue.StartsWith("Error:"))
        {
            lblErrMsg.Visible = true;
            lblErrMsg.Text = "Error in Removing Item. Please contact information services @support.example";
        }
    }

    /// <summary>
    /// Confirms the selected row, keyed by the grid's first DataKey value. Every confirmation first
    /// sends a TRCONFIRM notification and mail. A direct approver then approves on the requester's
    /// behalf and returns without rebinding. Other users get a mail template chosen by the view
    /// name in the first view-value part; a view name that matches no branch gets only the
    /// TRCONFIRM messages and the rebind.
    /// </summary>
    private void SelectTR()
    {
        if (GridView1.SelectedIndex > -1)
        {
            clsHRIS_ESS demo = new clsHRIS_ESS();
          
            var returnnotification = demo.InsertApprovalNotification(intEmpCode, (int)GridView1.SelectedDataKey.Values[0], "TRCONFIRM", Convert.ToInt32(Session["UserCode"].ToString()));
            var     returnmail = demo.Getandsendmail(intEmpCode, (int)GridView1.SelectedDataKey.Values[0], "TRCONFIRM");
                
            if (IsEmpDirectApprover == true)
            {
                ApproveByRequstor((int)GridView1.SelectedDataKey.Values[0]);
                // The success text depends only on MailProcedure returning exactly "Mail Sent
                // Successfully".
                if (MailProcedure(GridView1.SelectedIndex, "TRApproval") == "Mail Sent Successfully")
                    lblErrMsg.Text = "Request Approved Successfully";
                else
                    lblErrMsg.Text = "Request Approved Successfully But mail has not sent.";
                return;
            }
            else if (cbo_View.SelectedValue.Split('-')[0] == "Travel Request")
            {
                // IsProjectRequestor comes from the fifth view-value part being 1 (see
                // GetOptDetails); project requests go to GM Admin and all others go to the HOD.
                if (IsProjectRequestor)
                {
                    if (MailProcedure(GridView1.SelectedIndex, "TRConfirmAdmin") == "Mail Sent Successfully")
                        lblErrMsg.Text = "Request has been confirmed and forwarded to GM Admin for approval";
                    else
                        lblErrMsg.Text = "Request has been confirmed and forwarded to GM Admin for approval but mail could not sent";
                }
                else
                {
                    if (MailProcedure(GridView1.SelectedIndex, "TRConfirmDept") == "Mail Sent Successfully")
                        lblErrMsg.Text = "Request has been confirmed and forwarded to HOD  for approval";
                    else
                        lblErrMsg.Text = "Request has been confirmed and forwarded to HOD  for approval but mail could not sent";
                }
            }
            else if (cbo_View.SelectedValue.Split('-')[0] == "Ticket")
            {
                if (MailProcedure(GridView1.SelectedIndex, "TRTicketApproved") == "Mail Sent Successfully")
                    lblErrMsg.Text = "Ticket details has been confirmed and mail has been sent";
                else
                    lblErrMsg.Text = "Ticket details has been confirmed but mail could not be sent";
            }
            else if (cbo_View.SelectedValue.Split('-')[0] == "Bill Removal")
            {
                if (MailProcedure(GridView1.SelectedIndex, "TRBillConfirm") == "Mail Sent Successfully")
                    lblErrMsg.Text = "Bill removal Request has been confirmed and mail has been sent";
                else
                    lblErrMsg.Text = "Bill removal Request has been confirmed but mail could not be sent";
            }
            else if (cbo_View.SelectedValue.Split('-')[0] == "Concept Filling")
            {
                // For Concept Filling, Training Nomination, Bench, Resume, F&F, Separation and
                // Safety views the mail result is discarded, so lblErrMsg keeps its previous text.
                MailProcedure(GridView1.SelectedIndex, "TRConceptFillingApproval");
            }
            else if (cbo_View.SelectedValue.Split('-')[0] == "Training Request")
            {
                if (MailProcedure(GridView1.SelectedIndex, "TCRequestApproval") == "Mail Sent Successfully")
                    lblErrMsg.Text = "Training Request is Confirmed and approval Request has been sent to HOD";
                else
                    lblErrMsg.Text = "Training Request is Confirmed and approval Request has been sent to HOD but mail sending error";
            }
            else if (cbo_View.SelectedValue.Split('-')[0] == "OS Application")
            {
                if (MailProcedure(GridView1.SelectedIndex, "TCRequestApproval") == "Mail Sent Successfully")
                    lblErrMsg.Text = "OS Application is Confirmed and mail has been sent to OS department";
                else
                    lblErrMsg.Text = "OS Application is Confirmed But mail could not be sent to OS department";
            }
            else if (cbo_View.SelectedValue.Split('-')[0] == "Training Calendar")
            {
                if (MailProcedure(GridView1.SelectedIndex, "TCScheduleMail") == "Mail Sent Successfully")
                    lblErrMsg.Text = "Training Confirmed And Mail sent Successfully";
                else
                    lblErrMsg.Text = "Training Confirmed But Mail Could not be sent";
            }
            else if (cbo_View.SelectedValue.Split('-')[0] == "Training Nomination")
            {
                MailProcedure(GridView1.SelectedIndex, "TCScheduleMail");
            }
            else if (cbo_View.SelectedValue.Split('-')[0] == "Voucher")
            {
                int PeopleCount = 0;
                // Attend-event vouchers, where the fifth view-value part is "N" and the sixth
                // contains "Attend Event", send the gift to the merchant or a GM. Only a return
                // value of 1 shows the merchant message; any other value shows the GM forwarding
                // message.
                if (cbo_View.SelectedValue.Split('-')[4] == "N" && (cbo_View.SelectedValue.Split('-')[5].Contains("Attend Event")))
                {
                    PeopleCount = ProGetForwardGifttheMerchantorGM(GridView1.SelectedIndex);
                    if (PeopleCount == 1)
                        lblErrMsg.Text = "Voucher is Confirmed and mail has been sent to the Merchant";
                    else
                        lblErrMsg.Text = "Voucher is Confirmed and notification has been sent to the GM for forwarding the gift to the Merchant";
                }
                else
                {
                    // The head count comes from the second DataKey value, and GetPeopleCount loads
                    // this document's approval details into the Session mailing tables first.
                    // Twenty people or fewer use VFApproveGift; 21 switches to VFApproveGiftSpl.
                    // Both paths show the same messages.
                    PeopleCount = System.Convert.ToInt32(GridView1.SelectedDataKey.Values[1]);
                    GetPeopleCount(GridView1.SelectedIndex);
                    if (PeopleCount <= 20)
                    {
                        if (MailProcedure(GridView1.SelectedIndex, "VFApproveGift") == "Mail Sent Successfully")
                            lblErrMsg.Text = "Voucher Detail is Confirmed and Approval Request has been sent to HOD";
                        else
                            lblErrMsg.Text = "Voucher Detail is Confirmed and Approval Request has been sent to HOD But Mail could not be sent";
                    }
                    else
                    {
                        if (MailProcedure(GridView1.SelectedIndex, "VFApproveGiftSpl") == "Mail Sent Successfully")
                            lblErrMsg.Text = "Voucher Detail is Confirmed and Approval Request has been sent to HOD";
                        else
                            lblErrMsg.Text = "Voucher Detail is Confirmed and Approval Request has been sent to HOD But Mail could not be sent";
                    }
                }
            }
            else if (cbo_View.SelectedValue.Split('-')[0] == "Bench Requisition")
            {
                // Bench and resume requisitions are approved on the requester's behalf before
                // their confirmation mail.
                ApproveByRequstor((int)GridView1.SelectedDataKey.Values[0]);
                MailProcedure(GridView1.SelectedIndex, "BPConfirm");
            }
            else if (cbo_View.SelectedValue.Split('-')[0] == "Resume Request")
            {
                ApproveByRequstor((int)GridView1.SelectedDataKey.Values[0]);
                MailProcedure(GridView1.SelectedIndex, "REQConfirm");
            }
            else if (cbo_View.SelectedValue.Split('-')[0] == "F&F Request")
            {
                MailProcedure(GridView1.SelectedIndex, "FNFReqConfirm");

            }
            else if (cbo_View.SelectedValue.Split('-')[0] == "Separation Checklist")
            {
                MailProcedure(GridView1.SelectedIndex, "FNFSUBMIT");

            }
            else if (cbo_View.SelectedValue.Split('-')[0] == "Safety Hazards")
            {
                MailProcedure(GridView1.SelectedIndex, "ISHESubmit");

            }


            // The rebind shows the confirmed row's new status.
            Tr_Get_DocNo();
        }
    }

    /// <summary>
    /// Records a CONFIRM approval step for one document. The table comes from the second view-value
    /// part, and its key column is that name plus "Key": table "TrRequest" and key 42 select
    /// "TrRequestKey= 42". A new row shaped like the loaded one carries the confirm status,
    /// DocStatus "SAC" and the document owner's EmpKey as recommender. ApprovalProcess and
    /// ModifyApprovalRouting share one transaction, which ExecuteNonQuery then runs. Nothing
    /// happens when no row matches the key.
    /// </summary>
    private void ApproveByRequstor(int intDocKey)
    {
        string ssql, strTestTable, strStatus;
        clsApprovalRouting routing = new clsApprovalRouting();
        clsDataAccess ds = new clsDataAccess();
        DataSet dsAR = new DataSet();
        DataRow ldrRouting;

        strTestTable = cbo_View.SelectedValue.Split('-')[1];


        // This local DocView of 0 is what ApprovalProcess receives; it hides the page's DocView
        // member inside this method.
        int DocView = 0;
        string editStatus = "SAC";
        System.Data.SqlClient.SqlTransaction DocTran;

        ssql = "Select * from " + strTestTable + " where " + strTestTable + "Key= " + intDocKey;
        dsAR = ds.ExecuteDataSet(ssql);
        if (dsAR.Tables.Count > 0)
        {
            if (dsAR.Tables[0].Rows.Count > 0)
            {
                strStatus = "CONFIRM";
                clsApprovalRouting.ApproveStatus Status;
                routing.GetApprovalStatus(strStatus, out Status);
                ldrRouting = dsAR.Tables[0].NewRow();
                ldrRouting[strTestTable + "Key"] = intDocKey;

                ldrRouting["Remarks"] = "";
                ldrRouting["RecommendEmpKey"] = dsAR.Tables[0].Rows[0]["EmpKey"];
                ldrRouting["ApproveStatus"] = Status;
                ldrRouting["DocStatus"] = "SAC";
                ldrRouting["FileName"] = "";
                ldrRouting["TransDate"] = System.DateTime.Now;

                DocTran = ds.DefineTransaction();
                routing.ApprovalProcess(DocView, strTestTable, ldrRouting, DocTran, out editStatus);

                routing.ModifyApprovalRouting(strTestTable, dsAR.Tables[0].Rows[0], DocTran, intEmpCode);

                ProReturnValue = ds.ExecuteNonQuery(DocTran);
            }
        }
    }

    /// <summary>
    /// Sends the approval mail for grid row intIndex with template strConfirmStatus.
    /// GetApprovalDetails fills the Session "Mailing" dataset and "Messaging" work tables, so both
    /// must exist. A mail goes out only when ApproveMessageFormat accepts the first mailing row.
    /// The success string is returned whenever mail notification is on and a mailing row exists;
    /// otherwise the result is "Mail not sent".
    /// </summary>
    private string MailProcedure(int intIndex, string strConfirmStatus)
    {
        string strMailSubject;
        clsApprovalRouting routing = new clsApprovalRouting();
        CNotification Notify = new CNotification();
        CNotificationTypeInfo NotifyType;
        CEmployeeInfo Emps = new CEmployeeInfo();

        NotifyType = Notify.GetNotificationTypeInfo(((int)GridType.TRApproval - 1));

        string strMessageFormName = strConfirmStatus;
        // "OSConfirm" shares the TRConfirm message format name.
        if(strMessageFormName == "OSConfirm")
        {
            strMessageFormName = "TRConfirm";
        }
        // The format name appends the two-digit OU, company and SBU codes, using the location code
        // when the SBU is DBNull or blank. "TRConfirmDept" with OU 3, company 1 and SBU 12 becomes
        // "TRConfirmDept030112".
        strMessageFormName = strMessageFormName +
           Session["OU_Code"].ToString().PadLeft(2, '0') +
           Session["Comp_Code"].ToString().PadLeft(2, '0') +
           ((Session["Sbu_Code"] == System.DBNull.Value || string.IsNullOrWhiteSpace((string)Session["Sbu_Code"].ToString())) ? ((Session["Loc_Code"]).ToString().PadLeft(2, '0')) : ((Session["Sbu_Code"]).ToString().PadLeft(2, '0')));

        CMessageFormatInfo MessageInfo = Notify.GetConfirmMessageFormatInfo(strMessageFormName);
        strMailSubject = MessageInfo.Message;

        routing.GetApprovalDetails(strConfirmStatus, (int)GridView1.DataKeys[intIndex].Values[0], ((DataSet)Session["Mailing"]).Tables[0], ((CMessaging)Session["Messaging"]).WorkTables[0], "TrRequest", strMailSubject);

        if (((DataSet)Session["Mailing"]).Tables.Count > 0)
        {
            if (((DataSet)Session["Mailing"]).Tables[0].Rows.Count > 0)
            {
                if (NotifyType.IsMailNotification)
                {
                    if (routing.ApproveMessageFormat(strConfirmStatus, GridType.TRApproval, ((DataSet)Session["Mailing"]).Tables[0].Rows[0],
                     ((CMessaging)Session["Messaging"]).WorkTables[0]))
                        routing.SendMessage(((DataSet)Session["Mailing"]).Tables[0].Rows[0], "TR", ((CMessaging)Session["Messaging"]).WorkTables[0].Rows[0], CNU2.Support.Notificationlog.MessageEvents.Approval);

                    return "Mail Sent Successfully";
                }
            }
        }
        return "Mail not sent";
    }

    /// <summary>
    /// Mails the CONFIRM message for a voucher when its PeopleCount is non-zero, returning 1 once
    /// mail notification is on and a mailing row exists. A PeopleCount of zero, null or DBNull
    /// hands the gift to the location GM through ProForwardGifttotheGM, whose result is returned.
    /// Every other path returns 0.
    /// </summary>
    private int ProGetForwardGifttheMerchantorGM(int intIndex)
    {
        string strMailSubject;
        clsApprovalRouting routing = new clsApprovalRouting();
        CNotification Notify = new CNotification();
        CNotificationTypeInfo NotifyType;
        CEmployeeInfo Emps = new CEmployeeInfo();

        NotifyType = Notify.GetNotificationTypeInfo(((int)GridType.TRApproval - 1));

        int intDocKey = System.Convert.ToInt32(GridView1.DataKeys[intIndex].Values[0]);

        CMessageFormatInfo MessageInfo = Notify.GetMessageFormatInfo("CONFIRM", "TRApproval", intDocKey);
        strMailSubject = MessageInfo.Message;

        routing.GetApprovalDetails("CONFIRM", intDocKey, ((DataSet)Session["Mailing"]).Tables[0], ((CMessaging)Session["Messaging"]).WorkTables[0], "TrRequest", strMailSubject);

        if (((CMessaging)Session["Messaging"]).WorkTables[0].Rows[0]["PeopleCount"] != System.DBNull.Value && ((CMessaging)Session["Messaging"]).WorkTables[0].Rows[0]["PeopleCount"] != null)
        {
            // PeopleCount must be boxed as a float (System.Single); unboxing a double or decimal
            // to float throws InvalidCastException.
            if ((float)(((CMessaging)Session["Messaging"]).WorkTables[0].Rows[0]["PeopleCount"]) != 0)
            {
                if (((DataSet)Session["Mailing"]).Tables.Count > 0)
                {
                    if (((DataSet)Session["Mailing"]).Tables[0].Rows.Count > 0)
                    {
                        if (NotifyType.IsMailNotification)
                        {
                            if (routing.ApproveMessageFormat("CONFIRM", GridType.TRApproval, ((DataSet)Session["Mailing"]).Tables[0].Rows[0],
                            ((CMessaging)Session["Messaging"]).WorkTables[0]))
                                routing.SendMessage(((DataSet)Session["Mailing"]).Tables[0].Rows[0], "TR", ((CMessaging)Session["Messaging"]).WorkTables[0].Rows[0], CNU2.Support.Notificationlog.MessageEvents.Approval);

                            return 1;
                        }
                    }
                }
            }
            else
            {
                strMessageName = "VFGMForwardGift";
                return ProForwardGifttotheGM(intDocKey);
            }
        }
        else
        {
            strMessageName = "VFGMForwardGift";
            return ProForwardGifttotheGM(intDocKey);
        }

        return 0;

    }

    /// <summary>
    /// Forwards a voucher gift to the GM of the requester's location. TRemp_Getforwardgift supplies
    /// the requester's key and name, and 0 is returned when it yields no row. The query takes the
    /// lowest EmpKatgKey among staff at that location in the WATERGIFTS division, then returns
    /// every employee at that location with that category. No match sends one VFGMNotFound message,
    /// and each match gets a VFForwardGift message; both cases return 1.
    /// </summary>
    private int ProForwardGifttotheGM(int intDocKey)
    {
        string ssql, strMailSubject = "";
        clsApprovalRouting routing = new clsApprovalRouting();
        clsDataAccess ds = new clsDataAccess();
        DataSet dsLocGM = new DataSet();
        DataRow drMessagingRow, drMailingRow = null;
        CMessaging msg = new CMessaging();
        CMailing mail = new CMailing();
        CNotification Notify = new CNotification();
        CNotificationTypeInfo NotifyType;
        CEmployeeInfo Emps = new CEmployeeInfo();

        string sqlSp = "TRemp_Getforwardgift " +
		"@DocKey ='" + intDocKey + "'";

		DataSet dsGift = new DataSet();
        dsGift = ds.ExecuteDataSet(sqlSp);

        System.Data.DataRow dr;
        if (dsGift.Tables.Count == 0 || dsGift.Tables[0].Rows.Count == 0)
            return 0;

        dr = dsGift.Tables[0].Rows[0];

        ssql = "select Emp_Code Emp_No, FirstName +' '+LastName EmpName from Employee where locationKey = (select Emp.locationKey From Employee emp with(Nolock) where emp.Emp_Key= " + dr["TREmpKey"] + ") and EmpKatgKey in (select min(EmpKatgKey) From Employee where locationKey = (select Emp.locationKey From Employee emp with(Nolock) where emp.Emp_Key= " + dr["TREmpKey"] + ") and EmpKatgKey in (select EmpKatgKey from Employee where locationKey = (select Emp.locationKey From Employee emp with(Nolock) where emp.Emp_Key= " + dr["TREmpKey"] + ") and Administrationkey in (Select Administrationkey from Administration where Division_Code = 'WATERGIFTS')))";
        dsLocGM = ds.ExecuteDataSet(ssql);
        if (dsLocGM.Tables.Count > 0)
        {
            if (dsLocGM.Tables[0].Rows.Count == 0)
            {
                strMessageName = "VFGMNotFound";
                empName = dr["TREmpName"].ToString();
                drMessagingRow = ((CMessaging)Session["Messaging"]).WorkTables[0].NewRow();
                // The template-filled messaging row joins the shared work table only when
                // NoRowsCondition is true. TrGroupCode is then read from the table's first row,
                // which is not necessarily the one just added.
                routing.GetMessageFromTemplate(intDocKey, drMessagingRow, 0);
                if (NoRowsCondition == true)
                {
                    ((CMessaging)Session["Messaging"]).WorkTables[0].Rows.Add(drMessagingRow);
                    this.TrGroupCode = System.Convert.ToInt32(((CMessaging)Session["Messaging"]).WorkTables[0].Rows[0]["EmpCode"]);
                }

                NotifyType = Notify.GetNotificationTypeInfo(((int)GridType.TRApproval - 1));
                if (NotifyType.IsMailNotification)
                {
                    drMailingRow = ((DataSet)Session["Mailing"]).Tables[0].NewRow();

                    strMessageName = "VFGMNotFound";

                    // Subject and template name are fetched only while strTemplateName is blank,
                    // so a name already held by the page is reused as is.
                    if (string.IsNullOrWhiteSpace(strTemplateName))
                        routing.GetMessageFormats(out strMailSubject, out strTemplateName, false, GridType.TRApproval, strMessageName, "");

                    // With NoRowsCondition false, the subject becomes the fixed " New Voucher Form
                    // ", trimmed when stored below.
                    if (NoRowsCondition == false)
                        strMailSubject = " New Voucher Form ";

                    // The placeholders "< Emp Name Span >" and "<New_LineSpan >" must match
                    // exactly, including their inner spaces.
                    strMessageTemplate = strMessageTemplate.Replace("< Emp Name Span >", empName);
                    strMessageTemplate = strMessageTemplate.Replace("<New_LineSpan >", System.Environment.NewLine);
                    drMailingRow["Html"] = strMessageTemplate;
                    drMailingRow["Subject"] = strMailSubject.Trim();
                    // Convert.ToString(DBNull.Value) yields an empty string, so these columns
                    // receive "" rather than DBNull.
                    drMailingRow["Sender"] = System.Convert.ToString(DBNull.Value);
                    drMailingRow["SenderRef"] = System.Convert.ToString(DBNull.Value);
                    drMailingRow["Receiver"] = System.Convert.ToString(DBNull.Value);
                    drMailingRow["ReceiverRef"] = System.Convert.ToString(DBNull.Value);
                    drMailingRow["AttachFile"] = System.Convert.ToString(DBNull.Value);
                    drMailingRow["ReplyTo"] = System.Convert.ToString(DBNull.Value);
                    drMailingRow["DocKey"] = System.Convert.ToInt32(intDocKey);
                    drMailingRow["DocType"] = System.Convert.ToInt32((int)GridType.TRApproval);
                    drMailingRow["Priority"] = 1;

                    if (NoRowsCondition == true)
                        ((DataSet)Session["Mailing"]).Tables[0].Rows.Add(drMailingRow);
                }

                routing.SendMessage(drMailingRow, "TR", ((CMessaging)Session["Messaging"]).WorkTables[0].Rows[0], CNU2.Support.Notificationlog.MessageEvents.Approval);

                return 1;
            }

            // One VFForwardGift message per matching GM row; strKey holds the current row's Emp_No
            // while that message is built.
            for (int intRow = 0; intRow <= dsLocGM.Tables[0].Rows.Count - 1; intRow++)
            {
                strMessageName = "VFForwardGift";

                empName = dr["TREmpName"].ToString();
                strKey = System.Convert.ToInt32(dsLocGM.Tables[0].Rows[intRow]["Emp_No"]);

                drMessagingRow = ((CMessaging)Session["Messaging"]).WorkTables[0].NewRow();
                routing.GetMessageFromTemplate(intDocKey, drMessagingRow, 0);
                if (NoRowsCondition == true)
                {
                    ((CMessaging)Session["Messaging"]).WorkTables[0].Rows.Add(drMessagingRow);
                    this.TrGroupCode = System.Convert.ToInt32(((CMessaging)Session["Messaging"]).WorkTables[0].Rows[0]["EmpCode"]);
                }

                NotifyType = Notify.GetNotificationTypeInfo(((int)GridType.TRApproval - 1));
                if (NotifyType.IsMailNotification)
                {
                    drMailingRow = ((DataSet)Session["Mailing"]).Tables[0].NewRow();

                    
                    strMessageName = "VFForwardGift";

                    if (string.IsNullOrWhiteSpace(strTemplateName))
                        routing.GetMessageFormats(out strMailSubject, out strTemplateName, false, GridType.TRApproval, strMessageName, "");

                    strMessageTemplate = strMessageTemplate.Replace("< Emp Name Span >", empName);
                    strMessageTemplate = strMessageTemplate.Replace("<New_LineSpan >", System.Environment.NewLine);
                    drMailingRow["Html"] = strMessageTemplate;
                    drMailingRow["Subject"] = strMailSubject.Trim();
                    drMailingRow["Sender"] = System.Convert.ToString(DBNull.Value);
                    drMailingRow["SenderRef"] = System.Convert.ToString(DBNull.Value);
                    drMailingRow["Receiver"] = System.Convert.ToString(DBNull.Value);
                    drMailingRow["ReceiverRef"] = System.Convert.ToString(DBNull.Value);
                    drMailingRow["AttachFile"] = System.Convert.ToString(DBNull.Value);
                    drMailingRow["ReplyTo"] = System.Convert.ToString(DBNull.Value);
                    drMailingRow["DocKey"] = System.Convert.ToInt32(intDocKey);
                    drMailingRow["DocType"] = System.Convert.ToInt32((int)GridType.TRApproval);
                    drMailingRow["Priority"] = 1;

                    if (NoRowsCondition == true)
                        ((DataSet)Session["Mailing"]).Tables[0].Rows.Add(drMailingRow);
                }

                routing.SendMessage(drMailingRow, "TR", ((CMessaging)Session["Messaging"]).WorkTables[0].Rows[0], CNU2.Support.Notificationlog.MessageEvents.Approval);
            }
            return 1;
        }
        return 0;

    }

    /// <summary>
    /// Loads the CONFIRM approval details for grid row intIndex into the Session Mailing and
    /// Messaging tables without sending anything, so later mail calls see this document.
    /// </summary>
    private void GetPeopleCount(int intIndex)
    {
        string strMailSubject;
        clsApprovalRouting routing = new clsApprovalRouting();
        CNotification Notify = new CNotification();
        CNotificationTypeInfo NotifyType;
        CEmployeeInfo Emps = new CEmployeeInfo();

        NotifyType = Notify.GetNotificationTypeInfo(((int)GridType.TRApproval - 1));

        int intDocKey = System.Convert.ToInt32(GridView1.DataKeys[intIndex].Values[0]);

        CMessageFormatInfo MessageInfo = Notify.GetMessageFormatInfo("CONFIRM", "TRApproval", intDocKey);
        strMailSubject = MessageInfo.Message;

        routing.GetApprovalDetails("CONFIRM", intDocKey, ((DataSet)Session["Mailing"]).Tables[0], ((CMessaging)Session["Messaging"]).WorkTables[0], "TrRequest", strMailSubject);
    }

    /// <summary>
    /// Text changes pass the field's display text as the table and its whole unsplit value as the
    /// column, unlike the search button, which splits the value at '-'.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        if (cboFields.SelectedIndex == -1 || cboFields.SelectedIndex == 0)
        {
            lblErrMsg.Visible = true;
            btnAddTour.Enabled = true;
            lblErrMsg.Text = "Please select field name";
        }
        else
        {
            string strTable, strColumn;
            strTable = cboFields.SelectedItem.Text;
            strColumn = cboFields.SelectedItem.Value;
            SearchLevelCondition(strTable, strColumn);
        }
    }

    /// <summary>
    /// Only a column value of exactly "Requestor" gets the level check. The text must equal an
    /// employee code or appear inside a first or last name, and only the first matching row is
    /// tested. That row's EmpKatgKey must be 6, 7, 9 or 10 for the search to run; a first match
    /// with key 8 shows the Sub Manager message instead.
    /// </summary>
    private void SearchLevelCondition(string strTable, string strColumn)
    {
        string ssql;
        clsDataAccess ds = new clsDataAccess();
        DataSet dsG = new DataSet();
        int intLevel;

        if (strColumn == "Requestor")
        {
            // Single quotes are doubled so the typed text stays inside the SQL literals.
            string strSearch = txtSearch.Text.Trim().Replace("'", "''");
            ssql = "Select * from Employee where Emp_Code = '" + strSearch + "' or FirstName like '%" + strSearch + "%' or LastName  like '%" + strSearch + "%'";
            dsG = ds.ExecuteDataSet(ssql);
            if (dsG.Tables.Count > 0)
            {
                if (dsG.Tables[0].Rows.Count > 0)
                {
                    intLevel = Convert.ToInt32(dsG.Tables[0].Rows[0]["EmpKatgKey"]);
                    if (intLevel == 6 || intLevel == 7 || intLevel == 9 || intLevel == 10)
                    {
                        SelectCriteria(strTable, strColumn);
                    }
                    else
                    {
                        lblErrMsg.Visible = true;
                        btnAddTour.Enabled = true;
                        lblErrMsg.Text = "Please select a Sub Manager or above Employee";
                        // GridLines switches to Both on a rejected level and to Horizontal when
                        // the query returns no table.
                        GridView1.GridLines = GridLines.Both;
                    }


                }
                else
                {

                    lblErrMsg.Visible = true;
                    lblErrMsg.Text = "No Records Found";
                    btnAddTour.Enabled = true;
                }
            }
            else
            {
                lblErrMsg.Visible = true;
                btnAddTour.Enabled = true;
                lblErrMsg.Text = "No Records Found";
                GridView1.GridLines = GridLines.Horizontal;

            }
        }
        else
        {
            SelectCriteria(strTable, strColumn);
        }
    }

    /// <summary>
    /// lblHeader holds HTML-encoded text plus the suffix PageLoadAccessRights appended. It is
    /// decoded before URL encoding so the next page receives plain text rather than entities.
    /// </summary>
    protected void btnAddTour_Click(object sender, EventArgs e)
    {
        Response.Redirect("TRTourProgramme.aspx?lblHeader=" + HttpUtility.UrlEncode(HttpUtility.HtmlDecode(lblHeader.Text)) + "");
    }

    /// <summary>
    /// The new index goes into intPageIndex, and the list is rebound from the stored search rather
    /// than from the current controls.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        intPageIndex = e.NewPageIndex;
        Tr_Get_DocNo();
    }

    /// <summary>
    /// Styles each bound row. Because &amp;&amp; binds tighter than ||, any OptText containing
    /// "Gift" enters the first branch whatever OptValue holds. In that branch, a count above 20 in
    /// the sixth-from-last cell with a status starting "SA" turns the row pink; otherwise, when the
    /// last column is "Traveller", the checkbox at index 1 of cell 1 is hidden. Outside it, only
    /// the Traveller rule applies.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        clsHRIS_ESS Hrir = new clsHRIS_ESS();
        if (e.Row.RowType != DataControlRowType.EmptyDataRow)
        {
            if ((Session["OptText"].ToString() == "Voucher") && (Session["OptValue"].ToString().IndexOf("-N-") > 0) && Session["OptText"].ToString().Contains("Award") || Session["OptText"].ToString().Contains("Gift"))
            {
                // Cell text is parsed as Int16: "21" with a status beginning "SA" highlights the
                // row, while "20" does not.
                if (Convert.ToInt16(e.Row.Cells[GridView1.Columns.Count - 6].Text) > 20 && (Session["StatusCode"].ToString().StartsWith("SA") == true))
                {
                    e.Row.Attributes.Add("Style", "cursor:pointer;background-color:#ffb6c1;");

                }
                else if (GridView1.Columns[GridView1.Columns.Count - 1].HeaderText == "Traveller")
                {
                    CheckBox c = new CheckBox();
                    c = (CheckBox)e.Row.Cells[1].Controls[1];
                    c.Visible = false;
                }
            }
            else
                if (GridView1.Columns[GridView1.Columns.Count - 1].HeaderText == "Traveller")
            {
                CheckBox c = new CheckBox();
                c = (CheckBox)e.Row.Cells[1].Controls[1];
                c.Visible = false;
            }
        }
    }

    /// <summary>
    /// Unpacks the selected view's '-'-separated value. Part 0 is the view name, 1 the table
    /// (Lists), 2 DocView, 3 DocViewAll, 4 the project-requestor flag (1 means true), 5 intAll, 6
    /// the FNF sort flag, 7 MonthCount, 8 RateDecimal, 9 ManageType and 11 ListMode. The value
    /// needs at least twelve parts, and a '-' inside any part shifts every part after it.
    /// </summary>
    private void GetOptDetails()
    {
        lblView.Text = cbo_View.SelectedItem.Value.Split('-')[0];
        intDocView = Convert.ToInt32(cbo_View.SelectedItem.Value.Split('-')[2]);
        intDocViewAll = Convert.ToInt32(cbo_View.SelectedItem.Value.Split('-')[3]);
        IsProjectRequestor = (bool)(Convert.ToInt32(cbo_View.SelectedItem.Value.Split('-')[4]) == 1 ? true : false);
        IsFNFSortPage = (string)cbo_View.SelectedItem.Value.Split('-')[6];

        // Travel Request views set the ViewState date flags that SelectCriteria reads and choose
        // TrRequestMode. Text containing "PayComp" gives 1, which makes the stored Mode "Tour
        // Request"; otherwise the mode is 0 and "GetAll". Other views clear both flags and leave
        // TrRequestMode unchanged.
        if (cbo_View.SelectedItem.Value.Split('-')[0] == "Travel Request")
        {
            if (cbo_View.SelectedItem.Text.Contains("PayComp"))
                TrRequestMode = 1;
            else
                TrRequestMode = 0;

            ViewState["isTR"] = "1";
            ViewState["ColTRDate"] = "TRStartDate";
            ViewState["isTRC"] = "0";
        }
        else if (cbo_View.SelectedItem.Value.Split('-')[0] == "Training Request")
        {
            ViewState["isTR"] = "0";
            ViewState["ColTRDate"] = "";
            ViewState["isTRC"] = "1";
        }
        else
        {
            ViewState["isTR"] = "0";
            ViewState["ColTRDate"] = "";
            ViewState["isTRC"] = "0";
        }


        intAll = Convert.ToInt32(cbo_View.SelectedItem.Value.Split('-')[5]);
        Lists = (string)cbo_View.SelectedItem.Value.Split('-')[1];
        MonthCount = Convert.ToDecimal(cbo_View.SelectedItem.Value.Split('-')[7]);
        RateDecimal = Convert.ToDecimal(cbo_View.SelectedItem.Value.Split('-')[8]);
        ManageType = (string)cbo_View.SelectedItem.Value.Split('-')[9];
        // Part 4 is also kept as a raw string in IsExtraCompOffExceed.
        IsExtraCompOffExceed = (string)cbo_View.SelectedItem.Value.Split('-')[4];
        ListMode = (string)cbo_View.SelectedValue.Split('-')[11];
    }

    #endregion
}
