/*
 * Builds in-memory DataTables of page settings from the page's checkboxes, a dropdown and
 * dashboard grids, so they can be saved elsewhere. The two settings builders each return a
 * "UserSetup" table of SetupType/SetupValue/DisplayValue rows. For every control they read, they
 * also append an entry through SettingsLog.InsertUpdateDt to a log table that persists across
 * postbacks in ViewState. The two homepage builders turn dashboard grid rows into a "WebNewSetup"
 * table. They compare visibility and title colour, position by position, against grid data saved
 * earlier in ViewState. Rows that differ go into change tables stored back in ViewState under
 * derived keys; those keys are cleared first, so they hold only the latest call's differences.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using HrDataAccess;

public partial class StdSetting : System.Web.UI.Page
{

    /// <summary>
    /// Adds one row per notification or profile setting, all with DisplayValue "WebHomePage". The
    /// same log table instance goes to every InsertUpdateDt call and is written back to ViewState
    /// "dtNotification" at the end, so entries from earlier postbacks are carried along.
    /// </summary>
    private DataTable SaveNotification()
    {
        // With nothing yet in ViewState, the first save starts from an empty table with no
        // columns.
        DataTable dtlogTable = new DataTable();
        if (ViewState["dtNotification"] != null)
        {
            dtlogTable = (DataTable)ViewState["dtNotification"];
        }
        DataTable objDt = new DataTable("UserSetup");
        DataRow objDr = null;
        objDt.Columns.Clear();
        objDt.Columns.Add("SetupType", typeof(string));
        objDt.Columns.Add("SetupValue", typeof(string));
        objDt.Columns.Add("DisplayValue", typeof(string));
        objDr = objDt.NewRow();
        objDr["SetupType"] = "GradeTransNoti";
        // The transfer and status notification rows store "1" or "0". The rows from EditReqEmail
        // onward store "Y" or "N" instead, so keep each key's format when adding or moving rows.
        objDr["SetupValue"] = (chkGradeTransNoti.Checked ? "1" : "0");
        objDr["DisplayValue"] = "WebHomePage";
        objDt.Rows.Add(objDr);
        // The log records the control's ClientID and the words "checked" or "unchecked", not the
        // stored "1"/"0" value.
        SettingsLog.InsertUpdateDt(dtlogTable,"", chkGradeTransNoti.ClientID.ToString(), (chkGradeTransNoti.Checked ? "checked" : "unchecked"), "U", "2");

        objDr = objDt.NewRow();
        objDr["SetupType"] = "BranchTransNoti";
        objDr["SetupValue"] = (chkBranchTransNoti.Checked ? "1" : "0");
        objDr["DisplayValue"] = "WebHomePage";
        objDt.Rows.Add(objDr);
        SettingsLog.InsertUpdateDt(dtlogTable, "", chkBranchTransNoti.ClientID.ToString(), (chkBranchTransNoti.Checked ? "checked" : "unchecked"), "U", "2");

        objDr = objDt.NewRow();
        objDr["SetupType"] = "DeptTransNoti";
        objDr["SetupValue"] = (chkDeptTransNoti.Checked ? "1" : "0");
        objDr["DisplayValue"] = "WebHomePage";
        objDt.Rows.Add(objDr);
        SettingsLog.InsertUpdateDt(dtlogTable, "", chkDeptTransNoti.ClientID.ToString(), (chkDeptTransNoti.Checked ? "checked" : "unchecked"), "U", "2");

        objDr = objDt.NewRow();
        objDr["SetupType"] = "DesigTransNoti";
        objDr["SetupValue"] = (chkDesigTransNoti.Checked ? "1" : "0");
        objDr["DisplayValue"] = "WebHomePage";
        objDt.Rows.Add(objDr);
        SettingsLog.InsertUpdateDt(dtlogTable, "", chkDesigTransNoti.ClientID.ToString(), (chkDesigTransNoti.Checked ? "checked" : "unchecked"), "U", "2");

        objDr = objDt.NewRow();
        objDr["SetupType"] = "DivisionTransNoti";
        objDr["SetupValue"] = (chkDivisionTransNoti.Checked ? "1" : "0");
        objDr["DisplayValue"] = "WebHomePage";
        objDt.Rows.Add(objDr);
        SettingsLog.InsertUpdateDt(dtlogTable, "", chkDivisionTransNoti.ClientID.ToString(), (chkDivisionTransNoti.Checked ? "checked" : "unchecked"), "U", "2");

        objDr = objDt.NewRow();
        objDr["SetupType"] = "GroupTransNoti";
        objDr["SetupValue"] = (chkGroupTransNoti.Checked ? "1" : "0");
        objDr["DisplayValue"] = "WebHomePage";
        objDt.Rows.Add(objDr);
        SettingsLog.InsertUpdateDt(dtlogTable, "", chkGroupTransNoti.ClientID.ToString(), (chkGroupTransNoti.Checked ? "checked" : "unchecked"), "U", "2");

        objDr = objDt.NewRow();
        objDr["SetupType"] = "UnitTransNoti";
        objDr["SetupValue"] = (chkUnitTransNoti.Checked ? "1" : "0");
        objDr["DisplayValue"] = "WebHomePage";
        objDt.Rows.Add(objDr);
        SettingsLog.InsertUpdateDt(dtlogTable, "", chkUnitTransNoti.ClientID.ToString(), (chkUnitTransNoti.Checked ? "checked" : "unchecked"), "U", "2");

        objDr = objDt.NewRow();
        objDr["SetupType"] = "CategoryTransNoti";
        objDr["SetupValue"] = (chkCategoryTransNoti.Checked ? "1" : "0");
        objDr["DisplayValue"] = "WebHomePage";
        objDt.Rows.Add(objDr);
        SettingsLog.InsertUpdateDt(dtlogTable, "", chkCategoryTransNoti.ClientID.ToString(), (chkCategoryTransNoti.Checked ? "checked" : "unchecked"), "U", "2");

        objDr = objDt.NewRow();
        // The stored key is "EmpStatusNoti", but its value comes from chkEmpTransNoti, so the key
        // and the checkbox name do not match.
        objDr["SetupType"] = "EmpStatusNoti";
        objDr["SetupValue"] = (chkEmpTransNoti.Checked ? "1" : "0");
        objDr["DisplayValue"] = "WebHomePage";
        objDt.Rows.Add(objDr);
        SettingsLog.InsertUpdateDt(dtlogTable, "", chkEmpTransNoti.ClientID.ToString(), (chkEmpTransNoti.Checked ? "checked" : "unchecked"), "U", "2");

        objDr = objDt.NewRow();
        objDr["SetupType"] = "EditReqEmail";
        // From here on, checkbox settings are stored as "Y" or "N".
        objDr["SetupValue"] = (chkSendEditReqEmail.Checked ? "Y" : "N");
        objDr["DisplayValue"] = "WebHomePage";
        objDt.Rows.Add(objDr);
        SettingsLog.InsertUpdateDt(dtlogTable, "", chkSendEditReqEmail.ClientID.ToString(), (chkSendEditReqEmail.Checked ? "checked" : "unchecked"), "U", "2");

        objDr = objDt.NewRow();
        objDr["SetupType"] = "NoRestrictPanAadhar";
        objDr["SetupValue"] = (chkNoRestrictPanAadhar.Checked ? "Y" : "N");
        objDr["DisplayValue"] = "WebHomePage";
        objDt.Rows.Add(objDr);
        SettingsLog.InsertUpdateDt(dtlogTable, "", chkNoRestrictPanAadhar.ClientID.ToString(), (chkNoRestrictPanAadhar.Checked ? "checked" : "unchecked"), "U", "2");

        objDr = objDt.NewRow();
        objDr["SetupType"] = "NonMandatoryFamDetails";
        objDr["SetupValue"] = (chkNonMandatoryCnoFamDetails.Checked ? "Y" : "N");
        objDr["DisplayValue"] = "WebHomePage";
        objDt.Rows.Add(objDr);
        SettingsLog.InsertUpdateDt(dtlogTable, "", chkNonMandatoryCnoFamDetails.ClientID.ToString(), (chkNonMandatoryCnoFamDetails.Checked ? "checked" : "unchecked"), "U", "2");

        objDr = objDt.NewRow();
        objDr["SetupType"] = "GCCDetails";
        objDr["SetupValue"] = (chkGCCDetails.Checked ? "Y" : "N");
        objDr["DisplayValue"] = "WebHomePage";
        objDt.Rows.Add(objDr);
        SettingsLog.InsertUpdateDt(dtlogTable, "", chkGCCDetails.ClientID.ToString(), (chkGCCDetails.Checked ? "checked" : "unchecked"), "U", "2");

        objDr = objDt.NewRow();
        objDr["SetupType"] = "SaudiInformation";
        objDr["SetupValue"] = (chkSaudiInformation.Checked ? "Y" : "N");
        objDr["DisplayValue"] = "WebHomePage";
        objDt.Rows.Add(objDr);
        SettingsLog.InsertUpdateDt(dtlogTable, "", chkSaudiInformation.ClientID.ToString(), (chkSaudiInformation.Checked ? "checked" : "unchecked"), "U", "2");

        objDr = objDt.NewRow();
        objDr["SetupType"] = "AllowNoOfDigitforMobile";
        // The dropdown's selected value is stored exactly as text.
        objDr["SetupValue"] = (drpAllowNoOfDigitforMobile.SelectedValue).ToString();
        objDr["DisplayValue"] = "WebHomePage";
        objDt.Rows.Add(objDr);
        // The log gets the numeric parse of the selection, not the raw text. For example, "10"
        // logs as "10", while an empty selection parses to 0 and logs as "0".
        SettingsLog.InsertUpdateDt(dtlogTable, "", (drpAllowNoOfDigitforMobile.ClientID).ToString(), (Strings.Val(drpAllowNoOfDigitforMobile.SelectedValue)).ToString(), "U", "2");
        // Writing the table back keeps this postback's log entries available to later requests.
        ViewState["dtNotification"] = dtlogTable;
        return objDt;
    }

    /// <summary>
    /// Follows the same pattern with a single row and a separate log kept under ViewState
    /// "dtSetting". The checkbox maps to "Y" or "N" under DisplayValue "HideChangePasswordSetUp".
    /// </summary>
    private DataTable CreateHidePasswordTable()
    {
        DataTable dtlogTable = new DataTable();
        if (ViewState["dtSetting"] != null)
        {
            dtlogTable = (DataTable)ViewState["dtSetting"];
        }
        DataTable objDt = new DataTable("UserSetup");
        DataRow objDr = null;
        objDt.Columns.Clear();
        objDt.Columns.Add("SetupType", typeof(string));
        objDt.Columns.Add("SetupValue", typeof(string));
        objDt.Columns.Add("DisplayValue", typeof(string));
        objDr = objDt.NewRow();
        objDr["SetupType"] = "HideChangePasswordOption";
        if (chkHideChangePasswordOption.Checked == true)
        {
            objDr["SetupValue"] = "Y";
        }
        else
        {
            objDr["SetupValue"] = "N";
        }
        objDr["DisplayValue"] = "HideChangePasswordSetUp";
        objDt.Rows.Add(objDr);
        SettingsLog.InsertUpdateDt(dtlogTable, "", chkHideChangePasswordOption.ClientID.ToString(), (chkHideChangePasswordOption.Checked ? "checked" : "unchecked"), "U", "2");
        // Without this write-back, the entry logged above would be lost on the next postback.
        ViewState["dtSetting"] = dtlogTable;
        return objDt;
    }

    /// <summary>
    /// Works like the grid-parameter version below, but is bound to GridView2 and the fixed
    /// "dtDashGrid" keys. It reads TopicName from the cell text rather than a hidden field, and
    /// adds neither DefaultName nor a layout row column.
    /// </summary>
    private DataTable SaveNewHomepageSetupOld()
    {
        DataTable dtRes = new DataTable("WebNewSetup");

        DataTable dtGrdData = new DataTable();
        DataTable dtChange = new DataTable();
        DataTable dtChangeBgCol = new DataTable();
        DataSet ds = new DataSet();

        DataRow objDr = null;
        DataRow objDrChange = null;
        TextBox txt = null;
        CheckBox chk = null;
        // Clearing both change keys first means a save with no differences leaves them null rather
        // than keeping tables from an earlier postback.
        ViewState["dtDashGridChange"] = null;
        ViewState["dtDashGridChangeBgCol"] = null;
        if (ViewState["dtDashGrid"] != null)
        {
            ds = (DataSet)ViewState["dtDashGrid"];
            // Copies the first table of the saved DataSet and projects it to the four compared
            // columns. CopyToDataTable throws when the source table has no rows, so an empty saved
            // grid fails here.
            dtGrdData = ds.Tables[0].Select().CopyToDataTable().DefaultView.ToTable(false, "TopicName", "TopicTitle", "IsVisible", "TitleBgColor");
        }
        dtChange.Columns.Clear();
        dtChange.Columns.Add("TopicName", typeof(string));
        dtChange.Columns.Add("TopicTitle", typeof(string));
        dtChange.Columns.Add("IsVisible", typeof(byte));
        dtChange.Columns.Add("TitleBgColor", typeof(string));
        dtChange.Columns.Add("NewIsVisible", typeof(byte));
        dtChange.Columns.Add("NewTitleBgColor", typeof(string));

        dtChangeBgCol.Columns.Clear();
        dtChangeBgCol.Columns.Add("TopicName", typeof(string));
        dtChangeBgCol.Columns.Add("TopicTitle", typeof(string));
        dtChangeBgCol.Columns.Add("IsVisible", typeof(byte));
        dtChangeBgCol.Columns.Add("TitleBgColor", typeof(string));
        dtChangeBgCol.Columns.Add("NewIsVisible", typeof(byte));
        dtChangeBgCol.Columns.Add("NewTitleBgColor", typeof(string));

        dtRes.Columns.Add("SetupType", typeof(string));
        dtRes.Columns.Add("TopicName", typeof(string));
        dtRes.Columns.Add("TopicTitle", typeof(string));
        dtRes.Columns.Add("DivHeight", typeof(int));
        dtRes.Columns.Add("DivWidth", typeof(int));
        dtRes.Columns.Add("ColPos", typeof(int));
        dtRes.Columns.Add("RowPos", typeof(int));
        dtRes.Columns.Add("RowSpan", typeof(int));
        dtRes.Columns.Add("colSpan", typeof(int));
        dtRes.Columns.Add("IsVisible", typeof(byte));
        dtRes.Columns.Add("DivId", typeof(string));
        dtRes.Columns.Add("TitleBgColor", typeof(string));

        // Cell positions are fixed: 0 holds SetupType, 1 holds TopicName and 10 holds DivId.
        // Changing the grid's column order changes what is read.
        for (int i = 0; i < GridView2.Rows.Count; i++)
        {
            // The JobOpening row is left out when the hidden field says "N". Every later result
            // row then sits one position earlier than its grid row.
            if (Server.HtmlDecode(GridView2.Rows[i].Cells[1].Text.ToString()).Trim() == "JobOpening")
            {
                if (Convert.ToString(hdnShowJobOpening.Value) == "N")
                {
                    continue;
                }
            }
            objDr = dtRes.NewRow();
            objDr["SetupType"] = GridView2.Rows[i].Cells[0].Text;
            objDr["TopicName"] = GridView2.Rows[i].Cells[1].Text;
            txt = (TextBox)GridView2.Rows[i].FindControl("txtTitle");
            objDr["TopicTitle"] = txt.Text;
            txt = (TextBox)GridView2.Rows[i].FindControl("txtDivHeight");
            // Strings.Val reads the leading number and the cast truncates. For example, "120px"
            // gives 120, "12.7" gives 12, and "" or "abc" gives 0.
            objDr["DivHeight"] = (int)Strings.Val(txt.Text);
            txt = (TextBox)GridView2.Rows[i].FindControl("txtDivWidth");
            objDr["DivWidth"] = (int)Strings.Val(txt.Text);
            txt = (TextBox)GridView2.Rows[i].FindControl("txtColPos");
            objDr["ColPos"] = (int)Strings.Val(txt.Text);
            txt = (TextBox)GridView2.Rows[i].FindControl("txtRowPos");
            objDr["RowPos"] = (int)Strings.Val(txt.Text);
            txt = (TextBox)GridView2.Rows[i].FindControl("txtRowSpan");
            objDr["RowSpan"] = (int)Strings.Val(txt.Text);
            txt = (TextBox)GridView2.Rows[i].FindControl("txtcolSpan");
            objDr["colSpan"] = (int)Strings.Val(txt.Text);
            // The checkbox is fetched here but only tested after the colour text is read; the
            // visibility flag becomes byte 1 or 0.
            chk = (CheckBox)GridView2.Rows[i].FindControl("Checkbox1");
            txt = (TextBox)GridView2.Rows[i].FindControl("txtSelCol");
            objDr["TitleBgColor"] = txt.Text;
            if (chk.Checked == true)
            {
                objDr["IsVisible"] = 1;
            }
            else
            {
                objDr["IsVisible"] = 0;
            }
            objDr["DivId"] = GridView2.Rows[i].Cells[10].Text;
            dtRes.Rows.Add(objDr);
        }
        // Rows are paired by index, with result row i against saved row i. Rows past the shorter
        // table's length are never compared, so a saved grid with 5 rows and a result with 4
        // compares only 4 pairs.
        for (int i = 0; i < dtGrdData.Rows.Count; i++)
        {
            if (i < dtRes.Rows.Count)
            {
                // Both values are compared as strings, so a change counts only when their text
                // forms differ, for example "1" against "0".
                if (Convert.ToString(dtRes.Rows[i]["IsVisible"]) != Convert.ToString(dtGrdData.Rows[i]["IsVisible"]))
                {
                    objDrChange = dtChange.NewRow();
                    objDrChange["TopicName"] = Convert.ToString(dtRes.Rows[i]["TopicName"]);
                    objDrChange["TopicTitle"] = Convert.ToString(dtRes.Rows[i]["TopicTitle"]);
                    objDrChange["NewIsVisible"] = Convert.ToByte(dtRes.Rows[i]["IsVisible"]);
                    objDrChange["NewTitleBgColor"] = Convert.ToString(dtRes.Rows[i]["TitleBgColor"]);
                    // The old value is assigned as a string into a byte column, and the DataRow
                    // converts it, for example "0" to 0.
                    objDrChange["IsVisible"] = Convert.ToString(dtGrdData.Rows[i]["IsVisible"]);
                    objDrChange["TitleBgColor"] = Convert.ToString(dtGrdData.Rows[i]["TitleBgColor"]);
                    dtChange.Rows.Add(objDrChange);
                }
            }
        }
        // The change table is stored only when at least one row differs; otherwise the key stays
        // null from the reset above.
        if (dtChange.Rows.Count > 0)
        {
            ViewState["dtDashGridChange"] = dtChange;
        }

        for (int i = 0; i < dtGrdData.Rows.Count; i++)
        {
            if (i < dtRes.Rows.Count)
            {
                // This second pass is separate from the visibility pass. A row whose visibility
                // and colour both changed therefore appears in both change tables.
                if (Convert.ToString(dtRes.Rows[i]["TitleBgColor"]) != Convert.ToString(dtGrdData.Rows[i]["TitleBgColor"]))
                {
                    objDrChange = dtChangeBgCol.NewRow();
                    objDrChange["TopicName"] = Convert.ToString(dtRes.Rows[i]["TopicName"]);
                    objDrChange["TopicTitle"] = Convert.ToString(dtRes.Rows[i]["TopicTitle"]);
                    objDrChange["NewIsVisible"] = Convert.ToByte(dtRes.Rows[i]["IsVisible"]);
                    objDrChange["NewTitleBgColor"] = Convert.ToString(dtRes.Rows[i]["TitleBgColor"]);
                    objDrChange["IsVisible"] = Convert.ToString(dtGrdData.Rows[i]["IsVisible"]);
                    objDrChange["TitleBgColor"] = Convert.ToString(dtGrdData.Rows[i]["TitleBgColor"]);
                    dtChangeBgCol.Rows.Add(objDrChange);
                }
            }
        }
        // As with visibility, an empty colour change table is not stored.
        if (dtChangeBgCol.Rows.Count > 0)
        {
            ViewState["dtDashGridChangeBgCol"] = dtChangeBgCol;
        }
        return dtRes;
    }
    /// <summary>
    /// Reads any dashboard grid into a "WebNewSetup" table and records visibility and colour
    /// changes against the grid data saved in ViewState. Every result row is tagged with the given
    /// layout row.
    /// </summary>
    private DataTable SaveNewHomepageSetup(GridView grd, int LayoutRowPosition)
    {
        DataTable dtRes = new DataTable("WebNewSetup");
        string sViewState = "";
        DataTable dtGrdData = new DataTable();
        DataTable dtChange = new DataTable();
        DataTable dtChangeBgCol = new DataTable();
        DataSet ds = new DataSet();

        DataRow objDr = null;
        DataRow objDrChange = null;
        TextBox txt = null;
        CheckBox chk = null;
        Label lbl = null;
        HiddenField hdn = null;
        // A LayoutRowPosition of 1 selects the "dtDashGridTop" family; any other value selects
        // "dtDashGrid". For example, 1 stores its changes under "dtDashGridTopChange" and
        // "dtDashGridTopChangeBgCol", while 2 uses "dtDashGridChange" and "dtDashGridChangeBgCol".
        sViewState = (LayoutRowPosition == 1 ? "dtDashGridTop" : "dtDashGrid");

        // Both change keys are reset so that stale differences from a previous save do not survive
        // when nothing changed now.
        ViewState[sViewState + "Change"] = null;
        ViewState[sViewState + "ChangeBgCol"] = null;
        if (ViewState[sViewState] != null)
        {
            ds = (DataSet)ViewState[sViewState];
            // Projects the saved data to the four compared columns. An empty saved table makes
            // CopyToDataTable throw.
            dtGrdData = ds.Tables[0].Select().CopyToDataTable().DefaultView.ToTable(false, "TopicName", "TopicTitle", "IsVisible", "TitleBgColor");
        }
        dtChange.Columns.Clear();
        dtChange.Columns.Add("TopicName", typeof(string));
        dtChange.Columns.Add("TopicTitle", typeof(string));
        dtChange.Columns.Add("IsVisible", typeof(byte));
        dtChange.Columns.Add("TitleBgColor", typeof(string));
        dtChange.Columns.Add("NewIsVisible", typeof(byte));
        dtChange.Columns.Add("NewTitleBgColor", typeof(string));

        dtChangeBgCol.Columns.Clear();
        dtChangeBgCol.Columns.Add("TopicName", typeof(string));
        dtChangeBgCol.Columns.Add("TopicTitle", typeof(string));
        dtChangeBgCol.Columns.Add("IsVisible", typeof(byte));
        dtChangeBgCol.Columns.Add("TitleBgColor", typeof(string));
        dtChangeBgCol.Columns.Add("NewIsVisible", typeof(byte));
        dtChangeBgCol.Columns.Add("NewTitleBgColor", typeof(string));

        dtRes.Columns.Add("SetupType", typeof(string));
        dtRes.Columns.Add("TopicName", typeof(string));
        dtRes.Columns.Add("TopicTitle", typeof(string));
        dtRes.Columns.Add("DivHeight", typeof(int));
        dtRes.Columns.Add("DivWidth", typeof(int));
        dtRes.Columns.Add("ColPos", typeof(int));
        dtRes.Columns.Add("RowPos", typeof(int));
        dtRes.Columns.Add("RowSpan", typeof(int));
        dtRes.Columns.Add("colSpan", typeof(int));
        dtRes.Columns.Add("IsVisible", typeof(byte));
        dtRes.Columns.Add("DivId", typeof(string));
        dtRes.Columns.Add("TitleBgColor", typeof(string));
        // DefaultName is an extra column that the older single-grid version does not produce.
        dtRes.Columns.Add("DefaultName", typeof(string));

        for (int i = 0; i < grd.Rows.Count; i++)
        {
            // The skip check still uses the HTML-decoded cell 1 text, even though TopicName is now
            // taken from the hidden field.
            if (Server.HtmlDecode(grd.Rows[i].Cells[1].Text.ToString()).Trim() == "JobOpening")
            {
                if (Convert.ToString(hdnShowJobOpening.Value) == "N")
                {
                    continue;
                }
            }
            objDr = dtRes.NewRow();
            objDr["SetupType"] = grd.Rows[i].Cells[0].Text;
            // TopicName comes from the hdnTopicName hidden field, so its value is not HTML-encoded
            // the way cell text can be.
            hdn = (HiddenField)grd.Rows[i].FindControl("hdnTopicName");
            objDr["TopicName"] = hdn.Value;
            txt = (TextBox)grd.Rows[i].FindControl("txtTitle");
            // The label's text becomes DefaultName and is kept separate from the editable title.
            lbl = (Label)grd.Rows[i].FindControl("lblDefaultName");
            objDr["DefaultName"] = lbl.Text;
            txt = (TextBox)grd.Rows[i].FindControl("txtTitle");
            objDr["TopicTitle"] = txt.Text;
            txt = (TextBox)grd.Rows[i].FindControl("txtDivHeight");
            // Non-numeric size and position text parses to 0, and fractions are truncated, for
            // example "300.9" becomes 300.
            objDr["DivHeight"] = (int)Strings.Val(txt.Text);
            txt = (TextBox)grd.Rows[i].FindControl("txtDivWidth");
            objDr["DivWidth"] = (int)Strings.Val(txt.Text);
            txt = (TextBox)grd.Rows[i].FindControl("txtColPos");
            objDr["ColPos"] = (int)Strings.Val(txt.Text);
            txt = (TextBox)grd.Rows[i].FindControl("txtRowPos");
            objDr["RowPos"] = (int)Strings.Val(txt.Text);
            txt = (TextBox)grd.Rows[i].FindControl("txtRowSpan");
            objDr["RowSpan"] = (int)Strings.Val(txt.Text);
            txt = (TextBox)grd.Rows[i].FindControl("txtcolSpan");
            objDr["colSpan"] = (int)Strings.Val(txt.Text);
            chk = (CheckBox)grd.Rows[i].FindControl("Checkbox1");
            txt = (TextBox)grd.Rows[i].FindControl("txtSelCol");
            objDr["TitleBgColor"] = txt.Text;
            if (chk.Checked == true)
            {
                objDr["IsVisible"] = 1;
            }
            else
            {
                objDr["IsVisible"] = 0;
            }
            // DivId is read from cell 10, so the grid's column layout must keep it there.
            objDr["DivId"] = grd.Rows[i].Cells[10].Text;
            dtRes.Rows.Add(objDr);
        }
        // The pairing is positional, as in the older version. A skipped JobOpening row shifts
        // every later comparison by one.
        for (int i = 0; i < dtGrdData.Rows.Count; i++)
        {
            if (i < dtRes.Rows.Count)
            {
                if (Convert.ToString(dtRes.Rows[i]["IsVisible"]) != Convert.ToString(dtGrdData.Rows[i]["IsVisible"]))
                {
                    objDrChange = dtChange.NewRow();
                    objDrChange["TopicName"] = Convert.ToString(dtRes.Rows[i]["TopicName"]);
                    objDrChange["TopicTitle"] = Convert.ToString(dtRes.Rows[i]["TopicTitle"]);
                    objDrChange["NewIsVisible"] = Convert.ToByte(dtRes.Rows[i]["IsVisible"]);
                    objDrChange["NewTitleBgColor"] = Convert.ToString(dtRes.Rows[i]["TitleBgColor"]);
                    // The saved visibility is written as text and converted by the byte column.
                    objDrChange["IsVisible"] = Convert.ToString(dtGrdData.Rows[i]["IsVisible"]);
                    objDrChange["TitleBgColor"] = Convert.ToString(dtGrdData.Rows[i]["TitleBgColor"]);
                    dtChange.Rows.Add(objDrChange);
                }
            }
        }
        // The change table is stored only when non-empty, under the key family chosen above.
        if (dtChange.Rows.Count > 0)
        {
            ViewState[sViewState + "Change"] = dtChange;
        }

        for (int i = 0; i < dtGrdData.Rows.Count; i++)
        {
            if (i < dtRes.Rows.Count)
            {
                // Colour differences are collected separately from visibility, so one row can
                // appear in both change tables.
                if (Convert.ToString(dtRes.Rows[i]["TitleBgColor"]) != Convert.ToString(dtGrdData.Rows[i]["TitleBgColor"]))
                {
                    objDrChange = dtChangeBgCol.NewRow();
                    objDrChange["TopicName"] = Convert.ToString(dtRes.Rows[i]["TopicName"]);
                    objDrChange["TopicTitle"] = Convert.ToString(dtRes.Rows[i]["TopicTitle"]);
                    objDrChange["NewIsVisible"] = Convert.ToByte(dtRes.Rows[i]["IsVisible"]);
                    objDrChange["NewTitleBgColor"] = Convert.ToString(dtRes.Rows[i]["TitleBgColor"]);
                    objDrChange["IsVisible"] = Convert.ToString(dtGrdData.Rows[i]["IsVisible"]);
                    objDrChange["TitleBgColor"] = Convert.ToString(dtGrdData.Rows[i]["TitleBgColor"]);
                    dtChangeBgCol.Rows.Add(objDrChange);
                }
            }
        }
        if (dtChangeBgCol.Rows.Count > 0)
        {
            ViewState[sViewState + "ChangeBgCol"] = dtChangeBgCol;
        }
        // The column is added only after the comparisons, so it never affects them. Each row then
        // gets the same value, for example 1 for every row of the top grid.
        dtRes.Columns.Add("LayoutPositionRow", typeof(int));
        foreach (DataRow dr in dtRes.Rows) { 
            dr["LayoutPositionRow"]= LayoutRowPosition;
        }
        return dtRes;
    }
   
}
