/*
 * Code-behind for a goal library master page. It lists goal records in GridView1 and switches a
 * MultiView between the list (0), the entry form (1) and the file import view (2). It deletes a
 * selected row after a usage check and a confirmation popup, and imports a text file of goals.
 * Page_Load loads the user's rights into lblEditable on every request, and later handlers read
 * that label as an edit flag. The grid table and the category table are kept in ViewState. Cell 4
 * of the selected grid row carries the record key used by the delete, usage and lock checks.
 */
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineControlsToolkit;
using System;
using System.Configuration;
using System.Web.UI.HtmlControls;
using System.Linq;

public partial class PMS_GoalLibrary : System.Web.UI.Page
{
    #region Events
    /// <summary> 
    /// *******************PAGE LOAD & INIT EVENTS*********************
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on postbacks too, so messages from the previous request are cleared and the
        // measurement rows start hidden until a category event shows them again.
        ClearLabels();
        // Must come before the IsPostBack branch, because it writes lblEditable, which the
        // first-load check below reads.
        FillUserAccess();

        if (!IsPostBack)
        {
            if (lblEditable.Text == "False")
                btnSave.Enabled = false;

            MultiView1.ActiveViewIndex = 0;
            // BindGrid and then FilterList both bind GridView1, so the grid shows FilterList's
            // result after first load. Both read ddlGoalType before fillGoalType rebinds it.
            BindGrid();
            FillGoalCategory(drpPMSCategory);
            FilterList();
            fillGoalType();
            imgLock.Visible = false;
            btnBackGoalDef.Visible = false;

            ltrFileFormatDisp.Text = "Download File Format";
        }
    }

    /// <summary> 
    /// *******************MENU EVENTS*********************
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        ClearLabels();

        // Any menu value other than "Add New" is handled as a delete request.
        if (e.Item.Value == "Add New")
        {
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            lblHeader.Text = "Goal Namespace Library Master : Entry Mode";
            MultiView1.ActiveViewIndex = 1;

            //Checking Current Record Used or Not
            CheckRecordUsed();

            // CheckRecordUsed may have just set lblEditable to "False", which keeps saving
            // disabled here.
            if (lblEditable.Text == "False")
                btnSave.Enabled = false;
            else
            {
                btnSave.Enabled = true;
                // The save postback only happens when the client-side ValidateInput function
                // returns true.
                btnSave.OnClientClick = "return ValidateInput()";
                btnSave.BackColor = System.Drawing.Color.FromArgb(58, 99, 194);
            }
            // Forces goal type "T" and calls the handler directly, so the filter list and the goal
            // code field's enabled state match that choice.
            drpGoalType.SelectedValue = "T";
            drpGoalType_SelectedIndexChanged(this, e);

            drpPMSCategory.SelectedIndex = 0;
            drpGoalCategory.Items.Clear();
            txtGoalCode.Text = "";
            txtGoalDef.Text = "";
            txtGoalDesc.Text = "";
            txtMeasureVal.Text = "";
            txtMeasureFreq.Text = "";
            txtPeerComparisionISTEP.Text = "";
            FillGoalCategory(drpPMSCategory);
            ClearSelect2();

        }
        else
        {
            lblHeader.Text = "Goal Namespace Library Master : View Mode";
            // Delete needs a selected row. Without one the page returns to the list view and
            // stops.
            if (this.GridView1.SelectedIndex == -1)
            {
                MultiView1.ActiveViewIndex = 0;
                lblMsg.Text = "Please select record to delete.";
                return;
            }
            lblMsg.Text = "";
            //Checking Current Record Used or Not
            if (IsValidForDelete().Equals(Messages.RecordUsed))
                lblErrMsg.Text = Messages.RecordUsed;
            else
            {
                //Display Confirmation message box using ajax modal PopUp
                lblCofirmMsg.Text = Messages.ConfirmDelete;
                // Cell 4 must hold the record key. IsValidForDelete, Delete and CheckRecordUsed
                // read the same cell, so the grid's column order matters.
                lblRowId.Text = GridView1.SelectedRow.Cells[4].Text;
                // Only shows the confirmation popup. Delete is not called from this handler.
                ShowDeletePopup(lblCofirmMsg.Text, lblRowId.Text);
            }
        }
    }

    /// <summary> 
    /// *******************CONTROL EVENTS*********************
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;

        // The header shows View Mode only while a grid row is still selected.
        if (GridView1.SelectedIndex != -1)
            lblHeader.Text = "Goal Namespace Library Master : View Mode";
        else
            lblHeader.Text = "Goal Namespace Library Master";
    }

    protected void btnImport_Click(object sender, EventArgs e)
    {
        // The import accepts a single posted file, which must be present and must end in .txt. The
        // ToUpper call makes ".txt" and ".TXT" both pass.
        if (!importGoalLib.HasFile)
        {
            lblErrorMsg1.Text = "Please Select File";
            return;
        }
        if (Path.GetExtension(importGoalLib.PostedFile.FileName).ToUpper() != ".TXT")
        {
            lblErrorMsg1.Text = "Please Select correct File";
            return;
        }
        // The file is stored in the temp folder under its client file name, so an earlier file
        // with the same name is removed first.
        string strFilePath = global.TempFolder + "\\" + Path.GetFileName(importGoalLib.PostedFile.FileName);
        SpinUser _user = global.GetUser(this.Session);

        if (File.Exists(strFilePath))
            File.Delete(strFilePath);
        try
        {
            // When chkDelete is ticked, rows of pmsgoalnsmaster for the id in hdnGoalLibId are
            // removed before the file is saved and imported. A non-numeric hidden value makes
            // Convert.ToInt32 throw, and the finally block still runs.
            if (chkDelete.Checked == true)
            {
                string strQry = "delete from pmsgoalnsmaster where goallibid=" + Convert.ToInt32(hdnGoalLibId.Value) + "";
                SpineBase.ExecuteSQLNonQuery(global.Settings.System.ConnectionString, CommandType.Text, strQry);
            }
            importGoalLib.PostedFile.SaveAs(strFilePath);

            string strConn = global.Settings.System.ConnectionString;

            string authType = ConfigurationManager.AppSettings["AuthenticationType"].ToString().ToUpper();

            // With local authentication, the session values are reloaded from AppUserDetails for
            // the current user before importing. Rows[0] expects that query to return at least one
            // row.
            if (authType == "LOCAL")
            {
                // Single quotes in the user name are doubled so they do not end the SQL string
                // literal.
                string strqry = "select * from AppUserDetails where username='" + Convert.ToString(this.Session["User"]).Replace("'", "''") + "'";
                DataTable dtUser = SpineBase.ExecuteSQLDataTable(strConn, CommandType.Text, strqry);

                this.Session["UserID"]             = dtUser.Rows[0]["USER_ID"];
                this.Session["User"]               = dtUser.Rows[0]["username"];
                
                this.Session["PosID"]              = dtUser.Rows[0]["POSITION_ID"];
                this.Session["PosUserName"]        = dtUser.Rows[0]["position_code"];
                this.Session["PosDesc"]            = dtUser.Rows[0]["POSITION_DES"];
                
                this.Session["OrgID"]              = dtUser.Rows[0]["ORG_ID"];
                this.Session["OrgLemgth"]          = dtUser.Rows[0]["ORG_CODE_LENGTH"];
                this.Session["ParentOrgID"]        = dtUser.Rows[0]["ORG_PARENT_ID"];
                this.Session["OrgUserName"]        = dtUser.Rows[0]["org_code_hm"];
                this.Session["OrgDesc"]            = dtUser.Rows[0]["org_code_des"];
                
                this.Session["nosamanepd"]         = dtUser.Rows[0]["nosamanepd"];
                this.Session["nosamanepaysfrom"]   = dtUser.Rows[0]["nosamanepaysfrom"];

                this.Session["userName"]           = dtUser.Rows[0]["user_name"];
                this.Session["UsersNamePersonnel"] = dtUser.Rows[0]["User_Name_Personal"];
            }

            //if login is by employee and Goal Import upload option has been opened include Goal Import Module 
            //to appcontrols's OPTION_ID "Hide_Goal_Import_btn_By_Emp"
            //so that condition will be false for employees Like below
            //OPTION_ID = 'Hide_Goal_Import_btn_By_Emp' and OPTION_SET_STATUS ='O'
            //by defaut it is close and put in code base if somthing gone wrong

            this.Session["hideGoalImport"] = DBMethod.ExecuteScalarInt(strConn, CommandType.Text, "select COUNT(*) from appcontrols where OPTION_ID = 'Hide_Goal_Import_btn_By_Emp' and OPTION_SET_STATUS ='O'");

            // A result of 0 matches none of the codes below, so it shows the generic failure
            // message.
            int result = 0;
            //if login via employee itself then user will be 0
            if (global.Settings.System.AuthenticationType == "0" && global.Settings.System.DBAuthenticationType == "0")
            {
                // Equals(1) needs the count to be exactly 1. A count of 0 or 2 skips the import,
                // so result stays 0 and the generic failure message is shown.
                if (this.Session["hideGoalImport"].Equals(1))
                {
                    result = spineCentral.ImportGoalLibrary(_user, strFilePath, strConn);
                }
                else
                {
                    result = 0;
                }
            }
            else
            {
                result = spineCentral.ImportGoalLibrary(_user, strFilePath, strConn);
            }
            // Result codes from ImportGoalLibrary: -6 exposes a link to the error log, -8 and -4
            // show failure texts, -5 means success, and any other value is the generic failure.
            if (result == -6)
            {
                lblErrorMsg1.Text = "";
                lnkErrorLog.Visible = true;
                // The link opens the report viewer in a new window with spineCentral.ErrorLogPath
                // as its Path value, and returns false so the link does not navigate the page
                // itself.
                lnkErrorLog.Attributes["onclick"] = "window.open('" + ResolveUrl("../../Report_View.aspx?") + "Type=CSV&Path=" + spineCentral.ErrorLogPath + "'); return false;";
            }
            else if (result == -8)
            {
                lblErrorMsg1.Text = "Import Failed";
            }
            else if (result == -4)
            {
                lblErrorMsg1.Text = "Select Correct File";
            }
            else if (result == -5)
            {
                lblErrorMsg1.Text = "";
                lblMsg1.Text = "Data Imported Successfully";
                // After a successful import the grid is reloaded and the list view is shown again.
                BindGrid();
                MultiView1.ActiveViewIndex = 0;
            }
            else
            {
                lblErrorMsg1.Text = "Something Went Wrong. Try Again";
            }
        }
        finally
        {
            // Runs whether the import returned normally or threw, so the uploaded temp file does
            // not stay on disk.
            if (File.Exists(strFilePath))
                File.Delete(strFilePath);
        }
    }

    protected void btnCancelImport_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
        if (GridView1.SelectedIndex != -1)
            lblHeader.Text = "Goal Namespace Library Master : View Mode";
        else
            lblHeader.Text = "Goal Namespace Library Master";
    }

    protected void btnImportMenu_Click(object sender, EventArgs e)
    {
        lblErrorMsg1.Text = "";
        lblMsg1.Text = "";
        lnkErrorLog.Visible = false;
        // The size limit text comes straight from the GLFileSize app setting.
        ltrFileSize.Text = "Zip file size should not be greater than " + ConfigurationManager.AppSettings["GLFileSize"];
        MultiView1.ActiveViewIndex = 2;
    }

    public void drpGoalType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // FilterList reads ddlGoalType and ddlPMSCategory, not drpGoalType, so this only refreshes
        // the grid with the current filter values.
        FilterList();
        txtGoalCode.Enabled = true;
        // The goal code can only be locked when GLManualCategory is "-1". Then type "B" disables
        // the field and any other type enables it.
        if (ConfigurationManager.AppSettings["GLManualCategory"] == "-1")
        {
            if (this.drpGoalType.SelectedValue == "B")
            {
                txtGoalCode.Enabled = false;
            }
            else
                txtGoalCode.Enabled = true;
        }
    }

    protected void drpGoalCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The empty CodeVal belongs to the "-- Select All --" row added by FillGoalCategory.
        if (drpGoalCategory.SelectedValue == "") { lblGoalCategory.Text = ""; }
        else
        {
            DataTable dt = (DataTable)ViewState[PMSViewStateConstants.GoalCategoryDrpList];
            // Looks up the category table cached in ViewState by FillGoalCategory. [0] throws if
            // no row has the selected CodeVal. Column 3 is CodeDefVal in that query.
            DataRow dr = dt.Select("CodeVal = '" + drpGoalCategory.SelectedValue.Replace("'", "''") + "'")[0];
            lblGoalCategory.Text = dr[3].ToString();
            // Both rows are hidden first. PTA and GTA then show measurement and tracking
            // frequency, OsTA shows only measurement, and KRA, MRA and any other value show
            // neither.
            trMeasuremet.Visible = false; trTrackingFrequency.Visible = false; lblMeasureVal.Text = "";
            switch (drpGoalCategory.SelectedValue)
            {
                case GoalCategory.KRA:
                    break;
                case GoalCategory.MRA:
                    break;
                case GoalCategory.PTA:
                    lblMeasureVal.Text = hdnlblMeasurementScale.Value;
                    trMeasuremet.Visible = true; trTrackingFrequency.Visible = true;
                    break;
                case GoalCategory.GTA:
                    lblMeasureVal.Text = hdnlblMeasurementScale.Value;
                    trMeasuremet.Visible = true; trTrackingFrequency.Visible = true;
                    break;
                case GoalCategory.OsTA:
                    lblMeasureVal.Text = hdnlblMeasurementScale.Value;
                    trMeasuremet.Visible = true;
                    break;
            }
        }
    }

    #endregion

    #region Functions

    /// <summary>
    /// Rebinds the grid with setup entries for the goal type and the hdnGoalBasedTask flag. A
    /// ddlPMSCategory value of "-1" means no category filter. Any other value must be numeric for
    /// Convert.ToInt64 and adds a join on PMSGOALCRITDEFMAP.
    /// </summary>
    public void FilterList()
    {
        string strSql;
        string goalBasedTask = hdnGoalBasedTask.Value.Replace("'", "''");
        string goalType = ddlGoalType.SelectedValue.Replace("'", "''");

        if (ddlPMSCategory.SelectedValue == "-1")
            strSql = "Select ContentId,CritDef From [PMSGOALCRITSETUP] Where GoalCategory='" + goalType + "' and Status='O' and ESS_TASK_FLAG='" + goalBasedTask + "'";
        else
            strSql = "Select Distinct ContentId,CritDef From [PMSGOALCRITSETUP] as GS Inner join PMSGOALCRITDEFMAP as GD on GS.ContentId=GD.PmsGoalId " +
                " Where GS.GoalCategory='" + goalType + "' and Status='O' And ESS_TASK_FLAG ='" + goalBasedTask + "' and GD.PmsGoalHeadCategory=" + Convert.ToInt64(ddlPMSCategory.SelectedValue) + "";

        GridView1.DataSource = SpineBase.ExecuteSQLDataTable(global.Settings.System.ConnectionString, CommandType.Text, strSql);
        GridView1.DataBind();
        // The bound table is kept in ViewState under Grid1 for later postbacks.
        ViewState[PMSViewStateConstants.Grid1] = GridView1.DataSource;
    }

    /// <summary>
    /// Chooses one of three queries. With SCMAccess in the session, the first cell of its table
    /// decides: a name in strnosama limits rows to the company id from COMPCRITSETUP, and any other
    /// name keeps only rows with a null GLOBALCOMPANYID. With no SCMAccess, rows are not filtered
    /// by company.
    /// </summary>
    public void BindGrid()
    {
        string[] strnosama = { "WORK PRODUCTIVITY", "GLOBAL WORK PRODUCTIVITY", "CORE VALUES", "MARKET SHARE", "BENEFICIARY" };
        string goalBasedTask = hdnGoalBasedTask.Value.Replace("'", "''");
        string goalType = ddlGoalType.SelectedValue.Replace("'", "''");

        string strSQL;

        if (Session[SessionConstants.SCMAccess] != null)
        {
            DataTable dt = (DataTable)Session[SessionConstants.SCMAccess];

            // Rows[0] needs at least one row in the session table. Contains is an exact,
            // case-sensitive match against the five names.
            if (strnosama.Contains(dt.Rows[0][0].ToString()))
            {
                strSQL = @"SELECT View_PG.GoalLibID, View_PG.GOALGROUPNAME, View_PG.GoalCategory, View_PG.CategoryName, View_PG.CritCode, View_PG.CritDef, View_PG.CritDesc, View_PG.MeasureTypeVal, 
                            View_PG.MeasureFreq, CONVERT(varchar(50), View_PG.edit_mode_status) AS edit_mode_status, CONVERT(varchar(50), View_PG.BLOCK_STATUS) AS BLOCK_STATUS, View_PG.goaltemplelevel, 
                            CONVERT(varchar(50), View_PG.GLOBALCOMPANYID) AS GLOBALCOMPANYID, ISNULL(View_PG.PMSGOALHEADDEF, 0) AS GOALTYPEHEAD, ISNULL(View_PG.DIS_GOAL_FOR_TIMESHEET, 0) AS Expr1, ISNULL(View_PG.LMS_COURSE_ID, '') 
                            AS LMS_COURSE_ID, View_PG.PeerComparisionISTEP 

                            FROM dbo.view_PMSGOALCRITSETUP AS View_PG LEFT OUTER JOIN dbo.PMSGOALCRITDEFMAP AS View_GD ON View_PG.ContentId = View_GD.PmsGoalId 

                            WHERE (View_PG.GoalCategory = '" + goalType + "') AND " +
                            "(View_PG.Status = 'O') AND (View_PG.ESS_TASK_FLAG = '" + goalBasedTask + "') AND GLOBALCOMPANYID = " +
                            "(SELECT CONTENTID FROM [COMPCRITSETUP] WHERE COMPCRITDEF like 'Zentafen%')";


                // A category filter on the left-joined View_GD drops goals that have no mapping
                // row, because their GoalHeaderId is null.
                if (ddlPMSCategory.SelectedValue != "-1")
                    strSQL += " AND ( View_GD.GoalHeaderId = " + Convert.ToInt64(ddlPMSCategory.SelectedValue) + ") ";

                // Column 6 of the select list is CritDef (GoalLibID, GOALGROUPNAME, GoalCategory,
                // CategoryName, CritCode, CritDef), so rows are ordered by CritDef.
                strSQL += " order by 6,6 ";

                GridView1.DataSource = SpineBase.ExecuteSQLDataTable(global.Settings.System.ConnectionString, CommandType.Text, strSQL);
                GridView1.DataBind();
                ViewState[PMSViewStateConstants.Grid1] = GridView1.DataSource;
            }

            else
            {
                // Same columns as above, but limited to goals with no company id.
                strSQL = @"SELECT View_PG.GoalLibID, View_PG.GOALGROUPNAME, View_PG.GoalCategory, View_PG.CategoryName, View_PG.CritCode, View_PG.CritDef, View_PG.CritDesc, View_PG.MeasureTypeVal, 
                            View_PG.MeasureFreq, CONVERT(varchar(50), View_PG.edit_mode_status) AS edit_mode_status, CONVERT(varchar(50), View_PG.BLOCK_STATUS) AS BLOCK_STATUS, View_PG.goaltemplelevel, 
                            CONVERT(varchar(50), View_PG.GLOBALCOMPANYID) GLOBALCOMPANYID, ISNULL(View_PG.PMSGOALHEADDEF, 0) AS GOALTYPEHEAD, ISNULL(View_PG.DIS_GOAL_FOR_TIMESHEET, 0) AS DIS_GOAL_FOR_TIMESHEET, 
                            ISNULL(View_PG.LMS_COURSE_ID, '') AS LMS_COURSE_ID, View_PG.PeerComparisionISTEP

                            FROM dbo.view_PMSGOALCRITSETUP AS View_PG LEFT OUTER JOIN dbo.PMSGOALCRITDEFMAP AS View_GD ON View_PG.ContentId = View_GD.PmsGoalId

                            WHERE (View_PG.GoalCategory = '" + goalType + "') AND (View_PG.Status = 'O') AND (View_PG.ESS_TASK_FLAG = '" + goalBasedTask + "') AND (View_PG.GLOBALCOMPANYID IS NULL)";

                if (ddlPMSCategory.SelectedValue != "-1")
                    strSQL += " AND ( View_GD.GoalHeaderId = " + Convert.ToInt64(ddlPMSCategory.SelectedValue) + ") ";

                strSQL += " order by 6,6 ";

            }
        }
        else
        {
            strSQL = @"SELECT View_PG.GoalLibID, View_PG.GOALGROUPNAME, View_PG.GoalCategory, View_PG.CategoryName, View_PG.CritCode, View_PG.CritDef, View_PG.CritDesc, View_PG.MeasureTypeVal, 
                        View_PG.MeasureFreq, CONVERT(varchar(50), View_PG.edit_mode_status) AS edit_mode_status, CONVERT(varchar(50), View_PG.BLOCK_STATUS) AS BLOCK_STATUS, View_PG.goaltemplelevel, 
                        CONVERT(varchar(50), View_PG.GLOBALCOMPANYID) AS GLOBALCOMPANYID, ISNULL(View_PG.PMSGOALHEADDEF, 0) AS GOALTYPEHEAD, ISNULL(View_PG.DIS_GOAL_FOR_TIMESHEET, 0) AS DIS_GOAL_FOR_TIMESHEET, 
                        ISNULL(View_PG.LMS_COURSE_ID, '') AS LMS_COURSE_ID, View_PG.PeerComparisionISTEP  

                        FROM dbo.view_PMSGOALCRITSETUP AS View_PG LEFT OUTER JOIN dbo.PMSGOALCRITDEFMAP AS View_GD ON View_PG.ContentId = View_GD.PmsGoalId 

                        WHERE (View_PG.GoalCategory = '" + goalType + "') AND " +
                        " (View_PG.Status = 'O') AND (View_PG.ESS_TASK_FLAG = '" + goalBasedTask + "')";

            if (ddlPMSCategory.SelectedValue != "-1")
                strSQL += " AND ( View_GD.GoalHeaderId = " + Convert.ToInt64(ddlPMSCategory.SelectedValue) + ")";

            strSQL += " order by 6,6 ";

        }

        // Every branch ends up here, so the final strSQL is always run and bound, and the table is
        // stored in ViewState.
        DataTable dt1 = SpineBase.ExecuteSQLDataTable(global.Settings.System.ConnectionString, CommandType.Text, strSQL);
        GridView1.DataSource = dt1;
        GridView1.DataBind();
        ViewState[PMSViewStateConstants.Grid1] = GridView1.DataSource;

    }

    public string IsValidForDelete()
    {
        // Builds the SQL text from a fixed prefix and the ValidForDelete constant, replacing
        // @primarykey with the key in cell 4. A scalar result of "1" means the record is in use.
        string str = SpineBase.ExecuteSQLScalar(global.Settings.System.ConnectionString, CommandType.Text, "PMS_GoalLibrary_" + PMSViewStateConstants.ValidForDelete.Replace("@primarykey", GridView1.SelectedRow.Cells[4].Text));
        return str == "1" ? Messages.RecordUsed : "";
    }

    public void Delete()
    {
        // The text returned by the non-query must equal Messages.DeletedMsg to count as a delete.
        // Any other text shows the in-use message and leaves the grid as it was.
        string str = SpineBase.ExecuteSQLNonQuery(global.Settings.System.ConnectionString, CommandType.Text, "PMS_GoalLibrary_" + PMSViewStateConstants.DeleteRecord.Replace("@primarykey", GridView1.SelectedRow.Cells[4].Text)); ;

        if (str != Messages.DeletedMsg)
            this.lblErrMsg.Text = Messages.RecordUsed;
        else
        {
            displayMessage(Messages.DeletedMsg);
            BindGrid();
        }
    }

    public void FillGoalCategory(DropDownList drp)
    {
        DataTable dt1;

        // The UNION ALL always adds the "-- Select All --" row with an empty CodeVal, so a
        // successful query never returns zero rows.
        string strSQL = "SELECT 0 as Code, '-- Select All --' as CodeDesc,'' as CodeVal, '' as CodeDefVal UNION ALL SELECT CONTENTID AS Code, PMSGOALCATDEF AS CodeDesc,PMSGOALCATDEF as CodeVal, " +
            "PMSGOALCATDEFVAL as CodeDefVal FROM PMSGOALCATSETUP ";

        dt1 = SpineBase.ExecuteSQLDataTable(global.Settings.System.ConnectionString, CommandType.Text, strSQL);
        //Fill Ddl data
        if (dt1.Rows.Count > 0)
        {
            drp.DataTextField = "CodeDesc";
            drp.DataValueField = "CodeVal";
            drp.DataSource = dt1;
            drp.DataBind();
            // Cached so drpGoalCategory_SelectedIndexChanged can read CodeDefVal without another
            // query.
            ViewState[PMSViewStateConstants.GoalCategoryDrpList] = dt1;
        }
        lblGoalCategory.Text = "";
    }

    protected void ShowDeletePopup(String Msg, String RowId)
    {
        lblCofirmMsg.Text = Msg;
        lblRowId.Text = RowId;
        // The popup is found by the id "mpCommon". If no such control exists, nothing is shown and
        // the labels keep the message and key.
        ModalPopupExtender mp = (ModalPopupExtender)this.FindControl("mpCommon");
        if (mp != null)
            mp.Show();
    }

    public void fillGoalType()
    {
        DataTable dt;
        // Items are cleared first, so an empty result leaves the list empty rather than showing
        // stale entries.
        ddlGoalType.Items.Clear();

        dt = SpineBase.ExecuteSQLDataTable(global.Settings.System.ConnectionString, CommandType.Text, PMSGLOBALQUERY.GoalTypeFilling);
        if (dt.Rows.Count > 0)
        {
            ddlGoalType.DataTextField = "CodeDef";
            ddlGoalType.DataValueField = "CodeVal";
            ddlGoalType.DataSource = dt;
            ddlGoalType.DataBind();
        }
    }

    /// <summary>
    /// Loads the user's rights for the form named by MenuItemValue. The Editable string goes into
    /// lblEditable, which Page_Load, the menu handler and btnBackGoalDef_Click compare with
    /// "False". The trimmed access group goes into hdnRestrictedGroup.
    /// </summary>
    public void FillUserAccess()
    {
        SpinUser _user = new SpinUser();
        _user = global.GetUser(this.Session);


        _user.Form = this.Form;
        _user.MenuItemValue = "Goal Namespace Library Master";

        _user.UserFillAccessForUser();
        _user.UserFillFormVariables();

        hdnRestrictedGroup.Value = _user.strSCMAccess.Trim();
        lblEditable.Text = _user.Editable;

    }

    #region TO BE USED

    public void CheckRecordUsed()
    {
        // Resets the edit flag to "True" whatever FillUserAccess set, so only the count below can
        // lock the form.
        lblEditable.Text = "True";
        DataTable _dt;

        string strQuery = "";

        // With a selected row, its key is excluded from both halves of the union. Without one,
        // every GoalLibId is counted.
        if (this.GridView1.SelectedIndex != -1)
            strQuery = " and GoalLibId<>" + this.GridView1.SelectedRow.Cells[4].Text + "";


        // GoalLibId = GoalLibId holds for every non-null id, so the count is the number of
        // distinct ids across both detail tables.
        string strSQL = @"select count(*) as RecordAvail from ( Select GoalLibId from PMS_GOALS_DETAIL where GoalLibId = GoalLibId " +
            strQuery + " UNION " + " Select GoalLibId from BEN_PMS_GOALS_DETAIL where GoalLibId = GoalLibId " + strQuery + ") as tt ";

        _dt = SpineBase.ExecuteSQLDataTable(global.Settings.System.ConnectionString, CommandType.Text, strSQL);
        if (_dt.Rows.Count > 0)
        {
            // Only a count of exactly 1 locks the form. For example, a count of 3 leaves
            // lblEditable "True" and the save button visible.
            if (_dt.Rows[0]["RecordAvail"].ToString() == "1")
            {
                lblEditable.Text = "False";
                ShowMsgLabelAndMessageBox(Messages.RecordUsed);
                btnSave.Visible = false;
                return;
            }
        }
    }

    /// <summary>
    /// Also hides both measurement rows, which only the goal category handler shows again.
    /// </summary>
    public void ClearLabels()
    {
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        lblErrorMsg1.Text = "";
        lblMsg1.Text = "";
        trMeasuremet.Visible = false; trTrackingFrequency.Visible = false;
    }

    public void ShowMsgLabelAndMessageBox(string msg)
    {
        // Routes the message. The conflicting-criteria text goes to lblMsg, the "Note: "-prefixed
        // in-use text goes to lblErrMsg, and any other text becomes a browser alert.
        if (msg == Messages.ConflictingGoalCriteria)
            lblMsg.Text = msg;
        else if (msg == "Note: " + Messages.RecordUsed)
            lblErrMsg.Text = msg;
        else
        {
            lblErrMsg.Text = "";
            // The message is placed inside a single-quoted script string, so a quote in msg ends
            // that string.
            ScriptManager.RegisterStartupScript(this, typeof(string), "Message", "alert('" + msg + "');", true);
        }
    }

    #endregion

    #endregion

    protected void btnBackGoalDef_Click(object sender, EventArgs e)
    {
        // Resets the hidden goal id to "0" before restoring the list view, grid, categories and
        // header.
        hdnGoalLibId.Value = "0";

        if (lblEditable.Text == "False")
            btnSave.Enabled = false;

        MultiView1.ActiveViewIndex = 0;
        ClearLabels();
        BindGrid();
        FillGoalCategory(drpPMSCategory);
        FilterList();
        txtGoalCode.Text = "";
        imgLock.Visible = false;
        btnBackGoalDef.Visible = false;
        dvImportGoal.Visible = true;
        MainView.Visible = true;
        lblHeader.Visible = true;

        // Unlike the cancel handlers, the header falls back to Entry Mode when no row is selected.
        if (GridView1.SelectedIndex != -1)
            lblHeader.Text = "Goal Namespace Library Master : " + "View Mode";
        else
            lblHeader.Text = "Goal Namespace Library Master : " + "Entry Mode";
        lblGoalCategory.Text = "";
    }

    #region Database Locking
    public void ReleaseLockGoal(string EntityId)
    {
        int retval = 0;
        SqlParameter[] _arrPara = new SqlParameter[2];
        _arrPara[0] = new SqlParameter("@RetVal", SqlDbType.Int);
        _arrPara[0].Direction = ParameterDirection.Output;
        _arrPara[1] = new SqlParameter("@entityid", EntityId);
        SpineBase.ExecuteProcedureNonQuery(global.Settings.System.ConnectionString, "PMS_GOALLIBRARY_ReleaseLock", _arrPara);
        retval = Convert.ToInt32(_arrPara[0].Value);
    }
    #endregion

    #region Goal Category Selection
    protected void Page_Init(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Empties the category selection and its hidden value, so the next grid load has no category
    /// filter from the earlier selection.
    /// </summary>
    private void ClearSelect2()
    {
        //Clears the off Selected
        ddlPMSCategory.ClearSelection();
        //Clears the Selected Values
        ddlPMSCategory.SelectedIndex = -1;
        //Clears the hdnValue Value
        hdnSelectedGroup.Value = "";

    }
    //SELECT2 Working START
    protected void ddlPMSCategory_SelectedItemChanged(object sender, EventArgs e)
    {
    }
    //SELECT2 Working END
    #endregion

}
