/*
 * Shows and saves the request desk settings: three on/off options, a pending-application limit,
 * and a grid of nine extra fields, each with a visible flag and a caption. On first load,
 * FillSettings reads the stored values into the controls and GetData builds the grid. FillSettings
 * also passes each starting value to SettingsLog and keeps the resulting table in ViewState. On
 * save, CreateWebTable turns the controls into SetupType/SetupValue rows and passes each new value
 * to that same ViewState table. SaveUserSetup then stores the rows, saveSettingsLog writes one web
 * log entry per changed row, and FillSettings reloads the page.
 */
#region references
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using System.Dynamic;
using System.Net.Mail;

using WebConnection;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


using SpineCommon;
using SpineUserSetup;
using BrasaRo;

#endregion


public partial class MISHR_RequestDeskSetup : System.Web.UI.Page
{
    HelpDeskQuery objReimSetup;

    /// <summary>
    /// Each of FillSettings, GetData and btnSave1_Click replaces this with a new instance built
    /// from Session["Provider"], so no loaded values carry over from one method to the next.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;


    /*For Profile Property*/
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
    /*For Application Properties*/
    protected AlreRex.MvcApplication ApplicationInstance
    {
        get { return (AlreRex.MvcApplication)Context.ApplicationInstance; }
    }


    /// <summary>
    /// Runs its steps only on the first request; postbacks keep the control values that ViewState
    /// restores, so a save is not overwritten by a reload.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

        if (!IsPostBack)
        {
            // A result of 0 returns before the controls are filled, so they keep their markup
            // defaults.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                return;

            General.GetCurrentEmp();

            General.ValidateRoleEmp("3,10");


            FillSettings();

            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"]), "");

        }
    }


    /// <summary>
    /// The theme has to be set in PreInit; ASP.NET throws if Page.Theme is assigned later in the
    /// page life cycle.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }


    /// <summary>
    /// Any value other than exactly "Y" unchecks a box. Each control's caption, ClientID and value
    /// go to SettingsLog with action "I", so the table holds the starting values for CreateWebTable
    /// to compare against. Any exception is stored in GlobalFunctions.gException and the user is
    /// redirected to the error page.
    /// </summary>
    private void FillSettings()
    {
        try
        {
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            DataTable dtMISHR_StandardSetting = new DataTable();
            string tableGroupId = string.Empty;
            string moreScreen = string.Empty;

            // The two out values select which settings log group and screen this page's change
            // entries belong to.
            General.GetMenuTitleForSettingsLog(General.More_RequestDeskSettings, out tableGroupId, out moreScreen);
            dtMISHR_StandardSetting = SettingsLog.CreateSettingsLogTable(tableGroupId, moreScreen);




            // Loads the stored values into the object's properties; the property reads below
            // depend on it running first.
            objUserSetUp.GetVisitorHRSett();




            if (objUserSetUp.RevokeEmailRequestDesk == "Y")
            {
                chkSendRevokeEmailRequestDesk.Checked = true;
            }
            else

                chkSendRevokeEmailRequestDesk.Checked = false;


            SettingsLog.InsertUpdateDt(dtMISHR_StandardSetting, "Send Email Notification To Manager While Request Desk Application Is Revoked By Employee", chkSendRevokeEmailRequestDesk.ClientID, (chkSendRevokeEmailRequestDesk.Checked ? "checked" : "unchecked"), "I", "1");




            // Conversion.Val reads the leading number and ignores the rest, so "5abc" shows as 5
            // and an empty value shows as 0.
            txtPendingCount.Text = Convert.ToString(Conversion.Val(objUserSetUp.ReqDeskAppCount));
            SettingsLog.InsertUpdateDt(dtMISHR_StandardSetting, " Restrict Employee to add Request desk application if Confirmation Pending count >= ", txtPendingCount.ClientID, txtPendingCount.Text, "I", "1");




            if (objUserSetUp.DisplayReqPrefix == "Y")
            {
                chkDisplayReqPrefix.Checked = true;
            }
            else

                chkDisplayReqPrefix.Checked = false;


            SettingsLog.InsertUpdateDt(dtMISHR_StandardSetting, chkDisplayReqPrefix.Text, chkDisplayReqPrefix.ClientID, (chkDisplayReqPrefix.Checked ? "checked" : "unchecked"), "I", "1");




            if (objUserSetUp.EmailSameStgAppr_reqDesk == "Y")
            {
                chkEmailSameStgAppr.Checked = true;
            }
            else

                chkEmailSameStgAppr.Checked = false;


            SettingsLog.InsertUpdateDt(dtMISHR_StandardSetting, chkEmailSameStgAppr.Text, chkEmailSameStgAppr.ClientID, (chkEmailSameStgAppr.Checked ? "checked" : "unchecked"), "I", "1");




            // GetData creates its own setup object and loads the values a second time.
            GridView1.DataSource = GetData();
            GridView1.DataBind();
            // Stored only after every step above succeeds. If an exception is thrown first, the
            // redirect happens and no baseline is kept.
            ViewState["dtMISHR_StandardSetting"] = dtMISHR_StandardSetting;

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }


    /// <summary>
    /// Builds the nine grid rows in a fixed order: three text, three number and three date fields.
    /// IsVisible is "Yes" only when the stored flag is "Y", and "NO" otherwise. An empty caption
    /// falls back to a default; for example, an empty Col4Caption with Col4isVisible "Y" gives the
    /// row "Yes", "Number (max 2 decimal can be allowed)", "Value 1". ChkName and CaptionName hold
    /// the setup keys, spelled exactly as they are saved, and the grid carries them back to
    /// CreateWebTable in hidden fields.
    /// </summary>
    public DataTable GetData()
    {
        objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objUserSetUp.GetVisitorHRSett();

        DataTable dt = new DataTable();
        dt.Columns.Add("IsVisible");
        dt.Columns.Add("DataType");
        dt.Columns.Add("Caption");
        dt.Columns.Add("ChkName");
        dt.Columns.Add("CaptionName");


        dt.Rows.Add((Convert.ToString(objUserSetUp.Col1IsVisible) == "Y") ? "Yes" : "NO", "Text (100)", (Convert.ToString(objUserSetUp.Col1Caption) == "" ? "Remark 1" : Convert.ToString(objUserSetUp.Col1Caption)), "Col1IsVisible", "Col1Caption");

        dt.Rows.Add((Convert.ToString(objUserSetUp.Col2isVisible) == "Y") ? "Yes" : "NO", "Text (100)", (Convert.ToString(objUserSetUp.Col2Caption) == "" ? "Remark 2" : Convert.ToString(objUserSetUp.Col2Caption)), "Col2isVisible", "Col2Caption");

        dt.Rows.Add((Convert.ToString(objUserSetUp.Col3isVisible) == "Y") ? "Yes" : "NO", "Text (100)", (Convert.ToString(objUserSetUp.Col3Caption) == "" ? "Remark 3" : Convert.ToString(objUserSetUp.Col3Caption)), "Col3isVisible", "Col3Caption");

        dt.Rows.Add((Convert.ToString(objUserSetUp.Col4isVisible) == "Y") ? "Yes" : "NO", "Number (max 2 decimal can be allowed)", (Convert.ToString(objUserSetUp.Col4Caption) == "" ? "Value 1" : Convert.ToString(objUserSetUp.Col4Caption)), "Col4isVisible", "Col4Caption");

        dt.Rows.Add((Convert.ToString(objUserSetUp.Col5isVisible) == "Y") ? "Yes" : "NO", "Number (max 2 decimal can be allowed)", (Convert.ToString(objUserSetUp.Col5Caption) == "" ? "Value 2" : Convert.ToString(objUserSetUp.Col5Caption)), "Col5isVisible", "Col5Caption");

        dt.Rows.Add((Convert.ToString(objUserSetUp.Col6isVisible) == "Y") ? "Yes" : "NO", "Number (max 2 decimal can be allowed)", (Convert.ToString(objUserSetUp.Col6Caption) == "" ? "Value 3" : Convert.ToString(objUserSetUp.Col6Caption)), "Col6isVisible", "Col6Caption");

        dt.Rows.Add((Convert.ToString(objUserSetUp.Col7isVisible) == "Y") ? "Yes" : "NO", "Date", (Convert.ToString(objUserSetUp.Col7Caption) == "" ? "Date 1" : Convert.ToString(objUserSetUp.Col7Caption)), "Col7isVisible", "Col7Caption");

        dt.Rows.Add((Convert.ToString(objUserSetUp.Col8isVisible) == "Y") ? "Yes" : "NO", "Date", (Convert.ToString(objUserSetUp.Col8Caption) == "" ? "Date 2" : Convert.ToString(objUserSetUp.Col8Caption)), "Col8isVisible", "Col8Caption");

        dt.Rows.Add((Convert.ToString(objUserSetUp.Col9isVisible) == "Y") ? "Yes" : "NO", "Date", (Convert.ToString(objUserSetUp.Col9Caption) == "" ? "Date 3" : Convert.ToString(objUserSetUp.Col9Caption)), "Col9isVisible", "Col9Caption");

        return dt;
    }


    /// <summary>
    /// Every row gets DisplayValue "MISHRReqSetup", the same section name btnSave1_Click passes to
    /// SaveUserSetup. If ViewState has no baseline, the updates go into an empty table.
    /// </summary>
    private DataTable CreateWebTable()
    {
        DataTable dtChngTrain = new DataTable();
        if (ViewState["dtMISHR_StandardSetting"] != null)
        {
            dtChngTrain = (DataTable)ViewState["dtMISHR_StandardSetting"];
        }

        DataTable dtWebSetUp = new DataTable("WebSetUp");
        DataRow dr = null;
        dtWebSetUp.Columns.Clear();
        dtWebSetUp.Columns.Add("SetupType");
        dtWebSetUp.Columns.Add("SetupValue");
        dtWebSetUp.Columns.Add("DisplayValue");


        dr = dtWebSetUp.NewRow();
        dr["SetupType"] = "RevokeEmailRequestDesk";

        if (chkSendRevokeEmailRequestDesk.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else

            dr["SetupValue"] = "N";

        dr["DisplayValue"] = "MISHRReqSetup";
        dtWebSetUp.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtChngTrain, "", chkSendRevokeEmailRequestDesk.ClientID, (chkSendRevokeEmailRequestDesk.Checked ? "checked" : "unchecked"), "U", "2");



        dr = dtWebSetUp.NewRow();
        dr["SetupType"] = "ReqDeskAppCount";
        // Saved exactly as typed, without the Conversion.Val step used when loading.
        dr["SetupValue"] = txtPendingCount.Text;
        dr["DisplayValue"] = "MISHRReqSetup";
        dtWebSetUp.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtChngTrain, "", txtPendingCount.ClientID, txtPendingCount.Text, "U", "2");



        dr = dtWebSetUp.NewRow();
        dr["SetupType"] = "DisplayReqPrefix";

        if (chkDisplayReqPrefix.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else

            dr["SetupValue"] = "N";

        dr["DisplayValue"] = "MISHRReqSetup";
        dtWebSetUp.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtChngTrain, "", chkDisplayReqPrefix.ClientID, (chkDisplayReqPrefix.Checked ? "checked" : "unchecked"), "U", "2");



        dr = dtWebSetUp.NewRow();
        dr["SetupType"] = "EmailSameStgAppr_reqDesk";

        if (chkEmailSameStgAppr.Checked == true)
        {
            dr["SetupValue"] = "Y";
        }
        else

            dr["SetupValue"] = "N";

        dr["DisplayValue"] = "MISHRReqSetup";
        dtWebSetUp.Rows.Add(dr);
        SettingsLog.InsertUpdateDt(dtChngTrain, "", chkEmailSameStgAppr.ClientID, (chkEmailSameStgAppr.Checked ? "checked" : "unchecked"), "U", "2");



        // Each grid row adds two setup rows: its visibility key with Y or N, and its caption key
        // with the caption text. With the nine rows from GetData, this gives 18 rows, for 22 rows
        // in total.
        if (GridView1.Rows.Count > 0)
        {
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                CheckBox chkIsVisible = (CheckBox)GridView1.Rows[i].FindControl("chkIsattachmentmandatory");
                Label lblDataType = (Label)GridView1.Rows[i].FindControl("lblDataType");
                TextBox txtCaption = (TextBox)GridView1.Rows[i].FindControl("txtCaptionValue");

                HiddenField ChkName = (HiddenField)GridView1.Rows[i].FindControl("hfChkboxValue");
                HiddenField txtCaptionName = (HiddenField)GridView1.Rows[i].FindControl("hdnCaptionValue");

                string ChkValue = "N";
                if (chkIsVisible.Checked == true)
                {
                    ChkValue = "Y";
                }

                dr = dtWebSetUp.NewRow();
                dr["SetupType"] = ChkName.Value;
                dr["SetupValue"] = ChkValue;
                dr["DisplayValue"] = "MISHRReqSetup";
                dtWebSetUp.Rows.Add(dr);
                SettingsLog.InsertUpdateDt(dtChngTrain, "", ChkName.ClientID, ChkName.Value, "U", "2");





                dr = dtWebSetUp.NewRow();
                dr["SetupType"] = txtCaptionName.Value;
                dr["SetupValue"] = txtCaption.Text;
                dr["DisplayValue"] = "MISHRReqSetup";
                dtWebSetUp.Rows.Add(dr);
                SettingsLog.InsertUpdateDt(dtChngTrain, "", txtCaption.ClientID, txtCaption.Text, "U", "2");
            }

        }
        // Written back so btnSave1_Click reads the table that now holds the new values.
        ViewState["dtMISHR_StandardSetting"] = dtChngTrain;
        return dtWebSetUp;
    }

    /// <summary>
    /// Only rows whose newValue is set become log entries. Each entry records the current employee,
    /// the time and the client IP. Exceptions are caught and ignored, so a failed log write does
    /// not block the success message or the reload.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataRow[] dr = dt.Select("newValue IS NOT NULL");
                if (dr != null)
                {
                    WebConnection.UserWebLog objUserWebLog = new WebConnection.UserWebLog();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        objUserWebLog.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        objUserWebLog.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        objUserWebLog.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        objUserWebLog.Emp_code = General.GetCurrentEmp();
                        objUserWebLog.UserType = 2;
                        objUserWebLog.LogDate = General.getDateTimeNow();
                        objUserWebLog.ActionId = Convert.ToInt32(Conversion.Val(dr[i]["ActionId"]));
                        objUserWebLog.UserIP = Request.UserHostAddress;
                        objUserWebLog.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }




    /// <summary>
    /// CreateWebTable must run before the log is read, because it is what records the new values in
    /// the ViewState table. Log entries are written only when SaveUserSetup returns true.
    /// FillSettings then reloads the stored values and rebuilds the baseline, so the next save is
    /// compared against what was just saved. If the save fails, nothing is logged and the controls
    /// keep what the user entered.
    /// </summary>
    protected void btnSave1_Click(object sender, EventArgs e)
    {
        try
        {
            bool isSaved = false;
            MaintainScrollPositionOnPostBack = false;
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            if (objUserSetUp.SaveUserSetup(CreateWebTable(), "MISHRReqSetup"))
                isSaved = true;
            else
                isSaved = false;

            if (isSaved == true)
            {
                if (ViewState["dtMISHR_StandardSetting"] != null)
                {
                    DataTable dtMISHR_StandardSetting = (DataTable)ViewState["dtMISHR_StandardSetting"];
                    saveSettingsLog(dtMISHR_StandardSetting);
                }

                lblMsg1.ForeColor = System.Drawing.Color.FromName("#5D7B9D");
                Message.ShowSuccess(this, "Details saved successfully.", "Success");
                FillSettings();
            }
            else
            {
                lblMsg1.ForeColor = System.Drawing.Color.Red;
                Message.ShowError(this, "Record not saved or modified", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }


    /// <summary>
    /// The header row is relabelled here. Data rows set their checkbox from the hidden field, which
    /// must equal "Yes" exactly; GetData writes "Yes" or "NO". Header and footer rows have RowIndex
    /// -1, so they skip the checkbox lookup.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        HiddenField hdnIsVisible = (HiddenField)e.Row.FindControl("hdnIsVisible");
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Text = "Is Visible";
            e.Row.Cells[1].Text = "Data Type";
            e.Row.Cells[2].Text = "Caption";
        }
        if (e.Row.RowIndex > -1)
        {
            CheckBox chkIsVisible = (CheckBox)e.Row.FindControl("chkIsattachmentmandatory");
            if (hdnIsVisible.Value == "Yes")
                chkIsVisible.Checked = true;
            else
                chkIsVisible.Checked = false;
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {


    }
}
