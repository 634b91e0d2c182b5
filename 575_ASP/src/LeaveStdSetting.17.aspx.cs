/*
 * Lets a user with competence 1000 view and save a company's standard leave settings for one leave
 * type at a time. The settings are numeric limits and on/off flags in text boxes and checkboxes,
 * plus a grid with one row per approval level. Page_PreInit sets Session["CurrentWorkPlace"] (0
 * means company-wide) and the master page before Page_Load runs. On the first request, Page_Load
 * fills the leave-type list, then the form, then the level grid; the later steps read lvType's
 * selection, so this order matters. Each grid row pulls two lookups during RowDataBound. Saving
 * and switching leave type both add a row for each level missing from the ViewState "DetailRecord"
 * table, filled from the grid labels, and pass that table to ClsLvSlSetting.InsertUpdate.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineEssData;
using SpineEssBLL;


public partial class LeaveStdSetting : System.Web.UI.Page
{
    /// <summary>
    /// Only used in Page_PreInit, which copies the chosen master page path onto it.
    /// </summary>
    ClsLvTran clsLvTran = new ClsLvTran();
    /// <summary>
    /// Holds the ViewState "DetailRecord" table while btnSave_Click or SaveDT adds the missing
    /// level rows.
    /// </summary>
    DataTable dtDet = new DataTable();
    /// <summary>
    /// The row currently being built for one grid level before it is appended to dtDet.
    /// </summary>
    DataRow _dr;
    /// <summary>
    /// Passed to BindDataTrendItemText when the leave-type list is filled.
    /// </summary>
    DataTable dtbind = new DataTable();
    /// <summary>
    /// SL days parsed from dvSLpastDaystoSLFuture; btnSave_Click requires it not to exceed
    /// SLValue1.
    /// </summary>
    int SLValue;
    /// <summary>
    /// SL days parsed from txtFromSLPastDays.
    /// </summary>
    int SLValue1;
    Common Common = new Common();

    protected void Page_Load(object sender, EventArgs e)
    {

       
        // With no login data, the user is sent to the login page; Response.Redirect(url) ends the
        // response, so nothing below runs.
        if (Session["LoginData"] == null)
        {
            Response.Redirect("login.aspx");
        }

        lblAlert.Text = String.Empty;

        // GetCompetence returns 0 when no user row matches, so only a stored Competence of exactly
        // 1000 reaches the settings; anyone else goes to blank.aspx.
        if (GetCompetence(Convert.ToInt64(Session["EmpNoLogin"]), Session["EmpPassword"].ToString()) == 1000)
        {
            // Runs on the first request only; postbacks keep the values already in the controls.
            if (!IsPostBack)
            {
                lblCompid.Text = Common.GetComID(Session["LoginData"].ToString());

                // The leave types must be bound first, because LoadData and the grid's
                // RowDataBound both read lvType.SelectedValue.
                FillLeaveType(lblCompid.Text);
                LoadData();
                LoadLevel();
                
                DataTable dtacs = new DataTable();
                ClsEmpMonthlySalaryProcess ObjAtt = new ClsEmpMonthlySalaryProcess();

                // A company control-setup row decides whether btnBonus and Button2 are usable. A
                // value of "0" in fldControlDescLvStd, or no row at all, disables both; any other
                // value enables them.
                dtacs = ObjAtt.GetControlSetup(lblCompid.Text);

                if (dtacs.Rows.Count > 0)
                {
                    if (dtacs.Rows[0]["fldControlDescLvStd"].ToString() == "0")
                    {
                        btnBonus.Enabled = false;
                        Button2.Enabled = false;
                    }
                    else
                    {
                        btnBonus.Enabled = true;
                        Button2.Enabled = true;
                    }
                }
                else
                {
                    btnBonus.Enabled = false;
                    Button2.Enabled = false;
                }

            }
        }
        else
        {
            Response.Redirect("blank.aspx");
        }
        
    }

    /// <summary>
    /// Binds one grid row per approval level for the current company and location; the labels in
    /// each row are filled in gvLevel_RowDataBound.
    /// </summary>
    private void LoadLevel()
    {
        DataTable dt = new DataTable();

        dt = returnDTLevel(lblCompid.Text);

        gvLevel.DataSource = dt;
        gvLevel.DataBind();
    }

    /// <summary>
    /// Copies the stored settings of the selected leave type into the form. Only the first row is
    /// used; when no row comes back, the controls keep whatever they already show.
    /// </summary>
    private void LoadData()
    {
        DataTable dt = new DataTable();
        dt = loadLeaveStdSetting(dt);
        if (dt.Rows.Count > 0)
        {
            try
            {
                // If the stored type id is not an item of the list, setting SelectedValue throws;
                // the exception is ignored and the current selection stays.
                lvType.SelectedValue = dt.Rows[0]["fldTypeId"].ToString();
            }
            catch
            {

            }

            txtCLNegBal.Text = dt.Rows[0]["fldClBalNeg"].ToString();
            txtInProbation.Text = dt.Rows[0]["fldProbationAllowed"].ToString();
            txtCLContAllow.Text = dt.Rows[0]["fldClContAbsent"].ToString();
            txtCLWtgforDay.Text = dt.Rows[0]["fldClWtgDays"].ToString();
            txtCLWtg.Text = dt.Rows[0]["fldClWtgApp"].ToString();
            txtFromSLPastDays.Text = dt.Rows[0]["fldSlNoOfDays"].ToString();
            dvSLpastDaystoSLFuture.Text = dt.Rows[0]["fldSlNoofDaysToSLFuture"].ToString();
            Nosloftenimposed.Text = dt.Rows[0]["fldNosloftenimposed"].ToString();
            txtFromSLWtg.Text = dt.Rows[0]["fldSlLvalloweSlwtg"].ToString();
            txtTotSLPostProb.Text = dt.Rows[0]["fldTotlSLpostProbtn"].ToString();
            txtTotSLInProba.Text = dt.Rows[0]["fldTotlSLInProbtn"].ToString();
            txtLvWtgForDays.Text = dt.Rows[0]["fldLvWtgDays"].ToString();
            txtLWPNegBal.Text = dt.Rows[0]["fldLWPNegativeBal"].ToString();
            txtLvWtg.Text = dt.Rows[0]["fldLvWtAppli"].ToString();

            // The round-off flags and the options below are read as booleans straight into
            // checkboxes; btnSave_Click writes them back as 1 or 0.
            RoffEncash.Checked = Convert.ToBoolean(dt.Rows[0]["fldControlIsRndOffLvEncash"]);
            RoffLvSal.Checked = Convert.ToBoolean(dt.Rows[0]["fldControlIsRndOffLvSal"]);
            RoffBonus.Checked = Convert.ToBoolean(dt.Rows[0]["fldControlIsRndOffBonus"]);

            chkIsCLContAllow.Checked = Convert.ToBoolean(dt.Rows[0]["fldIsDayCalLvBasContAbsAllowed"]);
            ChkSLApp.Checked = Convert.ToBoolean(dt.Rows[0]["fldSLAppToLogin"]);
            chkIsSLLvAllow.Checked = Convert.ToBoolean(dt.Rows[0]["fldIsFromSLAllowedLvCalSLweightage"]);
            CheckEOLWeightage.Checked = Convert.ToBoolean(dt.Rows[0]["fldEolApplForApproval"]);
            ChkRequestApp.Checked = Convert.ToBoolean(dt.Rows[0]["fldApplyPreApprovalForm"]);
        }

    }

    /// <summary>
    /// Reads the approval levels of a company, ordered by fldId. Convert.ToInt32 turns a null
    /// session value into 0, so a missing location selects the company-wide rows with fldLocationID
    /// = 0; any other location selects only its own rows. A null fldHRLevel comes back as 0.
    /// </summary>
    private DataTable returnDTLevel(string CompId)
    {
        string sql;
         
        DataTable dt = new DataTable();
        if (Convert.ToInt32(Session["CurrentWorkPlace"]) == 0)
        {
            sql = "select fldLevel , fldResignLevel , isNull(fldHRLevel ,0) [fldHRLevel]  from tblApplyLeaveLevel where fldCompanyID = " + CompId + " and fldLocationID = 0  order by fldId";
        }
        else
        {
            sql = "select fldLevel , fldResignLevel , isNull(fldHRLevel ,0) [fldHRLevel]  from tblApplyLeaveLevel where fldCompanyID = " + CompId + " and fldLocationID = " + Convert.ToInt32(Session["CurrentWorkPlace"]) + "  order by fldId";
        }
        // Each lookup opens its own connection and closes it right after filling the table.
        DataAccess objda = new DataAccess(constring.SpineConnectionString);
        objda.openconnection();
        objda.BindDataTablebyCommand(sql, dt);
        objda.closeconnection();

        return dt;
    }

    /// <summary>
    /// Returns the leave master rows of one company and level that have a nonzero LvactiveflagEmp.
    /// A missing weightage reads as 1 and a missing wage flag as 0. RowDataBound uses only the
    /// first row.
    /// </summary>
    public DataTable loadleavetype(string compid , string levid)
    {
        DataTable dt = new DataTable();

        string sql = "select LvNoDays , Isnull(LvWtage,1) [LvWtage]  , fldmaxbalance  , fldMaxAccuemaxEncash , fldMonthlyaccrual , fldShortName , Isnull(fldLeaveWithWages,0) [fldLeaveWithWages]  from Base_HR_LvName where compid = " + compid + " and fldlevel = " + levid + "  and isnull(LvactiveflagEmp,0) <> 0  order by fldid";
        
        DataAccess objda = new DataAccess(constring.SpineConnectionString);
        objda.openconnection();
        objda.BindDataTablebyCommand(sql, dt);
        objda.closeconnection();

        return dt;
    }

    protected void FillLeaveType(string CompID)
    {
        // Fills lvType with the company's active leave types, showing fldTypeofLeave with fldId as
        // the item value.
        string sql = "select fldId , fldTypeofLeave from tbl_HR_Leave_Type_Name where fldComp = " + CompID + "and fldActivef = 1";
        DataAccess objda = new DataAccess(constring.SpineConnectionString);
        objda.openconnection();
        objda.BindDataTrendItemText(sql, lvType, dtbind, "fldTypeofLeave", "fldId");
        objda.closeconnection();
    }
    /// <summary>
    /// Stores 0 as the location when none is set, so later Session["CurrentWorkPlace"].ToString()
    /// calls have a value. When lvType has no items it returns an empty table without querying.
    /// </summary>
    private DataTable loadLeaveStdSetting(DataTable dtLevel)
    {
        if (Session["CurrentWorkPlace"] == null)
        {
            Session["CurrentWorkPlace"] = 0;
        }
        DataTable dt = new DataTable();
        ClsLvSlSetting objLvSldata = new ClsLvSlSetting();

        if (lvType.Items.Count > 0)
        {
            dt = objLvSldata.GetLeaveStdSetting(lblCompid.Text , Convert.ToInt32(lvType.SelectedValue.ToString() ) , Session["CurrentWorkPlace"].ToString() );
        }

        return dt;
    }

    protected void gvLevel_RowDataBound(object sender, GridViewRowEventArgs e)
    {
         // Header and footer rows are skipped; each data row costs two lookups keyed by that row's
         // grid data key, used as the level id.
         if (e.Row.RowType == DataControlRowType.DataRow)
        {

            DataTable dt = loadleavetype(lblCompid.Text, gvLevel.DataKeys[e.Row.RowIndex].Value.ToString() );
            ClsLvSlSetting objLvSldata = new ClsLvSlSetting();

            DataTable dt1 = new DataTable();

            dt1 = objLvSldata.GetLeaveStdSettingLevel(lblCompid.Text, Convert.ToInt32(lvType.SelectedValue.ToString() ), Session["CurrentWorkPlace"].ToString() , gvLevel.DataKeys[e.Row.RowIndex].Value.ToString());
                         

            // The leave master values are display-only; they get a light gray (238,238,238)
            // background and are not saved.
            if (dt.Rows.Count > 0)
            {
                Label lblEntitle = (Label)e.Row.FindControl("lblEntitle");
                lblEntitle.Text = dt.Rows[0]["LvNoDays"].ToString();
                lblEntitle.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);

                Label lblLvShortName = (Label)e.Row.FindControl("lblLvShortName");
                lblLvShortName.Text = dt.Rows[0]["fldShortName"].ToString();
                lblLvShortName.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);

                Label lblBalance = (Label)e.Row.FindControl("lblBalance");
                lblBalance.Text = dt.Rows[0]["fldmaxbalance"].ToString();
                lblBalance.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
                               
                Label lblEncas = (Label)e.Row.FindControl("lblEncas");
                lblEncas.Text = dt.Rows[0]["fldMaxAccuemaxEncash"].ToString();
                lblEncas.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);

                Label lblMonthlyAccr = (Label)e.Row.FindControl("lblMonthlyAccr");
                lblMonthlyAccr.Text = dt.Rows[0]["fldMonthlyaccrual"].ToString();
                lblMonthlyAccr.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);

                Label lblLvWagesApp = (Label)e.Row.FindControl("lblLvWagesApp");
                lblLvWagesApp.Text = dt.Rows[0]["fldLeaveWithWages"].ToString();
                lblLvWagesApp.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            }


            // Holds the stored per-level limits of the selected leave type. They feed the detail
            // rows built on save, so their text must parse as decimals.
            if (dt1.Rows.Count > 0)
            {
                               

                Label lblmax = (Label)e.Row.FindControl("lblmax");
                lblmax.Text = dt1.Rows[0]["fldMaxLeave"].ToString();

                Label label3 = (Label)e.Row.FindControl("label3");
                label3.Text = dt1.Rows[0]["fldLvLevelDays"].ToString();

                Label lblLev0 = (Label)e.Row.FindControl("lblLev0");
                lblLev0.Text = dt1.Rows[0]["fldLvLevel0Allow"].ToString();

                Label lblLev1 = (Label)e.Row.FindControl("lblLev1");
                lblLev1.Text = dt1.Rows[0]["fldLvLevel1Allow"].ToString();

                Label lblLev2 = (Label)e.Row.FindControl("lblLev2");
                lblLev2.Text = dt1.Rows[0]["fldLvLevel2Allow"].ToString();

                Label lblLev3 = (Label)e.Row.FindControl("lblLev3");
                lblLev3.Text = dt1.Rows[0]["fldLvLevel3Allow"].ToString();
                lblLev3.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);

                Label lblLev4 = (Label)e.Row.FindControl("lblLev4");
                lblLev4.Text = dt1.Rows[0]["fldLvLevel4Allow"].ToString();
                lblLev4.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            }
            else
            {
                // With nothing stored for this level, every limit label shows "0" instead of
                // staying empty, so the Convert.ToDecimal calls on save succeed and a new level
                // saves with zero limits.
                Label lblmax = (Label)e.Row.FindControl("lblmax");
                lblmax.Text = "0";

                Label label3 = (Label)e.Row.FindControl("label3");
                label3.Text = "0";

                Label lblLev0 = (Label)e.Row.FindControl("lblLev0");
                lblLev0.Text = "0";

                Label lblLev1 = (Label)e.Row.FindControl("lblLev1");
                lblLev1.Text = "0";

                Label lblLev2 = (Label)e.Row.FindControl("lblLev2");
                lblLev2.Text = "0";

                Label lblLev3 = (Label)e.Row.FindControl("lblLev3");
                lblLev3.Text = "0";
                lblLev3.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);

                Label lblLev4 = (Label)e.Row.FindControl("lblLev4");
                lblLev4.Text = "0";
                lblLev4.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            }
                       
        }
    }

    /// <summary>
    /// Gathers the whole form into one ClsLvSlSetting and saves it with the per-level detail table.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        ClsLvSlSetting objLvSldata = new ClsLvSlSetting();       

        if (RoffEncash.Checked)
        {
            objLvSldata.IsRoundOffLvEncash = 1;
        }
        else
        {
            objLvSldata.IsRoundOffLvEncash =0;
        }

        if (RoffLvSal.Checked)
        {
            objLvSldata.IsRoundOffLvSal = 1;
        }
        else
        {
            objLvSldata.IsRoundOffLvSal = 0;
        }

        if (RoffBonus.Checked)
        {
            objLvSldata.IsRoundOffBonus = 1;
        }
        else
        {
            objLvSldata.IsRoundOffBonus = 0;
        }

        // The detail table comes from ViewState, so per-level rows kept there from an earlier
        // request are saved along with any added below.
        dtDet = (DataTable)ViewState["DetailRecord"];

        SLValue = 0;
        SLValue1 = 0;

        // The SL day check runs only when both boxes have text; if either is empty, both values
        // stay 0 and the check passes. Example: 5 to SL future and 3 SL past days gives 5 > 3, so
        // the message is shown and nothing is saved.
        if ( (dvSLpastDaystoSLFuture.Text != String.Empty) && (txtFromSLPastDays.Text != String.Empty) )
        {
            SLValue = Convert.ToInt32(dvSLpastDaystoSLFuture.Text.Trim());
            SLValue1 = Convert.ToInt32(txtFromSLPastDays.Text.Trim());
        }
        if (SLValue > SLValue1)
        {
            lblErrMsg.Text = "To SL Past days should be grater than equal to SL past days to SL Future.";
            return;
        }

        objLvSldata.Check = 0;


        if (gvLevel.Rows.Count > 0)
        {

            // For each grid level, the detail table is filtered on fldLevel; a new row is built
            // only when no row for that level exists, so existing rows keep their values.
            for (int i = 0; i < gvLevel.Rows.Count; i++)
            {
                dtDet.DefaultView.RowFilter = "fldLevel = " + gvLevel.DataKeys[i].Value.ToString() + "";

                if (dtDet.DefaultView.Count == 0)
                {
                    // Clears the filter so the view no longer hides other levels before the row is
                    // added.
                    dtDet.DefaultView.RowFilter = null;
                    dtDet = (DataTable)ViewState["DetailRecord"];

                    _dr = dtDet.NewRow();

                    _dr["fldCompanyId"] = lblCompid.Text;
                    _dr["fldLevel"] = gvLevel.DataKeys[i].Value.ToString();
                    _dr["fldLocation"] = Session["CurrentWorkPlace"].ToString();
                    _dr["fldLvSettingId"] = lvType.SelectedValue.ToString();
                    // These label texts were set during RowDataBound, either to stored values or
                    // to "0".
                    _dr["fldStdMaxLevelDays"] = Convert.ToDecimal((gvLevel.Rows[i].FindControl("lblmax") as Label).Text);
                    _dr["fldStdMaxAllowLvLimitting"] = Convert.ToDecimal((gvLevel.Rows[i].FindControl("label3") as Label).Text);
                    _dr["fldStdMaxAllowLevel0"] = Convert.ToDecimal((gvLevel.Rows[i].FindControl("lblLev0") as Label).Text);
                    _dr["fldStdMaxAllowLevel1"] = Convert.ToDecimal((gvLevel.Rows[i].FindControl("lblLev1") as Label).Text);
                    _dr["fldStdMaxAllowLevel2"] = Convert.ToDecimal((gvLevel.Rows[i].FindControl("lblLev2") as Label).Text);
                    _dr["fldStdMaxAllowLevel3"] = Convert.ToDecimal((gvLevel.Rows[i].FindControl("lblLev3") as Label).Text);
                    _dr["fldStdMaxAllowLevel4"] = Convert.ToDecimal((gvLevel.Rows[i].FindControl("lblLev4") as Label).Text);

                    dtDet.Rows.Add(_dr);
                }
            }
        }
              

         // Every box must hold a number: Convert throws on empty or non-numeric text. The fields
         // converted with ToInt32 also reject decimals such as "1.5".
         objLvSldata.ClBalNeg = Convert.ToDecimal(txtCLNegBal.Text);
         objLvSldata.ProbationAllowed = Convert.ToInt32(txtInProbation.Text);
         objLvSldata.ClContAbsent = Convert.ToDecimal(txtCLContAllow.Text);
         objLvSldata.ClWtgDays = Convert.ToDecimal(txtCLWtgforDay.Text);
         objLvSldata.ClWtgApp = Convert.ToDecimal(txtCLWtg.Text);
         objLvSldata.SlNoOfDays = Convert.ToDecimal(txtFromSLPastDays.Text);
         objLvSldata.SlNoofDaysToSLFuture = Convert.ToDecimal(dvSLpastDaystoSLFuture.Text);
         objLvSldata.Nosloftenimposed = Convert.ToInt32(Nosloftenimposed.Text);
         objLvSldata.SlLvalloweSlwtg = Convert.ToInt32(txtFromSLWtg.Text);
         objLvSldata.TotlSLpostProbtn = Convert.ToInt32(txtTotSLPostProb.Text);
         objLvSldata.TotlSLInProbtn = Convert.ToInt32(txtTotSLInProba.Text);
         objLvSldata.LvWtgDays = Convert.ToInt32(txtLvWtgForDays.Text);
         objLvSldata.LWPNegativeBal = Convert.ToInt32(txtLWPNegBal.Text);
         objLvSldata.LvWtAppli = Convert.ToInt32(txtLvWtg.Text);
         
         if (ChkRequestApp.Checked)
         {
             objLvSldata.ApplyPreApprovalForm = 1;
         }
         else
         {
             objLvSldata.ApplyPreApprovalForm = 0;
         }


         if (CheckEOLWeightage.Checked)
         {
             objLvSldata.EolAppllForApproval = 1;
         }
         else
         {
             objLvSldata.EolAppllForApproval = 0;
         }


         if (chkIsSLLvAllow.Checked)
         {
             objLvSldata.IsFromSLAllowedLvCalSLweightage = 1;
         }
         else
         {
             objLvSldata.IsFromSLAllowedLvCalSLweightage = 0;
         }


         if (chkIsCLContAllow.Checked)
         {
             objLvSldata.IsDayCalLvBasContAbsAllowed = 1;
         }
         else
         {
             objLvSldata.IsDayCalLvBasContAbsAllowed = 0;
         }

         if (ChkSLApp.Checked)
         {
             objLvSldata.SLAppToLogin = 1;
         }
         else
         {
             objLvSldata.SLAppToLogin = 0;
         }

         // Saves the header values and the detail table under the company, the selected leave type
         // and the current location.
         objLvSldata.InsertUpdate(dtDet, lblCompid.Text, lvType.SelectedValue.ToString(), Session["CurrentWorkPlace"].ToString());

         lblahow.DataBind();
         lblahow.Text = "Successfully Save in Leave Standered Setting";

    }

    /// <summary>
    /// lvType fires this on postback, after SelectedValue already holds the newly chosen type.
    /// </summary>
    protected void lvType_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (lvType.SelectedIndex != -1)
        {
            // SaveDT writes detail rows under the type that is now selected, then LoadData refills
            // the text boxes and checkboxes for it.
            SaveDT();
            LoadData();
        }
    }

    /// <summary>
    /// Does the detail-table part of btnSave_Click. It sets only the three round-off flags and does
    /// no SL day check before calling InsertUpdate.
    /// </summary>
    private void SaveDT()
    {
        {
            ClsLvSlSetting objLvSldata = new ClsLvSlSetting();

            // Captures the selected type once so the save uses the same id that was put into the
            // new rows.
            string LvSetid = lvType.SelectedValue.ToString();
            if (RoffEncash.Checked)
            {
                objLvSldata.IsRoundOffLvEncash = 1;
            }
            else
            {
                objLvSldata.IsRoundOffLvEncash = 0;
            }

            if (RoffLvSal.Checked)
            {
                objLvSldata.IsRoundOffLvSal = 1;
            }
            else
            {
                objLvSldata.IsRoundOffLvSal = 0;
            }

            if (RoffBonus.Checked)
            {
                objLvSldata.IsRoundOffBonus = 1;
            }
            else
            {
                objLvSldata.IsRoundOffBonus = 0;
            }

            dtDet = (DataTable)ViewState["DetailRecord"];

            objLvSldata.Check = 0;


            if (gvLevel.Rows.Count > 0)
            {

                for (int i = 0; i < gvLevel.Rows.Count; i++)
                {
                    dtDet.DefaultView.RowFilter = "fldLevel = " + gvLevel.DataKeys[i].Value.ToString() + "";

                    if (dtDet.DefaultView.Count == 0)
                    {
                        dtDet.DefaultView.RowFilter = null;
                        // Clears the filter before a missing level's row is appended, as in
                        // btnSave_Click.
                        dtDet = (DataTable)ViewState["DetailRecord"];

                        _dr = dtDet.NewRow();

                        _dr["fldCompanyId"] = lblCompid.Text;
                        _dr["fldLevel"] = gvLevel.DataKeys[i].Value.ToString();
                        _dr["fldLocation"] = Session["CurrentWorkPlace"].ToString();
                        _dr["fldLvSettingId"] = lvType.SelectedValue.ToString();
                        _dr["fldStdMaxLevelDays"] = Convert.ToDecimal((gvLevel.Rows[i].FindControl("lblmax") as Label).Text);
                        _dr["fldStdMaxAllowLvLimitting"] = Convert.ToDecimal((gvLevel.Rows[i].FindControl("label3") as Label).Text);
                        _dr["fldStdMaxAllowLevel0"] = Convert.ToDecimal((gvLevel.Rows[i].FindControl("lblLev0") as Label).Text);
                        _dr["fldStdMaxAllowLevel1"] = Convert.ToDecimal((gvLevel.Rows[i].FindControl("lblLev1") as Label).Text);
                        _dr["fldStdMaxAllowLevel2"] = Convert.ToDecimal((gvLevel.Rows[i].FindControl("lblLev2") as Label).Text);
                        _dr["fldStdMaxAllowLevel3"] = Convert.ToDecimal((gvLevel.Rows[i].FindControl("lblLev3") as Label).Text);
                        _dr["fldStdMaxAllowLevel4"] = Convert.ToDecimal((gvLevel.Rows[i].FindControl("lblLev4") as Label).Text);

                        dtDet.Rows.Add(_dr);
                    }
                }
            }

            objLvSldata.InsertUpdate(dtDet, lblCompid.Text, LvSetid , Session["CurrentWorkPlace"].ToString());
        }
    }

    /// <summary>
    /// Calling DataBind raises RowDataBound for each data row bound, which reloads that level's
    /// labels from the database.
    /// </summary>
    protected void btnBonus_Click(object sender, EventArgs e)
    {
        gvLevel.DataBind();
    }

    /// <summary>
    /// Looks up the competence code for an employee number and password. It returns the first
    /// matching row's value, or 0 when nothing matches.
    /// </summary>
    public int GetCompetence(Int64 EmpNo, string Password)
    {
        string CheckSql;
                          


        DataTable dt;
        dt = new DataTable();
        DataAccess da = new DataAccess(constring.SpineConnectionString);
        da.openconnection();

        // A null password is treated as empty, and each single quote is doubled so the value stays
        // inside the quoted SQL literal.
        string SafePassword = (Password ?? String.Empty).Replace("'", "''");

        // Matches either the user's own active row or any active row linked through tblEmpRole to
        // this employee number; the union drops duplicate competence values.
        CheckSql = "SELECT  distinct Competence FROM tblEmpUserDet where empcode = " + EmpNo + " and UserPassword = '" + SafePassword + "' and LoginStatus = 1 union SELECT distinct Competence FROM tblEmpUserDet inner join tblEmpRole on tblEmpUserDet.Role = tblEmpRole.Role where UserPassword = '" + SafePassword + "' and LoginStatus = 1 and tblEmpRole.EmpCode = " + EmpNo + " ";

        da.BindDataTablebyCommand(CheckSql, dt);

        da.closeconnection();

        if (dt.Rows.Count > 0)
        {
            return Convert.ToInt32(dt.Rows[0].ItemArray[0]);
        }
        else
        {
            return 0;
        }
    }

    protected void btnsubmit_Click(object sender, EventArgs e)
    {

        // The boxes are checked in this order and only the first empty one sets the message. When
        // all five have text, the two SL day boxes are parsed into SLValue and SLValue1.
        if (txtCLNegBal.Text == String.Empty)
        {
            lblahow.Text = "Enter the Record";
        }
        else if (txtCLContAllow.Text == String.Empty)
        {
            lblahow.Text = "Enter the Record";
        }
        else if (txtCLWtgforDay.Text == String.Empty)
        {
            lblahow.Text = "Enter the Record";
        }
        else if (txtCLWtg.Text == String.Empty)
        {
            lblahow.Text = "Enter the Record";
        }

        else if (txtFromSLPastDays.Text == String.Empty)
        {
            lblahow.Text = "Enter the Record";
        }
        else
        {
            SLValue = Convert.ToInt32(dvSLpastDaystoSLFuture.Text.Trim());
            SLValue1 = Convert.ToInt32(txtFromSLPastDays.Text.Trim());

            
        }
    }

    /// <summary>
    /// Runs in PreInit because the master page can be changed only this early in the page life
    /// cycle.
    /// </summary>
    protected void Page_PreInit(object sender, EventArgs e)
    {
        // Users whose Android update is not recorded are sent to the updates page under the
        // configured application path.
        if (!Common.IsAndroidUpdated(Session["EmpNoLogin"].ToString()))
        {
            Response.Redirect(Common.ReadConfigKey("ApplicationMasterPath") + "/AndroidUpdates.aspx");
        }

        // In HR self-service mode without view-only access, the employee's own location becomes
        // the current location. Later queries and saves read this value, where 0 means
        // company-wide.
        if (Common.HREmployeeSelfService() && !(Common.ESS_ViewOnly()))
        {
            Session["CurrentWorkPlace"] = Common.EmployeeSelfServiceLocation(Session["EmpNoLogin"].ToString());
            if (Common.EmployeeSelfServiceLocation(Session["EmpNoLogin"].ToString()) == 0)
            {
                Session["CurrentWorkPlace"] = 0;
            }

            // The HR master page is chosen by location, and the same path is copied onto
            // clsLvTran.
            this.MasterPageFile = Common.HRMaster(Session["CurrentWorkPlace"].ToString());

            clsLvTran.MasterPageFile = this.MasterPageFile;
        }
        else
        {
            // Outside that mode the page uses NullMasterPage.Master, and the location stays as it
            // was; loadLeaveStdSetting stores 0 if it is unset.
            this.MasterPageFile = "~/NullMasterPage.Master";
        }
    }
}
