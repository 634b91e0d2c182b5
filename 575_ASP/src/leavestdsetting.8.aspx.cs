/*
 * Lets a user view, delete, authorise and revoke the authorisation of standard leave settings, one
 * setting type at a time. FillGrdGenSet fills the grid Grdsettings from the setting-type dropdown
 * and filters it to the chosen leave type. The delete handlers call it again after deleting. The
 * ids of the record to delete arrive in hidden fields and are reset to "0" once a delete runs.
 * Authorise and revoke walk every grid row and start or revoke a workflow for marked rows. They
 * save through the type-specific authorise call and end with a browser alert that reloads the
 * page.
 */
using System;

using SpineHRESS.HREss;
using UserSetups;
using System.Configuration.Provider;
using System.Web;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using HRLeave;
using SpinEss.FileUpload;
using System.Data;
using SpineWorkFlow;
using System.Collections.Generic;

public partial class LeaveStdSetting : System.Web.UI.Page
{
    /// <summary>
    /// Provider used only by BindLeaveType(Int32). FillGradeDetails declares a local of the same
    /// name but of type LeaveSettingsDB, which hides this field inside that method.
    /// </summary>
    LeaveSettingsProvider LeaveSettings = new LeaveSettingsProvider();
    protected void Page_Load(object sender, EventArgs e)
    {
        // Setup runs on the first request only. On postbacks the dropdowns, grid and labels keep
        // their state through view state, so the event handlers see the user's current selections.
        if (!IsPostBack)
        {
            lblErrMsg2.Text = "";
            lblMsg2.Text = "";

            ChargeControlSecurity();
            BindLeaveType();
            FillGradeDetails();
        }

    }
    /// <summary>
    /// Sets which action buttons the logged-in employee may use. ChargeSecurityMethod receives the
    /// employee code with the save and delete buttons. The Authorise button is handed over only
    /// when the system flag reads "Y"; otherwise it is hidden.
    /// </summary>
    protected void ChargeControlSecurity()
    {
        LeaveSettingsDB objleaveDB = new LeaveSettingsDB();

        String Log_EmpCode = String.Empty;
        string Sysgenerated_Autherization_Action_YN = objleaveDB.get_sysgenerated_Autherization_Action_YN();
        // With no employee in session, the code "0" is passed on instead of calling ToString on a
        // null session value.
        Log_EmpCode = Session["Emp_Code"] == null ? "0" : Session["Emp_Code"].ToString();

        BridaFen.HREss.ChargeControlSecurity ChgSecurity = new ChargeControlSecurity();
        ChgSecurity.ChargeSecurityMethod(Log_EmpCode, 34, btnShowSave, "", btnDelete, "");
        // Emits a startup script that calls Bttn_Hide_Show_MenuItems with btnGrdEdit's client id
        // in both id arguments. That function must be defined on the client page for the script to
        // run.
        ClientScript.RegisterStartupScript(this.GetType(), "Btn_Hide_Show", "<script language='javascript'>Bttn_Hide_Show_MenuItems('" + btnGrdEdit.ClientID + "','" + btnGrdEdit.ClientID + "', '');</script>", false);
        if (Sysgenerated_Autherization_Action_YN == "Y")
        {
            // Repeats the security call with btnAuthorise and its name added, so the helper also
            // receives the Authorise button.
            BridaFen.HREss.ChargeControlSecurity ChgSecurity1 = new ChargeControlSecurity();
            ChgSecurity1.ChargeSecurityMethod(Log_EmpCode, 34, btnShowSave, "", btnDelete, "", btnAuthorise, "btnAuthorise");
        }
        else
        {
            btnAuthorise.Visible = false;
        }
    }
    /// <summary>
    /// Fills the leave type dropdown and then binds the grid for its selected value. The dropdown
    /// must be filled first because both following calls read dpLeaveType.SelectedValue.
    /// FillGrdGenSet binds Grdsettings again after BindLeaveTypeGrade, so its filtered setting list
    /// is what the grid ends up showing.
    /// </summary>
    protected void BindLeaveType()
    {
        LeaveData LeaveData = new LeaveData();
        LeaveData.GetLeaveType(dpLeaveType);


        LeaveData.BindLeaveTypeGrade(dpLeaveType.SelectedValue, Grdsettings);
        FillGrdGenSet(dpSettingType.SelectedValue, dpLeaveType.SelectedValue);

    }
    /// <summary>
    /// Returns the leave types configured for one grade, using the page-level provider with only
    /// GRADE_ID set on the query object.
    /// </summary>
    protected DataTable BindLeaveType(Int32 Grade_Id)
    {
        DataTable dt = new DataTable();
        LeaveSettingsClass objLS = new LeaveSettingsClass();
        objLS.GRADE_ID = Grade_Id;
        dt = LeaveSettings.getLeaveTypeforGrade(objLS);



        return dt;
    }
    /// <summary>
    /// Shows the grade selection in lblGrade1. The returned string loses its first character, so a
    /// result "XABC" is shown as "ABC", and the "- Select All -" entry is shown as "- All Grades
    /// -". An empty result leaves the label unchanged.
    /// </summary>
    private void FillGradeDetails()
    {
        LeaveSettingsDB LeaveSettings = new LeaveSettingsDB();
        string Grade_ID = LeaveSettings.getGradeDetails_MenuClick("get_GradeString", "", "", "", "", "");
        if (Grade_ID != "")
        {
            lblGrade1.Text = Grade_ID.ToString().Remove(0, 1);

            if (lblGrade1.Text.Trim() != "")
            {
                // Any exception from the grade lookup is shown in lblErrMsg2 instead of ending the
                // request.
                try
                {
                    DataTable dt = LeaveSettings.getSelectedGrades(lblGrade1.Text);
                }
                catch (Exception Ex)
                {
                    lblErrMsg2.Text = Ex.Message.ToString();
                }
            }
            if (lblGrade1.Text == "- Select All -")
            {
                lblGrade1.Text = "- All Grades -";
            }
        }
    }
    /// <summary>
    /// "Add New" opens the iframe add page for the current setting and leave type with GradeId=0.
    /// "Delete" removes the selected record only when the grid has rows, the page is in Edit mode
    /// and the posted confirmation answer is "Yes".
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Value.Equals("Add New"))
        {
            Response.Redirect(@"leavestdsettingiframe.aspx?ac=IFRAMEADD&menu=hidemenu" + "&SettingType=" + dpSettingType.SelectedValue + "&LeaveTypeId=" + dpLeaveType.SelectedValue + "&GradeId=0");
        }
        else if (e.Item.Value.Equals("Delete"))
        {
            if (Grdsettings.Rows.Count > 0)
            {
                if (BtnMode.Value == "Edit")
                {
                    // confirm_value is read straight from the posted form, so the page must post a
                    // field of that name carrying the user's answer.
                    string confirmValue = HttpContext.Current.Request.Form["confirm_value"];



                    if (confirmValue.ToString() == "Yes")
                    {

                        LeaveSettingsDB LeaveSDB = new LeaveSettingsDB();

                        // Setting type "1" deletes by the leave type and grade id pair; every
                        // other type deletes by the single excess id. Empty hidden values are sent
                        // as "0".
                        if (dpSettingType.SelectedValue.ToString() == "1")
                        {
                            // Grade settings also require a selected grid row, even though the
                            // delete itself uses the hidden ids.
                            if (Grdsettings.SelectedValue.ToString() == "" || Grdsettings.SelectedValue.ToString() == null)
                            {
                                lblErrMsg2.Text = "No Selected Grade/Leave Type to Delete.";
                                return;
                            }

                            LeaveSDB.DeleteLeaveGradeSettings(hd_Std_LeaveType_Id.Value == "" ? "0" : hd_Std_LeaveType_Id.Value, hd_Std_Grade_Id.Value == "" ? "0" : hd_Std_Grade_Id.Value);
                        }
                        else
                        {
                            if (hd_Excess_Id.Value == "0" || hd_Excess_Id.Value == "")
                            {
                                lblErrMsg2.Text = "No Selected Record to Delete.";
                                return;
                            }
                            LeaveSDB.deleteLeaveSetting(hd_Excess_Id.Value == "" ? "0" : hd_Excess_Id.Value);
                        }
                        // Rebinds the grid, then clears the hidden ids so a later delete cannot
                        // pick up this record's ids again.
                        FillGrdGenSet(dpSettingType.SelectedValue, dpLeaveType.SelectedValue);
                        lblMsg2.Text = "Deleted Successfully!";
                        hd_Std_Grade_Id.Value = "0";
                        hd_Std_LeaveType_Id.Value = "0";
                        hd_Excess_Id.Value = "0";
                    }
                    else
                    {
                        // On a declined confirmation with QryCode present, the query values go to
                        // getDisplay. QryType and QryDesc must then also be present, since
                        // ToString is called on each.
                        if (Request.QueryString["QryCode"] != null)
                        {
                            getDisplay(Request.QueryString["QryType"].ToString(), Request.QueryString["QryCode"].ToString(), Request.QueryString["QryDesc"].ToString());

                        }
                    }

                }
                else
                {
                    // Reached when the page is not in Edit mode; the message text is the same as
                    // for an empty grid.
                    lblErrMsg2.Text = "Plese Select Atleast One Emp from List...";
                    return;
                }
            }
            else
            {
                lblErrMsg2.Text = "Plese Select Atleast One Emp from List...";
                return;
            }
        }
    }
    /// <summary>
    /// For QryType "U" in Edit mode this deletes the grade setting named by the hidden leave type
    /// and grade ids, with empty values sent as "0". Other query types do nothing.
    /// </summary>
    protected void getDisplay(string QryType, string QryCode, string QryDesc)
    {
        if (QryType == "U")
        {


            if (BtnMode.Value == "Edit")
            {
                LeaveSettingsDB objLAmt = new LeaveSettingsDB();
                string GradeId = objLAmt.DeleteLeaveGradeSettings(hd_Std_LeaveType_Id.Value == "" ? "0" : hd_Std_LeaveType_Id.Value, hd_Std_Grade_Id.Value == "" ? "0" : hd_Std_Grade_Id.Value);
            }

        }
    }

    /// <summary>
    /// Refreshes both the grade label and the grid for the current setting and leave type.
    /// </summary>
    protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGradeDetails();
        FillGrdGenSet(dpSettingType.SelectedValue, dpLeaveType.SelectedValue);
    }
    /// <summary>
    /// Changing the leave type only refilters the grid; the grade label stays as it is.
    /// </summary>
    protected void dpLeaveType_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrdGenSet(dpSettingType.SelectedValue, dpLeaveType.SelectedValue);
    }
    /// <summary>
    /// Loads all records of setting type St, then narrows them to one leave type. For St "2" and
    /// Stdtype_id "7", the filter is "LEAVETYPE_ID=7", and only those rows are bound the second
    /// time.
    /// </summary>
    protected void FillGrdGenSet(string St, string Stdtype_id)
    {

        LeaveSettingsDB Lsettings = new LeaveSettingsDB();


        Grdsettings.DataSource = Lsettings.getLType(St);
        Grdsettings.DataBind();
        DataView myDataView = default(DataView);
        // The first DataBind only serves to set DataSource, which is cast back here. getLType must
        // return a DataView, or this cast throws InvalidCastException.
        myDataView = (DataView)((DataView)Grdsettings.DataSource);
        myDataView.RowFilter = "LEAVETYPE_ID=" + Stdtype_id + "";
        Grdsettings.DataSource = myDataView;
        Grdsettings.DataBind();

    }

    /// <summary>
    /// Only rebinds the grid for the current dropdown values.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {

        FillGrdGenSet(dpSettingType.SelectedValue, dpLeaveType.SelectedValue);
    }
    protected void hfGraderefresh_Click(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Revokes authorisation row by row. A row counts as marked ("Y") when its lbl_chk_Std_Auth
    /// label is visible. Marked rows have their workflow revoked under the process for the current
    /// setting type. Every row is then saved through that type's authorise call with its
    /// ViewStatus.
    /// </summary>
    protected void btnReauthorize_Click(object sender, EventArgs e)
    {
        int Result = 0;
        Leaveread objleaveread = new Leaveread();
        LeaveSettingsDB objleavedb = new LeaveSettingsDB();
        LAL_ProcessData objlal = new LAL_ProcessData();
        HRWorkFlow objWorkFlow = new HRWorkFlow();

        // One Leaveread instance is reused for all rows, so each row overwrites the previous row's
        // values. Result keeps only the last saved row's outcome, and an empty grid leaves Result
        // at 0.
        foreach (GridViewRow gvRow in Grdsettings.Rows)
        {
            string ddlvalueid = ((HiddenField)gvRow.FindControl("hd_Std_Id")).Value;

            string ddlvalue = ((Label)gvRow.FindControl("lbl_chk_Std_Auth")).Visible == true ? "Y" : "N";
            string LeaveType = ((Label)gvRow.FindControl("lbl_Std_LeaveType_Name")).Text;
            // Read from session for every row and stored as the sanctioning employee code for both
            // the workflow and the save.
            string EMP_CODE = Session["EMP_CODE"].ToString();

            objleaveread.LeaveTypeName = LeaveType;
            objleaveread.ViewStatus = ddlvalue.ToString();

            objleaveread.SanctionedEmpcode = EMP_CODE;
            objleaveread.StdSettingType = dpSettingType.SelectedValue;
            // Only setting types "1", "2", "5" and "6" are handled. For any other type the row is
            // neither revoked nor saved, though LA_AnnualEncashment still runs for it.
            switch (dpSettingType.SelectedValue)
            {
                case "1":
                    {
                        if (ddlvalue == "Y")
                        {
                            HRWorkFlow.KeyValueMappers MapperinVal = new HRWorkFlow.KeyValueMappers("", ref objleaveread);
                            // Convert.ToInt32 requires hd_Std_Id and the leave type value to be
                            // integers for marked rows. The string argument ("2,3" here, "4", "8"
                            // or "10" for the other types) is passed unchanged.
                            objWorkFlow.RevokeWorkFlow(MapperinVal, HRWorkFlow.WorkFlowProcess.LeaveGrade, Convert.ToInt32(ddlvalueid), dpLeaveType.SelectedItem.Text.Trim(), Convert.ToInt32(dpLeaveType.SelectedValue), "2,3", EMP_CODE);

                        }
                        Result = objleavedb.AuthoriseLvGrd(objleaveread);

                        break;
                    }
                case "2":
                    {
                        if (ddlvalue == "Y")
                        {
                            HRWorkFlow.KeyValueMappers MapperinVal = new HRWorkFlow.KeyValueMappers("", ref objleaveread);
                            objWorkFlow.RevokeWorkFlow(MapperinVal, HRWorkFlow.WorkFlowProcess.LeaveSetting, Convert.ToInt32(ddlvalueid), dpLeaveType.SelectedItem.Text.Trim(), Convert.ToInt32(dpLeaveType.SelectedValue),"4", EMP_CODE);

                        }
                        Result = objleavedb.AuthoriseLvEx(objleaveread);

                        break;
                    }
                case "5":
                    {
                        if (ddlvalue == "Y")
                        {
                            HRWorkFlow.KeyValueMappers MapperinVal = new HRWorkFlow.KeyValueMappers("", ref objleaveread);
                            objWorkFlow.RevokeWorkFlow(MapperinVal, HRWorkFlow.WorkFlowProcess.LeaveCredit, Convert.ToInt32(ddlvalueid), dpLeaveType.SelectedItem.Text.Trim(), Convert.ToInt32(dpLeaveType.SelectedValue),"8", EMP_CODE);

                        }
                        Result = objleavedb.AuthoriseLvCrdSett(objleaveread);

                        break;
                    }
                case "6":
                    {
                        if (ddlvalue == "Y")
                        {
                            HRWorkFlow.KeyValueMappers MapperinVal = new HRWorkFlow.KeyValueMappers("", ref objleaveread);
                            objWorkFlow.RevokeWorkFlow(MapperinVal, HRWorkFlow.WorkFlowProcess.LateMark, Convert.ToInt32(ddlvalueid), dpLeaveType.SelectedItem.Text.Trim(), Convert.ToInt32(dpLeaveType.SelectedValue), "10", EMP_CODE);

                        }
                        Result = objleavedb.AuthoriseLvLateSettings(objleaveread);

                        break;
                    }
            }
            // Runs for every row, marked or not, after the type-specific save.
            objlal.LA_AnnualEncashment(objleaveread);
        }
        // Sets the message prefix by setting type. For an unlisted type the session keeps its
        // earlier value; if that is null, the cast below yields null, which string concatenation
        // treats as empty.
        switch (dpSettingType.SelectedValue)
        {
            case "1": { Session["SP_SPMSG_Val"] = "Grade Settings "; break; }
            case "2": { Session["SP_SPMSG_Val"] = "Excess Setting "; break; }
            case "5": { Session["SP_SPMSG_Val"] = "Leave Credit Setting "; break; }
            case "6": { Session["SP_SPMSG_Val"] = "Latemark Settings "; break; }
        }

        // Result maps to an alert: 0 means no records, 1 success and -1 failure, and any other
        // value registers no script. Each script waits for window.onload, then navigates to
        // leavestdsetting.aspx, so the page comes back as a fresh non-postback request.
        switch (Result)
        {
            case 0:
                {

                    string script = "window.onload = function(){ alert('";
                    script += "No Records Available. ";
                    script += "');";
                    script += "window.location ='leavestdsetting.aspx';";
                    script += "}";
                    ScriptManager.RegisterStartupScript(this, GetType(), "Authrorise_0", script, true);
                    break;
                }
            case 1:
                {

                    string script = "window.onload = function(){ alert('";
                    script += (string)Session["SP_SPMSG_Val"] + "Authorisation Removed Successfully. ";
                    script += "');";
                    script += "window.location ='leavestdsetting.aspx';";
                    script += "}";
                    ScriptManager.RegisterStartupScript(this, GetType(), "Authrorised1", script, true);
                    break;
                }
            case -1:
                {

                    string script = "window.onload = function(){ alert('";
                    script += (string)Session["SP_SPMSG_Val"] + "Un-Authorisation Failed... ";
                    script += "');";
                    script += "window.location ='leavestdsetting.aspx';";
                    script += "}";
                    ScriptManager.RegisterStartupScript(this, GetType(), "Authrorised_1", script, true);
                    break;
                }
        }
    }
    /// <summary>
    /// Works like btnReauthorize_Click, but a row is marked when its chk_Std_Auth checkbox is
    /// checked, and marked rows start a workflow through FireWorkFlow instead of revoking one. The
    /// save, message prefix and alert follow the same rules, including Result reflecting only the
    /// last row.
    /// </summary>
    protected void btnAuthorise_Click(object sender, EventArgs e)
    {
        int Result = 0;
        Leaveread objleaveread = new Leaveread();
        HRWorkFlow wrkflw = new HRWorkFlow();
        LAL_ProcessData objlal = new LAL_ProcessData();
        LeaveSettingsDB objleavedb = new LeaveSettingsDB();

        foreach (GridViewRow gvRow in Grdsettings.Rows)
        {
            string ddlvalueid = ((HiddenField)gvRow.FindControl("hd_Std_Id")).Value;
            string ddlvalue = ((CheckBox)gvRow.FindControl("chk_Std_Auth")).Checked == true ? "Y" : "N";
            string LeaveType = ((Label)gvRow.FindControl("lbl_Std_LeaveType_Name")).Text;
            string EMP_CODE = Session["EMP_CODE"].ToString();

            objleaveread.LeaveTypeName = LeaveType.ToString();
            objleaveread.ViewStatus = ddlvalue.ToString();

            objleaveread.SanctionedEmpcode = EMP_CODE;
            objleaveread.StdSettingType = dpSettingType.SelectedValue;
        switch (dpSettingType.SelectedValue)
            {

                case "1":
                    {
                        if (ddlvalue == "Y")
                        {
                            HRWorkFlow.KeyValueMappers MapperinVal = new HRWorkFlow.KeyValueMappers("", ref objleaveread);
                            // FireWorkFlow takes the row id first, and the sanctioning employee
                            // code comes from objleaveread, which was just set to the session
                            // EMP_CODE.
                            wrkflw.FireWorkFlow(Convert.ToInt32(ddlvalueid), HRWorkFlow.WorkFlowProcess.LeaveGrade, MapperinVal, objleaveread.SanctionedEmpcode,dpLeaveType.SelectedItem.Text.Trim() ,Convert.ToInt32(dpLeaveType.SelectedValue));
                        }
                        Result = objleavedb.AuthoriseLvGrd(objleaveread);
                        break;
                    }
                case "2":
                    {
                        if (ddlvalue == "Y")
                        {
                            HRWorkFlow.KeyValueMappers MapperinVal = new HRWorkFlow.KeyValueMappers("", ref objleaveread);
                            wrkflw.FireWorkFlow(Convert.ToInt32(ddlvalueid), HRWorkFlow.WorkFlowProcess.LeaveSetting, MapperinVal, objleaveread.SanctionedEmpcode,dpLeaveType.SelectedItem.Text.Trim(), Convert.ToInt32(dpLeaveType.SelectedValue));
                        }
                        Result = objleavedb.AuthoriseLvEx(objleaveread);
                        break;
                    }
                case "5":
                    {
                        if (ddlvalue == "Y")
                        {
                            HRWorkFlow.KeyValueMappers MapperinVal = new HRWorkFlow.KeyValueMappers("", ref objleaveread);
                            wrkflw.FireWorkFlow(Convert.ToInt32(ddlvalueid), HRWorkFlow.WorkFlowProcess.LeaveCredit, MapperinVal, objleaveread.SanctionedEmpcode,dpLeaveType.SelectedItem.Text.Trim(), Convert.ToInt32(dpLeaveType.SelectedValue));
                        }
                        Result = objleavedb.AuthoriseLvCrdSett(objleaveread);
                        break;
                    }
                case "6":
                    {
                        if (ddlvalue == "Y")
                        {
                            HRWorkFlow.KeyValueMappers MapperinVal = new HRWorkFlow.KeyValueMappers("", ref objleaveread);
                            wrkflw.FireWorkFlow(Convert.ToInt32(ddlvalueid), HRWorkFlow.WorkFlowProcess.LateMark, MapperinVal, objleaveread.SanctionedEmpcode, dpLeaveType.SelectedItem.Text.Trim(), Convert.ToInt32(dpLeaveType.SelectedValue));
                        }
                        Result = objleavedb.AuthoriseLvLateSettings(objleaveread);
                        break;
                    }

            }
            objlal.LA_AnnualEncashment(objleaveread);
        }

        switch (dpSettingType.SelectedValue)
        {
            case "1": { Session["SP_SPMSG_Val"] = "Grade Settings "; break; }
            case "2": { Session["SP_SPMSG_Val"] = "Excess Setting "; break; }
            case "5": { Session["SP_SPMSG_Val"] = "Leave Credit Setting "; break; }
            case "6": { Session["SP_SPMSG_Val"] = "Latemark Settings "; break; }
        }

        switch (Result)
        {
            case 0:
                {
                    string script = "window.onload = function(){ alert('";
                    script += "No Records Available. ";
                    script += "');";
                    script += "window.location ='leavestdsetting.aspx';";
                    script += "}";
                    ScriptManager.RegisterStartupScript(this, GetType(), "Authrorised_0", script, true);
                    break;
                }
            case 1:
                {
                    string script = "window.onload = function(){ alert('";
                    script += (string)Session["SP_SPMSG_Val"] + "Authorised Successfully. ";
                    script += "');";
                    script += "window.location ='leavestdsetting.aspx';";
                    script += "}";
                    ScriptManager.RegisterStartupScript(this, GetType(), "Authrorised1", script, true);
                    break;
                }
            case -1:
                {
                    string script = "window.onload = function(){ alert('";
                    script += (string)Session["SP_SPMSG_Val"] + "Authorisation Failed... ";
                    script += "');";
                    script += "window.location ='leavestdsetting.aspx';";
                    script += "}";
                    ScriptManager.RegisterStartupScript(this, GetType(), "Authrorised_1", script, true);
                    break;
                }
        }
    }
    /// <summary>
    /// Deletes the record identified by the hidden fields according to the setting type. After the
    /// switch it refreshes the grade label and the grid whatever the type.
    /// </summary>
    protected void btnDel_Click(object sender, EventArgs e)
    {
        switch (dpSettingType.SelectedValue)
        {
            case "1":
                {
                    LeaveSettingsDB LeaveSDB = new LeaveSettingsDB();
                    if (dpSettingType.SelectedValue.ToString() == "1")
                    {
                        // Grade settings need a leave type id; an empty grade id is sent as "0".
                        if (hd_Std_LeaveType_Id.Value == "" || hd_Std_LeaveType_Id.Value == null)
                        {
                            lblErrMsg2.Text = "No Selected Grade/Leave Type to Delete.";
                            return;
                        }
                        LeaveSDB.DeleteLeaveGradeSettings(hd_Std_LeaveType_Id.Value == "" ? "0" : hd_Std_LeaveType_Id.Value, hd_Std_Grade_Id.Value == "" ? "0" : hd_Std_Grade_Id.Value);
                    }
                    else
                    {
                        LeaveSDB.deleteLeaveSetting(hd_Excess_Id.Value == "" ? "0" : hd_Excess_Id.Value);
                    }
                    FillGrdGenSet(dpSettingType.SelectedValue, dpLeaveType.SelectedValue);
                    lblMsg2.Text = "Deleted Successfully!";
                    hd_Std_Grade_Id.Value = "0";
                    hd_Std_LeaveType_Id.Value = "0";
                    hd_Excess_Id.Value = "0";
                    FillGradeDetails();
                    break;
                }
            case "2":
                {
                    LeaveSettingsDB LStdDB = new LeaveSettingsDB();

                    // Excess settings need a nonzero excess id. Without one, only the error is
                    // shown, and the refresh after the switch still runs.
                    if (hd_Excess_Id.Value == "0" || hd_Excess_Id.Value == "")
                    {
                        lblErrMsg2.Text = "No Selected Record to Delete.";
                    }
                    else
                    {
                        LStdDB.deleteLeaveSetting(hd_Excess_Id.Value == "" ? "0" : hd_Excess_Id.Value);

                        lblMsg2.Text = "Deleted Successfully!";
                        hd_Std_Grade_Id.Value = "0";
                        hd_Std_LeaveType_Id.Value = "0";
                        hd_Excess_Id.Value = "0";
                    }
                    break;
                }
            case "5":
                {
                    LeaveSettingsDB LeaveSDB = new LeaveSettingsDB();
                    // The kind of credit record comes from the first cell of the selected row, so
                    // a row must be selected. Appending "" turns a null cell text into an empty
                    // string.
                    string LvCreditType = Grdsettings.SelectedRow.Cells[0].Text + "";

                    switch (LvCreditType)
                    {
                        case "Credit":
                            {
                                // Sub-records go first: hd_Cret_PrbType "1" and "2" pick different
                                // sub-record deletes. A hd_Cret_NPType other than "" or "0" also
                                // removes the parameter rows along with the prorata flag. The main
                                // credit detail goes last, and only when hd_TransId is not "0"; an
                                // empty hd_TransId still passes that test and is sent as "0".
                                if (hd_Cret_PrbType.Value == "1")
                                {
                                    LeaveSDB.DeleteLvCretSettSubDetails(hd_TransId.Value == "" ? "0" : hd_TransId.Value);
                                }
                                if (hd_Cret_PrbType.Value == "2")
                                {
                                    LeaveSDB.deleteLvCreditSettSubCnt(hd_TransId.Value == "" ? "0" : hd_TransId.Value);
                                }
                                if (hd_Cret_NPType.Value != "")
                                {
                                    if (hd_Cret_NPType.Value != "0")
                                    {
                                        if (hd_Cret_NPType.Value == "1")
                                        {
                                            LeaveSDB.deleteLvCredtSettParam(hd_Cret_IsProrata.Value, hd_TransId.Value == "" ? "0" : hd_TransId.Value);
                                        }
                                        else
                                        {
                                            LeaveSDB.deleteLvCredtSettParam(hd_Cret_IsProrata.Value, hd_TransId.Value == "" ? "0" : hd_TransId.Value);
                                        }
                                    }
                                }
                                if (hd_TransId.Value != "0")
                                {
                                    LeaveSDB.DeleteLvCretSettDetails(hd_TransId.Value == "" ? "0" : hd_TransId.Value);
                                }
                            }
                            break;

                        case "Loss of Pay":
                            {
                                // hd_Cret_LPType "2" deletes through deleteLossOfPay with the raw
                                // hd_TransId. Any other value uses the sub-count delete, with an
                                // empty id sent as "0".
                                if (hd_Cret_LPType.Value == "2")
                                {
                                    LeaveSDB.deleteLossOfPay(hd_TransId.Value);
                                }
                                else
                                {
                                    LeaveSDB.deleteLvCreditSettSubCnt(hd_TransId.Value == "" ? "0" : hd_TransId.Value);
                                }
                            }
                            break;

                        case "Sanctioned Leaves":
                            {
                                LeaveSettingsClass objclsLeaveMst = new LeaveSettingsClass();
                                LeaveSettingsDB LStdDB = new LeaveSettingsDB();
                                MstLeaveType TypId = new MstLeaveType();

                                // Convert.ToInt32 gives 0 for a missing Comp_ID session value, but
                                // it throws if the selected leave type value is not an integer.
                                objclsLeaveMst.COMP_ID = Convert.ToInt32(Session["Comp_ID"]);
                                objclsLeaveMst.LEAVECREDIT_ID = Convert.ToInt32(hd_TransId.Value == "" ? "0" : hd_TransId.Value);
                                objclsLeaveMst.LEAVETYPE_ID = Convert.ToInt32(dpLeaveType.SelectedValue);
                                objclsLeaveMst.G_ID = Convert.ToInt32(hd_Std_Grade_Id.Value == "" ? "0" : hd_Std_Grade_Id.Value);

                                // A leave type shown as "L.O.P" is removed through
                                // deleteLossOfPay; any other leave type uses the sub-count delete.
                                if (dpLeaveType.SelectedItem.Text != "L.O.P")
                                {
                                    TypId.LType = dpLeaveType.SelectedItem.Text;
                                    objclsLeaveMst.FLAG = "R";
                                    LStdDB.deleteLvCreditSettSubCnt(hd_TransId.Value == "" ? "0" : hd_TransId.Value);
                                }
                                else
                                {
                                    LeaveSDB.deleteLossOfPay(hd_TransId.Value);
                                }

                            }
                            break;
                    }
                    // The success message and hidden id reset run for every credit kind, including
                    // a first-cell text that matches none of the three cases.
                    FillGrdGenSet(dpSettingType.SelectedValue, dpLeaveType.SelectedValue);
                    lblMsg2.Text = "Deleted Successfully!";
                    hd_Std_Grade_Id.Value = "0";
                    hd_Std_LeaveType_Id.Value = "0";
                    hd_Excess_Id.Value = "0";
                    break;
                }
            case "6":
                {
                    LeaveSettingsDB objLAmt = new LeaveSettingsDB();
                    string GradeId;
                    // Late mark settings are deleted by hd_TransId alone. An empty value skips the
                    // delete, the message and the hidden id reset.
                    if (hd_TransId.Value != "" && hd_TransId.Value != null)
                    {

                        GradeId = objLAmt.DeleteLateMarkSettings(hd_TransId.Value);
                        lblMsg2.Text = "Deleted Successfully!";
                        hd_Std_Grade_Id.Value = "0";
                        hd_Std_LeaveType_Id.Value = "0";
                        hd_Excess_Id.Value = "0";
                    }
                    break;
                }
        }
        // This final refresh runs for every setting type, so the grid and grade label reflect the
        // delete even when a case already refreshed them.
        FillGradeDetails();
        FillGrdGenSet(dpSettingType.SelectedValue, dpLeaveType.SelectedValue);
    }
}
