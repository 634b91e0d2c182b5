/*
 * Code-behind for a leave standard settings form that loads one saved settings record into
 * per-leave-type controls and saves edits back through ManageLeaveStd. On the first request,
 * Page_Load checks the database connection and the query string, fills the leave-type dropdown,
 * loads the record named by nID, and then sets buttons by page mode. Save_Data reads a
 * '~'-separated field list from a hidden field and sends it to SaveLeaveStandardSettings, updating
 * or creating depending on hidScrType. Hidden fields carry mode and flags between requests, and
 * the remaining public methods are callbacks invoked after workflow actions.
 */
using System;
using System.Data;
using System.Web;
using System.Data.SqlClient;
using System.Dynamic;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using SpineHRData;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web.UI;

public partial class LeaveStdSetting :LeaveWFlowParentPage, IDataAccessParent
{
	/// <summary>
	/// Shared by FillCombo, which binds leave types from it, and then FillLeaveStdSetting, which
	/// overwrites it with the settings master table, so it holds different data at different points
	/// of a request.
	/// </summary>
	DataTable dtMst = new DataTable();
	DataTable dtDtl = new DataTable();
	DataTable dtCondType = new DataTable();
	Data_Set_Leave DS = new Data_Set_Leave();

    /// <summary>
    /// Ordinary instance fields that are rebuilt on each request, so they hold values only within
    /// the request that sets them; anything needed on postback goes into hidden fields such as
    /// SelWFTrn or hidGdtId.
    /// </summary>
    int nGmhID = 0, nGdtID = 0;



    /// <summary>
    /// Maps the hidden mode field to FormMode without regard to case, so "edit" and "EDIT" both
    /// give Edit; any other text, including an empty value, gives None.
    /// </summary>
    public override FormMode CurrentFormMode
    {
        get
        {
            switch (hidPageMode.Value.ToUpper())
            {
                case "VIEW":
                    return FormMode.View;

                case "ADD":
                    return FormMode.Add;

                case "EDIT":
                    return FormMode.Edit;

                default:
                    return FormMode.None;
            }
        }
    }

    ManageLeaveStd objML = new ManageLeaveStd();
	protected void Page_Load(object sender, EventArgs e)
    {
        // The spinner field is hidden on every request and shown again only on the first load
        // below, so postbacks render without it.
        this.Master.FindControl("hidSpnVal").Visible = false;

        if (!IsPostBack)
        {
            Page.Title = objSys.GetPageCaption(Request.QueryString["PgeTitle"], Request.QueryString["MnuCode"], "src");

            this.Master.FindControl("hidSpnVal").Visible = true;
            // On a failed connection test the user is redirected to the default connection page;
            // the test runs a second time to supply the message text.
            if (objTIN.TestDefaultConnection().Trim().ToUpper() != "SUCCESS")
            {
                objClass.funMsgBoxAlertRedirect(this, objTIN.TestDefaultConnection().Trim(), "../tin/MngTINDeflt.aspx");
                return;
            }

            // Without a numeric nOTId the rest of the first load is skipped, leaving the dropdown
            // unfilled and no mode applied.
            if (!IsNumeric(Request["nOTId"]))
            {
                return;
            }

            // The presence of nDcnID picks the reject path and uses its value as the id; otherwise
            // nGmhID is used. int.Parse throws if the chosen parameter is missing or not a whole
            // number.
            if (Request["nDcnID"] == null)
            {
                lblTitle.Text += " for Authorise";
                nGmhID = int.Parse(Request.QueryString["nGmhID"]);

            }
            else
            {
                lblTitle.Text += " for Reject";
                nGmhID = int.Parse(Request.QueryString["nDcnID"]);

            }


            // A positive id is stored in SelWFTrn so that the workflow transaction survives
            // postbacks, because nGmhID itself resets each request.
            if (nGmhID > 0)
            {
                SelWFTrn.Value = nGmhID.ToString();

            }

  
            // With no workflow id the page builds the data-access JSON instead; with one, only the
            // Authorize button is shown.
            if (nGmhID <=0)
            {
                GetDataAccessView();
            }
            else
            {
                btnAuthorize.Visible = true;
            }
            ViewState["SortExp"] = "LstId";
            ViewState["SortDir"] = "ASC";

            // The mode is copied into the hidden field before anything reads CurrentFormMode,
            // which depends on it.
            hidPageMode.Value = Request["mode"];
            // The dropdown must be bound before FillLeaveStdSetting sets SelectedValue, or the
            // saved leave type would have no matching item.
            FillCombo();

            if (Request["TN"] == "VIEWNEW")
            {
                hidViewNew.Value = "1";
                hidSaveMode.Value = "SAVENEW";
            }

            // A missing or non-numeric nID stops here, so the mode switch below never runs and
            // AllowControlStatus is not applied.
            if (!IsNumeric(Request["nID"]))
            {
                return;
            }

            if (Convert.ToInt32(Request["nID"].ToString()) > 0)
                FillLeaveStdSetting(Convert.ToInt32(Request["nID"].ToString()));

            // An empty mode shows the no-access view, after the record may already have been
            // loaded above.
            if (hidPageMode.Value.Length == 0)
            {
                ShowNoAccess();
                return;
            }


            switch (hidPageMode.Value.ToLower())
            {
                case "add":
                    AllowControlStatus(1);
                    InitEditMode(1);
                    break;

                case "edit":
                    AllowControlStatus(2);
                    InitEditMode(2);
                    break;

                default:
                    AllowControlStatus(0);
                    InitEditMode(0);
                    break;
            }
        }
    }

    /// <summary>
    /// Only modes 0 and 2 change btnSave; mode 1 goes to the default branch and returns, leaving
    /// the button as the markup sets it.
    /// </summary>
    private void AllowControlStatus(int Status)
    {
        //Status=0(Read Only)
        //Status=1(Add)
        //Status=2(Edit)

        switch (Status)
        {
            
            case 0:
                {
                    btnSave.Visible = false;
                   
                    break;
                }
            case 2:
                {
                    btnSave.Visible = true;
                    break;
                }
            default:
                {
                    return;
                }
        }
    }

    void FillCombo()
    {
        // LvTypId values from this table are the ones FillLeaveStdSetting later matches with
        // SelectedValue.
        dtMst = objML.GetLeaveType();
        ddlLeaveDefn.DataSource = dtMst;
        ddlLeaveDefn.DataTextField = "LvTyp";
        ddlLeaveDefn.DataValueField = "LvTypId";
        ddlLeaveDefn.DataBind();
    }

    /// <summary>
    /// Expects table 0 to hold the master row and table 1 the detail rows, and reads only the first
    /// master row. If the call returns no tables nothing is filled, and a master table with no rows
    /// shows the no-access view.
    /// </summary>
    void FillLeaveStdSetting(int SetId)
    {
        // Kept only for this request, as noted on the field; the value that survives postback is
        // hidGdtId below.
        nGdtID = SetId;
        DataView dtView = new DataView();
        DataSet dsDtl = new DataSet();
        dsDtl = objML.GetLeaveStdSettingDW(SetId);
        if (dsDtl.Tables.Count > 0)
        {
            dtMst = dsDtl.Tables[0];
            if (dtMst.Rows.Count == 0)
            {
                ShowNoAccess();
                return; //Sorry, No Details found...
            }
            dtDtl = dsDtl.Tables[1];

            dtView.Table = dtMst;
            // SelectedValue must match a LvTypId bound by FillCombo; a value that is not in the
            // list makes the dropdown throw.
            ddlLeaveDefn.SelectedValue = dtView[0]["LvTypId"].ToString();
            // The record keys go into hidden fields so that they come back with the postback.
            hidLstId.Value = dtView[0]["LstId"].ToString();
            hidGdtId.Value = dtView[0]["GdtId"].ToString();



            // The same seven fields repeat for each leave code (PL, CL, SL, OL, CO, CO plus, OD,
            // LWP): from and to past days, future days, negative balance, continuous allowance
            // with its checkbox, and two weightage values.
            txtFromPLPastDays.Text= dtView[0]["FromPLPastDays"].ToString();
            txtToPLPastDays.Text = dtView[0]["ToPLPastDays"].ToString();
            txtPLFutureDays.Text = dtView[0]["PLFutureDays"].ToString();
            txtPLNegBal.Text = dtView[0]["PLNegBal"].ToString();
            txtPLContAllow.Text = dtView[0]["PLContAllow"].ToString();
            // Convert.ToBoolean on a string accepts only "True" or "False", ignoring case, so the
            // Is... columns must render as one of those; an empty or numeric value throws a
            // FormatException.
            chkIsPLContAllow.Checked = Convert.ToBoolean( dtView[0]["IsPLContAllow"].ToString());

            txtPLWtg.Text = dtView[0]["PLWtg"].ToString();
            txtPLWtgforDay.Text = dtView[0]["PLWtgforDay"].ToString();



            txtFromCLPastDays.Text = dtView[0]["FromCLPastDays"].ToString();
            txtToCLPastDays.Text = dtView[0]["ToCLPastDays"].ToString();
            txtCLFutureDays.Text = dtView[0]["CLFutureDays"].ToString();
            txtCLNegBal.Text = dtView[0]["CLNegBal"].ToString();
            txtCLContAllow.Text = dtView[0]["CLContAllow"].ToString();
            chkIsCLContAllow.Checked = Convert.ToBoolean(dtView[0]["IsCLContAllow"].ToString());

            txtCLWtg.Text = dtView[0]["CLWtg"].ToString();
            txtCLWtgforDay.Text = dtView[0]["CLWtgforDay"].ToString();


            txtFromSLPastDays.Text = dtView[0]["FromSLPastDays"].ToString();
            txtToSLPastDays.Text = dtView[0]["ToSLPastDays"].ToString();
            txtSLFutureDays.Text = dtView[0]["SLFutureDays"].ToString();
            txtSLNegBal.Text = dtView[0]["SLNegBal"].ToString();
            txtSLContAllow.Text = dtView[0]["SLContAllow"].ToString();
            chkIsSLContAllow.Checked = Convert.ToBoolean(dtView[0]["IsSLContAllow"].ToString());

            txtSLWtg.Text = dtView[0]["SLWtg"].ToString();
            txtSLWtgforDay.Text = dtView[0]["SLWtgforDay"].ToString();


            txtFromOLPastDays.Text = dtView[0]["FromOLPastDays"].ToString();
            txtToOLPastDays.Text = dtView[0]["ToOLPastDays"].ToString();
            txtOLFutureDays.Text = dtView[0]["OLFutureDays"].ToString();
            txtOLNegBal.Text = dtView[0]["OLNegBal"].ToString();
            txtOLContAllow.Text = dtView[0]["OLContAllow"].ToString();
            chkIsOLContAllow.Checked = Convert.ToBoolean(dtView[0]["IsOLContAllow"].ToString());

            txtOLWtg.Text = dtView[0]["OLWtg"].ToString();
            txtOLWtgforDay.Text = dtView[0]["OLWtgforDay"].ToString();

            txtFromCOPastDays.Text = dtView[0]["FromCOPastDays"].ToString();
            txtToCOPastDays.Text = dtView[0]["ToCOPastDays"].ToString();
            txtCOFutureDays.Text = dtView[0]["COFutureDays"].ToString();
            txtCONegBal.Text = dtView[0]["CONegBal"].ToString();
            txtCOContAllow.Text = dtView[0]["COContAllow"].ToString();
            chkIsCOContAllow.Checked = Convert.ToBoolean(dtView[0]["IsCOContAllow"].ToString());

            txtCOWtg.Text = dtView[0]["COWtg"].ToString();
            txtCOWtgforDay.Text = dtView[0]["COWtgforDay"].ToString();



            // The CO plus group reads column names with _PLUS_ in them, unlike the other groups.
            txtFromCOPlusPastDays.Text = dtView[0]["FromCO_PLUS_PastDays"].ToString();
            txtToCOPlusPastDays.Text = dtView[0]["ToCO_PLUS_PastDays"].ToString();
            txtCOPlusFutureDays.Text = dtView[0]["CO_PLUS_FutureDays"].ToString();
            txtCOPlusNegBal.Text = dtView[0]["CO_PLUS_NegBal"].ToString();
            txtCOPlusContAllow.Text = dtView[0]["CO_PLUS_ContAllow"].ToString();
            chkIsCOPlusContAllow.Checked = Convert.ToBoolean(dtView[0]["Is_CO_PLUS_ContAllow"].ToString());

            txtCOPlusWtg.Text = dtView[0]["CO_PLUS_Wtg"].ToString();
            txtCOPlusWtgforDay.Text = dtView[0]["CO_PLUS_WtgforDay"].ToString();


            txtFromODPastDays.Text = dtView[0]["FromODPastDays"].ToString();
            txtToODPastDays.Text = dtView[0]["ToODPastDays"].ToString();
            txtODFutureDays.Text = dtView[0]["ODFutureDays"].ToString();
            txtODNegBal.Text = dtView[0]["ODNegBal"].ToString();
            txtODContAllow.Text = dtView[0]["ODContAllow"].ToString();
            chkIsODContAllow.Checked = Convert.ToBoolean(dtView[0]["IsODContAllow"].ToString());

            txtODWtg.Text = dtView[0]["ODWtg"].ToString();
            txtODWtgforDay.Text = dtView[0]["ODWtgforDay"].ToString();

            txtFromLWPPastDays.Text = dtView[0]["FromLWPPastDays"].ToString();
            txtToLWPPastDays.Text = dtView[0]["ToLWPPastDays"].ToString();
            txtLWPFutureDays.Text = dtView[0]["LWPFutureDays"].ToString();
            txtLWPNegBal.Text = dtView[0]["LWPNegBal"].ToString();
            txtLWPContAllow.Text = dtView[0]["LWPContAllow"].ToString();
            chkIsLWPContAllow.Checked = Convert.ToBoolean(dtView[0]["IsLWPContAllow"].ToString());

            txtLWPWtg.Text = dtView[0]["LWPWtg"].ToString();
            txtLWPWtgforDay.Text = dtView[0]["LWPWtgforDay"].ToString();
            // Uses the same string-to-boolean rule as the Is... checkboxes.
            chkIgnoreLWPContinueAbsent.Checked = Convert.ToBoolean(dtView[0]["TreatLWPConsAbsent"].ToString());


            // The Additional flags are kept in hidden fields and also select each resume button's
            // CSS class below.
            hidPL_Additional_YN.Value = dtView[0]["IS_Add_PL_YN"].ToString();
            hidCL_Additional_YN.Value = dtView[0]["IS_Add_CL_YN"].ToString();
            hidSL_Additional_YN.Value = dtView[0]["IS_Add_SL_YN"].ToString();
            hidOL_Additional_YN.Value = dtView[0]["IS_Add_OL_YN"].ToString();
            hidCO_Additional_YN.Value = dtView[0]["IS_Add_CO_YN"].ToString();
            hidCOPlus_Additional_YN.Value = dtView[0]["IS_Add_CO_PLUS_YN"].ToString();
            hidOD_Additional_YN.Value = dtView[0]["IS_Add_OD_YN"].ToString();
            hidLWP_Additional_YN.Value = dtView[0]["IS_Add_LWP_YN"].ToString();

            // Only the exact text "1" picks the _Additional class; any other value, including an
            // empty one, gives the plain class. For example, IS_Add_PL_YN = 1 gives
            // btnPL_Additional.
            if (hidPL_Additional_YN.Value == "1")
                btnResumePL.Attributes["class"] = "btnPL_Additional";
            else
                btnResumePL.Attributes["class"] = "btnPL";

            if (hidCL_Additional_YN.Value == "1")
                btnResumeCL.Attributes["class"] = "btnCL_Additional";
            else
                btnResumeCL.Attributes["class"] = "btnCL";

            if (hidSL_Additional_YN.Value == "1")
                btnResumeSL.Attributes["class"] = "btnSL_Additional";
            else
                btnResumeSL.Attributes["class"] = "btnSL";

            if (hidOL_Additional_YN.Value == "1")
                btnResumeOL.Attributes["class"] = "btnOL_Additional";
            else
                btnResumeOL.Attributes["class"] = "btnOL";

            if (hidCO_Additional_YN.Value == "1")
                btnResumeCO.Attributes["class"] = "btnCO_Additional";
            else
                btnResumeCO.Attributes["class"] = "btnCO";

            if (hidCOPlus_Additional_YN.Value == "1")
                btnResumeCOPlus.Attributes["class"] = "btnCO_Plus_Additional";
            else
                btnResumeCOPlus.Attributes["class"] = "btnCO_Plus";

            if (hidOD_Additional_YN.Value == "1")
                btnResumeOD.Attributes["class"] = "btnOD_Additional";
            else
                btnResumeOD.Attributes["class"] = "btnOD";

            if (hidLWP_Additional_YN.Value == "1")
                btnResumeLWP.Attributes["class"] = "btnLWP_Additional";
            else
                btnResumeLWP.Attributes["class"] = "btnLWP";


        }
    }

    /// <summary>
    /// Handles the save button. Both branches pass the same field list, and differ only in the
    /// record id, the audit action and its id. A short or non-numeric list throws, and the catch
    /// block ends the handler with no message.
    /// </summary>
    protected void Save_Data(object sender, EventArgs e)
    {

        try
        {

            // "E" updates the record named by nID; any other value creates a new one with id 0.
            if (hidScrType.Value == "E")
            {
                var SelectedIds = hidOTSelectedIds.Value;
                // The client packs every field into one '~'-separated string. Indices 7 and 8,
                // then 10 through 46, are passed in order, so the list needs at least 47 parts,
                // and each one used must parse as an Int32.
                string[] data = SelectedIds.Split(new[] { '~' });
                // This local ManageLeaveStd hides the class field of the same name within this
                // branch.
                ManageLeaveStd objML = new ManageLeaveStd();
                strMsg = objML.SaveLeaveStandardSettings(Convert.ToInt32(Request["nID"].ToString()), Convert.ToInt32(data[7]), Convert.ToInt32(data[8]),
                   Convert.ToInt32(data[10]), Convert.ToInt32(data[11]), Convert.ToInt32(data[12]), Convert.ToInt32(data[13]), Convert.ToInt32(data[14]),
                   Convert.ToInt32(data[15]), Convert.ToInt32(data[16]), Convert.ToInt32(data[17]), Convert.ToInt32(data[18]), Convert.ToInt32(data[19]), Convert.ToInt32(data[20]),
                   Convert.ToInt32(data[21]), Convert.ToInt32(data[22]), Convert.ToInt32(data[23]), Convert.ToInt32(data[24]), Convert.ToInt32(data[25]),
                   Convert.ToInt32(data[26]), Convert.ToInt32(data[27]), Convert.ToInt32(data[28]), Convert.ToInt32(data[29]), Convert.ToInt32(data[30]), Convert.ToInt32(data[31]), Convert.ToInt32(data[32]), Convert.ToInt32(data[33]), Convert.ToInt32(data[34]), Convert.ToInt32(data[35]), Convert.ToInt32(data[36]),

                   Convert.ToInt32(data[37]), Convert.ToInt32(data[38]), Convert.ToInt32(data[39]), Convert.ToInt32(data[40]), Convert.ToInt32(data[41]), Convert.ToInt32(data[42]), Convert.ToInt32(data[43]), Convert.ToInt32(data[44]),
                   Convert.ToInt32(data[45]), Convert.ToInt32(data[46])

                   );
                // strMsg is passed by ref, so the success test that follows reads whatever value
                // the audit call leaves in it.
                objPage.funUserAuditTrail(Convert.ToInt32(Request["nID"].ToString()), "Modify", TblUserAction.MasterTable.LVSTDSTNG, ref strMsg);
                // Success is decided by an exact match on this message text; any other text is
                // shown to the user in a message box.
                if (strMsg == "Leave Standard Settings saved.")
                {

                    btnSave.Visible = false;

                    // Builds a startup script that runs on window load and sends the browser back
                    // to the leave settings list page.
                    var script = "window.onload = function(){ var strMsg =";
                    script += " '";
                    script += strMsg;
                    script += "';";
                    script += "window.location ='../leave/LeaveStdSetting.aspx?MnuCode=gChAdVLXpow=&TN=';";
                    script += "}";
                    // The key "alert" under the String type lets ASP.NET register this script once
                    // per page, and the final true makes it wrap the code in script tags.
                    ClientScript.RegisterStartupScript(Type.GetType("System.String"), "alert", script, true);
                    return;
                }
                else
                {
                    objClass.funMsgBox(this, strMsg); return;
                }
            }
            else
            {
                var SelectedIds = hidOTSelectedIds.Value;
                string[] data = SelectedIds.Split(new[] { '~' });
                ManageLeaveStd objML = new ManageLeaveStd();
                // Passing 0 as the id makes this call a create; the field layout is the same as in
                // the edit branch.
                strMsg = objML.SaveLeaveStandardSettings(0, Convert.ToInt32(data[7]), Convert.ToInt32(data[8]),
                   Convert.ToInt32(data[10]), Convert.ToInt32(data[11]), Convert.ToInt32(data[12]), Convert.ToInt32(data[13]), Convert.ToInt32(data[14]),
                   Convert.ToInt32(data[15]), Convert.ToInt32(data[16]), Convert.ToInt32(data[17]), Convert.ToInt32(data[18]), Convert.ToInt32(data[19]), Convert.ToInt32(data[20]),
                   Convert.ToInt32(data[21]), Convert.ToInt32(data[22]), Convert.ToInt32(data[23]), Convert.ToInt32(data[24]), Convert.ToInt32(data[25]),
                   Convert.ToInt32(data[26]), Convert.ToInt32(data[27]), Convert.ToInt32(data[28]), Convert.ToInt32(data[29]), Convert.ToInt32(data[30]), Convert.ToInt32(data[31]), Convert.ToInt32(data[32]), Convert.ToInt32(data[33]), Convert.ToInt32(data[34]), Convert.ToInt32(data[35]), Convert.ToInt32(data[36]),

                   Convert.ToInt32(data[37]), Convert.ToInt32(data[38]), Convert.ToInt32(data[39]), Convert.ToInt32(data[40]), Convert.ToInt32(data[41]), Convert.ToInt32(data[42]), Convert.ToInt32(data[43]), Convert.ToInt32(data[44]),
                   Convert.ToInt32(data[45]), Convert.ToInt32(data[46])

                   );
                // The audit entry is logged as "Create" with id 0, because the new record's id is
                // not returned here.
                objPage.funUserAuditTrail(0, "Create", TblUserAction.MasterTable.LVSTDSTNG, ref strMsg);
                if (strMsg == "Leave Standard Settings saved.")
                {

                    btnSave.Visible = false;

                    var script = "window.onload = function(){ var strMsg =";
                    script += " '";
                    script += strMsg;
                    script += "';";
                    script += "window.location ='../leave/LeaveStdSetting.aspx?MnuCode=gChAdVLXpow=&TN=';";
                    script += "}";
                    ClientScript.RegisterStartupScript(Type.GetType("System.String"), "alert", script, true);
                    return;
                }
                else
                {
                    objClass.funMsgBox(this, strMsg); return;
                }
            }
        }
        catch (Exception ex)
        {
        }
    }


    Leave_ClsData obj = new Leave_ClsData();



    /// <summary>
    /// Filled by GetDataAccessView and serialised into GETJSONString, a public field the page can
    /// read while rendering.
    /// </summary>
    JsonHandler JsonObj = new JsonHandler();
    public string GETJSONString = "";

    /// <summary>
    /// Used only when no workflow id came in. It sets the task flag, settings table, menu code and
    /// record id, then serialises them.
    /// </summary>
    public void GetDataAccessView()
    {
        JsonObj.Flag = "SELTASK";
        JsonObj.TableName = TblUserAction.MasterTable.LVSTDSTNG;

        JsonObj.MenuCode = Request.QueryString["MnuCode"];

        // Request["nID"] searches the query string, form, cookies and server variables, so the id
        // need not come from the query string.
        JsonObj.RefID = Request["nID"];


        GETJSONString = JsonConvert.SerializeObject(JsonObj);


    }
    /// <summary>
    /// Callback for a completed authorisation that queues the client function
    /// funSuccessAfterAuthorise; any exception ends it with no message.
    /// </summary>
    public void CallSuccessOTForAuthorise()
    {
        try
        {
            JavaScript.Add(this, "funSuccessAfterAuthorise();");


        }
        catch (Exception ex)
        { }
    }
    #region Methods & Functions

    /// <summary>
    /// Passes the workflow group and document type from hidden fields, and hidViewNew so the
    /// message helper can see the VIEWNEW flag set in Page_Load.
    /// </summary>
    public void CallSuccessOTForSaveorUpdate()
    {

        objPage.funShowSuccessSaveMsg68(this, "saved", Request.QueryString["PgeTitle"], hidWFlowGrpId.Value, hidWFlowDocType.Value, hidViewNew);
    }

    /// <summary>
    /// No action is taken after a modify, cancel or delete, or when the combo-box fill is requested
    /// through this interface.
    /// </summary>
    public void CallSuccessOTForModify()
    {

    }

    public void CallSuccessOTForCancel()
    {

    }

    public void CallSuccessForDelete()
    {

    }

    public void FillComboBox()
    {

    }
    #endregion

}
