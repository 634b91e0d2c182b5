/*
 * Runs a leave-settings admin page. On first load it checks the user's rights for a fixed form
 * code, reads the stored settings through the DAL, and copies the first row into the check boxes,
 * drop-down and three HTML note editors built in the designer partial. FillAttributes runs on
 * every request before that load, so company attributes set visibility first and the stored row
 * can then override it. GetColorTheme runs only when the row turns the notes on, and restyles
 * panels from a cookie. Two check-box handlers show or hide the instance-count option on postback.
 */
using AjaxControlToolkit.HTMLEditor.ToolbarButton;
using SpineBaseDALHR;
using System;
using System.Data;
using System.Web;
public partial class LeaveStdSetting : System.Web.UI.Page
{
    /// <summary>
    /// Static, so one value is shared by every instance of the page and across requests. It is
    /// assigned in Page_Load on first load, and GetData uses whatever value was assigned last.
    /// </summary>
    static string _StrFormCode;
    LeaveStdSettingDAL ObjLeaveStd = new LeaveStdSettingDAL();

    #region Global
    /// <summary>
    /// Returns the settings table for the current form code. Only the first row is ever read by
    /// SetDataToContrl.
    /// </summary>
    DataTable GetData()
    {
        DataTable DtData = ObjLeaveStd.GetLevSettingsData(_StrFormCode);
        return DtData;
    }
    /// <summary>
    /// Maps one settings row onto the controls. Each flag column goes through Convert.ToBoolean, so
    /// it must hold a value convertible to bool; a DBNull there throws. Visibility is decided after
    /// the values are loaded, because some branches depend on the loaded check states.
    /// </summary>
    void SetDataToContrl(DataTable DtData)
    {
        // With no stored row, only these six boxes are cleared. The other check boxes, the
        // drop-down and the note editors keep their markup defaults.
        if (DtData.Rows.Count == 0)
        {
            chkProcessLeave.Checked = false;
            chkBeforeDays.Checked = false;
            chkDontShowLeaveOnApproving.Checked = false;
            chkApprReasonForApproveOrReject.Checked = false;
            chkHideLeaveBL.Checked = false;
            chkHideCo.Checked = false;
        }
        else
        {
            chkProcessLeave.Checked = Convert.ToBoolean(DtData.Rows[0]["ProcessLeave"]);
            chkBeforeDays.Checked = Convert.ToBoolean(DtData.Rows[0]["BeforeLeaveDays"]);
            chkDontShowLeaveOnApproving.Checked = Convert.ToBoolean(DtData.Rows[0]["DontShowAvgLvOnApproving"]);
            chkApprReasonForApproveOrReject.Checked = Convert.ToBoolean(DtData.Rows[0]["ApprReasonForApproveOrReject"]);
            chkHideLeaveBL.Checked = Convert.ToBoolean(DtData.Rows[0]["HideLeaveBalancesData"]);
            chkHideCo.Checked = Convert.ToBoolean(DtData.Rows[0]["HideCOPlusOption"]);
            chkHODCanChangeLeavecategory.Checked = Convert.ToBoolean(DtData.Rows[0]["HODCanChangeLeaveCategory"]);
            chkShowApprLvCountMob.Checked = Convert.ToBoolean(DtData.Rows[0]["ShowApprovedLvCountMobile"]);
            chkUserLvTypesDisplay.Checked = Convert.ToBoolean(DtData.Rows[0]["UserAllowToSelectLeaveType"]);
            chkInstanceCountonAttnPrd.Checked = Convert.ToBoolean(DtData.Rows[0]["InstanceCountonAttnPrd"]);
            // The drop-down is selected by the stored value's string form, so that value must
            // match one of the list's item values.
            drpLeaveincrementdate.SelectedValue = DtData.Rows[0]["LeaveincrementEffectivesFrom"].ToString();
            txtLeaveNote.Content = DtData.Rows[0]["Lv_Note"].ToString();
            txtODNote.Content = DtData.Rows[0]["Od_Note"].ToString();
            txtCOPlusNote.Content = DtData.Rows[0]["CPlus_Note"].ToString();

            // The column is compared as the string "1". Any other value, including "0" or an empty
            // cell, leaves the notes as FillAttributes set them. When it is "1", all three labels
            // and editors are shown again, even if FillAttributes hid the OD and CO+ ones earlier
            // in this request.
            if (DtData.Rows[0]["Attributes_Note"].ToString() == "1")
            {               
                    Label43.Text = "Leave Note :";
                    Label43.Visible = true;
                    txtLeaveNote.Visible = true;
                    Label56.Text = "OD Note :";
                    Label56.Visible = true;
                    txtODNote.Visible = true;
                    Label57.Text = "CO+ Note :";
                    Label57.Visible = true;
                    txtCOPlusNote.Visible = true;
                    // Theme styling is applied only on this path, so panels keep their markup
                    // styles when the notes attribute is off.
                    GetColorTheme();                
            }
            
            if (chkHideCo.Checked == true)
            {
                chkDontShowLeaveOnApproving.Visible = false;
            }
            else
            {
                chkDontShowLeaveOnApproving.Visible = false;
            }
            // ShowDateWise chooses the layout. When it is true, the process-leave box is hidden
            // and the increment-date drop-down with its two labels is shown. When it is false, the
            // box stays visible and the date controls keep their designer state.
            if (Convert.ToBoolean(DtData.Rows[0]["ShowDateWise"]) == true)
            {
                if (chkProcessLeave.Checked == true)
                {
                    chkProcessLeave.Visible = false;
                }
                else
                {
                    chkProcessLeave.Visible = false;
                }
                // Checked is re-read from the row after the visibility branch, so the box holds
                // the stored value whether or not it is shown.
                chkProcessLeave.Checked = Convert.ToBoolean(DtData.Rows[0]["ProcessLeave"]);
                lblDate.Text = "Show";
                lblDate1.Text = "of month while given leave increment";
                drpLeaveincrementdate.Visible = true;
                lblDate.Visible = true;
                lblDate1.Visible = true;
            }
            else
            {
                if (chkProcessLeave.Checked == true)
                {
                    chkProcessLeave.Visible = true;
                }
                else
                {
                    chkProcessLeave.Visible = true;
                }
                chkProcessLeave.Checked = Convert.ToBoolean(DtData.Rows[0]["ProcessLeave"]);
            }
            // These three intimation controls end hidden whatever the row holds, matching their
            // Visible = false in the designer.
            chkBeforeDays.Visible = false;
            Label17.Visible = false;
            Label18.Visible = false;
        }
    }


    #endregion

    #region InitialDataLoad
    /// <summary>
    /// Single entry point for loading stored settings into the form. It is called only after the
    /// rights check passes.
    /// </summary>
    void InitailDataLoad()
    {
        SetDataToContrl(GetData());
    }

    /// <summary>
    /// Order matters: FillAttributes runs on every request, postbacks included, so its visibility
    /// and check changes are applied before the first-load data can overwrite them.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        FillAttributes();
        // Toolbar buttons are hidden only on first load; on postbacks the page relies on their
        // earlier state.
        if (!IsPostBack)
        {
            ((Editor_ImageButton)this.txtLeaveNote.FindControl("btnImage")).Visible = false;
            ((Editor_FileButton)this.txtLeaveNote.FindControl("btnFile")).Visible = false;
            ((Editor_SeparatorButton)this.txtLeaveNote.FindControl("seperator4")).Visible = false;
            ((Editor_ParagraphsButton)this.txtLeaveNote.FindControl("btnParagraphs")).Visible = false;
            ((Editor_RedoButton)this.txtLeaveNote.FindControl("btnRedo")).Visible = false;
            ((Editor_UndoButton)this.txtLeaveNote.FindControl("btnUndo")).Visible = false;

            ((Editor_ImageButton)this.txtODNote.FindControl("btnImage")).Visible = false;
            ((Editor_FileButton)this.txtODNote.FindControl("btnFile")).Visible = false;
            ((Editor_SeparatorButton)this.txtODNote.FindControl("seperator4")).Visible = false;
            ((Editor_ParagraphsButton)this.txtODNote.FindControl("btnParagraphs")).Visible = false;
            ((Editor_RedoButton)this.txtODNote.FindControl("btnRedo")).Visible = false;
            ((Editor_UndoButton)this.txtODNote.FindControl("btnUndo")).Visible = false;

            ((Editor_ImageButton)this.txtODNote.FindControl("btnImage")).Visible = false;
            ((Editor_FileButton)this.txtODNote.FindControl("btnFile")).Visible = false;
            ((Editor_SeparatorButton)this.txtODNote.FindControl("seperator4")).Visible = false;
            ((Editor_ParagraphsButton)this.txtODNote.FindControl("btnParagraphs")).Visible = false;
            ((Editor_RedoButton)this.txtODNote.FindControl("btnRedo")).Visible = false;
            ((Editor_UndoButton)this.txtODNote.FindControl("btnUndo")).Visible = false;

            ((Editor_ImageButton)this.txtCOPlusNote.FindControl("btnImage")).Visible = false;
            ((Editor_FileButton)this.txtCOPlusNote.FindControl("btnFile")).Visible = false;
            ((Editor_SeparatorButton)this.txtCOPlusNote.FindControl("seperator4")).Visible = false;
            ((Editor_ParagraphsButton)this.txtCOPlusNote.FindControl("btnParagraphs")).Visible = false;
            ((Editor_RedoButton)this.txtCOPlusNote.FindControl("btnRedo")).Visible = false;
            ((Editor_UndoButton)this.txtCOPlusNote.FindControl("btnUndo")).Visible = false;

            // The form code is set here before any DAL call reads it. Both the rights lookup and
            // GetData depend on this assignment.
            _StrFormCode = "110110";
            divMsg.InnerHtml = "";
            // Needs UserAdmin and LoginId in session; if either is missing, ToString on null
            // throws before the rights check.
            DataTable LvRightAution = ObjLeaveStd.GetLvRightAutorisation(_StrFormCode, Session["UserAdmin"].ToString(), Session["LoginId"].ToString());
            // Settings load only when a rights row exists and its Authorization flag is true. With
            // no row, or a false flag, the user is sent to the dashboard and the controls are
            // never filled.
            if (LvRightAution.Rows.Count > 0 && Convert.ToBoolean(LvRightAution.Rows[0]["Authorization"]) == true)
                InitailDataLoad();
            else
                Response.Redirect("Dashboard.aspx");
        }
    }

    /// <summary>
    /// Applies company-level attributes to control visibility. It runs before SetDataToContrl, so
    /// the stored settings row can later replace what is set here.
    /// </summary>
    void FillAttributes()
    {
        DataTable DtSetting = CommonClasses.FetchAttributeDefinition();
        // Only the first matching row is used; with no row for attribute 195 the instance-count
        // box keeps its current state.
        DataRow[] dr = DtSetting.Select("AttributeId=195");// for attribute behaviour
        if (dr.Length > 0)
        {

            // A value of "0" hides the instance-count box. Any other value shows it and checks it,
            // and on first load SetDataToContrl then replaces that check with the stored value.
            if (Convert.ToString(dr[0]["Value"]) == "0")
            {
                chkInstanceCountonAttnPrd.Visible = false;                
            }
            else
            {
                chkInstanceCountonAttnPrd.Visible = true;
                chkInstanceCountonAttnPrd.Checked = true;        
            }
        }       

        string sqlquery = "";
        string strBaseLocationid = Session["BaseLocationId"].ToString().Replace("'", "''");
        // The query reads attribute 410 for the session's base location, and isnull turns a null
        // value into 0.
        sqlquery = "Select isnull(AttributesValues,0) from aMstCompanyAttributeRight where BaseLocationID='" + strBaseLocationid + "' and AttributesID = 410";
        DataTable dt = DBAccess.ExecuteTable(sqlquery);
        // Assumes the query returns at least one row, since Rows[0] is read directly. A value of 0
        // hides the OD and CO+ note labels and editors, but leaves the leave note visible.
        if (Convert.ToInt32(dt.Rows[0][0]) == 0)
        {
            Label56.Visible = false;
            txtODNote.Visible = false;
            Label57.Visible = false;
            txtCOPlusNote.Visible = false;

        }
    }


    /// <summary>
    /// Restyles the message div, top menu and five group panels when the CompanyColorTheme cookie
    /// is present. Without the cookie nothing changes.
    /// </summary>
    public void GetColorTheme()
    {
        try
        {
            HttpCookie cookie = Request.Cookies["CompanyColorTheme"];



            if (cookie != null)
            {
                // A non-numeric cookie value throws here; the empty catch below absorbs it, so the
                // page keeps its markup styles.
                int CC = Int32.Parse(cookie.Value);
                if (CC == 1)
                {
                    // Base Color
                    divMsg.Style.Add("background-color", "#D4E4F8");
                    divMsg.Style.Add("background", "linear-gradient(#ffffff 5%, #D4E4F8 100%) no-repeat");

                    // Navigation Bar
                    paneltopmenu.Style.Add("background-color", "#2D92F1");
                    paneltopmenu.Style.Add("background", "linear-gradient(#8BC7F9 0%, #598FDB 50%, #5A8DD6 100%) repeat-x");
                    paneltopmenu.Style.Add("border", "2px solid #6fa5ed");

                    divMsg.Style.Add("border-color", "#80b3f0");

                    divMsg.Style.Add("border", "2px solid #80b3f0");
                    // Adding "background" again to divMsg replaces the gradient set a few lines
                    // above, so this later value is the one rendered.
                    divMsg.Style.Add("background", "linear-gradient(#ffffff 5%, #F7F9FB 50%) no-repeat");                    

                    divMsg.Attributes.Add("onmouseover", "this.style.background='#BCD5F5'");
                    divMsg.Attributes.Add("onmouseout", "this.style.background='#D4E4F8'");


                    grpshift.Style.Add("background-color", "#D4E4F8");
                    grpshift.Style.Add("background", "linear-gradient(#ffffff 5%, #D4E4F8 100%) repeat-x");
                    grpshift.Style.Add("border-color", "#80b3f0");

                    grypmode.Style.Add("background-color", "#D4E4F8");
                    grypmode.Style.Add("background", "linear-gradient(#ffffff 5%, #D4E4F8 100%) repeat-x");
                    grypmode.Style.Add("border-color", "#80b3f0");

                    grpgst.Style.Add("background-color", "#D4E4F8");
                    grpgst.Style.Add("background", "linear-gradient(#ffffff 5%, #D4E4F8 100%) repeat-x");
                    grpgst.Style.Add("border-color", "#80b3f0");

                    grpattendance.Style.Add("background-color", "#D4E4F8");
                    grpattendance.Style.Add("background", "linear-gradient(#ffffff 5%, #D4E4F8 100%) repeat-x");
                    grpattendance.Style.Add("border-color", "#80b3f0");

                    grpOTRate.Style.Add("background-color", "#D4E4F8");
                    grpOTRate.Style.Add("background", "linear-gradient(#ffffff 5%, #D4E4F8 100%) repeat-x");
                    grpOTRate.Style.Add("border-color", "#80b3f0");

                }

                else
                {
                    // Base Color
                    divMsg.Style.Add("background-color", "#D4E4F8");
                    // This branch applies the same style values as the CC == 1 branch, so any
                    // cookie value gives the same look.
                    divMsg.Style.Add("background", "linear-gradient(#ffffff 5%, #D4E4F8 100%) no-repeat");

                    // Navigation Bar
                    paneltopmenu.Style.Add("background-color", "#2D92F1");
                    paneltopmenu.Style.Add("background", "linear-gradient(#8BC7F9 0%, #598FDB 50%, #5A8DD6 100%) repeat-x");
                    paneltopmenu.Style.Add("border", "2px solid #6fa5ed");


                    divMsg.Style.Add("border-color", "#80b3f0");

                    divMsg.Style.Add("border", "2px solid #80b3f0");
                    divMsg.Style.Add("background", "linear-gradient(#ffffff 5%, #F7F9FB 50%) no-repeat");                    

                    divMsg.Attributes.Add("onmouseover", "this.style.background='#BCD5F5'");
                    divMsg.Attributes.Add("onmouseout", "this.style.background='#D4E4F8'");

                    grpshift.Style.Add("background-color", "#D4E4F8");
                    grpshift.Style.Add("background", "linear-gradient(#ffffff 5%, #D4E4F8 100%) repeat-x");
                    grpshift.Style.Add("border-color", "#80b3f0");

                    grypmode.Style.Add("background-color", "#D4E4F8");
                    grypmode.Style.Add("background", "linear-gradient(#ffffff 5%, #D4E4F8 100%) repeat-x");
                    grypmode.Style.Add("border-color", "#80b3f0");

                    grpgst.Style.Add("background-color", "#D4E4F8");
                    grpgst.Style.Add("background", "linear-gradient(#ffffff 5%, #D4E4F8 100%) repeat-x");
                    grpgst.Style.Add("border-color", "#80b3f0");

                    grpattendance.Style.Add("background-color", "#D4E4F8");
                    grpattendance.Style.Add("background", "linear-gradient(#ffffff 5%, #D4E4F8 100%) repeat-x");
                    grpattendance.Style.Add("border-color", "#80b3f0");

                    grpOTRate.Style.Add("background-color", "#D4E4F8");
                    grpOTRate.Style.Add("background", "linear-gradient(#ffffff 5%, #D4E4F8 100%) repeat-x");
                    grpOTRate.Style.Add("border-color", "#80b3f0");

                }

            }
        }
        catch
        {

        }
    }


    #endregion

    #region Control Events
    /// <summary>
    /// Hides the instance-count box when process leave is both checked and visible. For example, if
    /// ShowDateWise hid the process-leave box, the instance-count box is shown even when process
    /// leave is checked.
    /// </summary>
    protected void chkProcessLeave_CheckedChanged(object sender, EventArgs e)
    {
        if ((chkProcessLeave.Checked) && chkProcessLeave.Visible == true)
        {
            chkInstanceCountonAttnPrd.Visible = false;
        }
        else
        {
            chkInstanceCountonAttnPrd.Visible = true;
        }

    }

    /// <summary>
    /// Raised on postback by the auto-posting don't-show check box. It uses the same rule as the
    /// process-leave handler, with either box being checked now enough to hide the instance-count
    /// option.
    /// </summary>
    protected void chkDontShowLeaveOnApproving_CheckedChanged(object sender, EventArgs e)
    {
        // Both conditions must hold: at least one of the two boxes checked, and the process-leave
        // box visible. For example, with only don't-show checked and process leave visible, the
        // instance-count box is hidden.
        if ((chkProcessLeave.Checked || chkDontShowLeaveOnApproving.Checked) && chkProcessLeave.Visible == true)
        {
            chkInstanceCountonAttnPrd.Visible = false;
        }
        else
        {
            chkInstanceCountonAttnPrd.Visible = true;
        }
    }
    #endregion
}
