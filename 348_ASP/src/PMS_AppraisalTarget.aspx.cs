/*
 * Code-behind for the target-setting page. OnInit prepares the page through Initialize and
 * subscribes to the goal library's RefreshGoalList event, reporting any exception through
 * ShowMessage. Initialize redirects when no company is in session, logs the visit, and binds the
 * dropdown either for the logged-in user or for VarNew.EmpNo depending on IsGrpHRorPR. The two
 * sorting handlers re-sort the DataSet cached in Session["objds"] and rebind a grid; the employee
 * grid handler also totals the weightage into lblGoalWtg, which btnSave_Click later checks before
 * calling doAdd. Choosing a category opens the add-goal popup, the select link swaps to the
 * library panel, and the library's refresh event closes the popup and repaints the status.
 */
using System;
using System.Web.UI.WebControls;
using System.Data;
using SynoDor;

public partial class PMS_AppraisalTarget : PageBase
{
    #region Overrided Methods

    /// <summary>
    /// Runs Initialize first, then the event hookup and title; an exception skips the rest of the
    /// block, and its message is shown instead of being thrown.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        try
        {
            Initialize();
            // Event subscriptions do not survive postbacks, so the handler is attached on every
            // request, early enough for the user control to raise the event later in the page
            // cycle.
            ucGoalLibrary.RefreshGoalList += new EventHandler(ucGoalLibrary_RefreshGoalList);
            ((Label)FindControlRecursive(Master, "lblPageTitle")).Text = "Set Target";
        }
        catch (Exception ex)
        {
            ShowMessage("E", ex.Message);
        }
    }
    #endregion

    #region Local Methods

    /// <summary> This function is used to Initialize the Page.</summary>
    void Initialize()
    {
        // Without a company id in session, the user is sent to the timeout page under the
        // PhysicalPath session value.
        if (Session["USER_COMPID"] == null)
            Response.Redirect(Session["PhysicalPath"] + "/Login/timeoutpage.htm");

        SetMasterProps();

        // Marks the session as being on a goal page each time the page initializes.
        Session["GoalPage"] = "Y";

        // When IsGrpHRorPR is false, the session is logged and tagged with the Mgr_Target role,
        // and the dropdown is bound for the session's own USER_ID; otherwise it is bound for
        // VarNew.EmpNo.
        if (IsGrpHRorPR == false)
        {
            seLog.LogSessionHandler(Session["USER_ID"].ToString(), "ApTarget", "Set Target", "Mgr_Target", null);
            Session["PreviousPage"] = "appraisaltarget";
            Session["ROLE"] = "Mgr_Target";
            // A Back value of 3 skips binding entirely and resets hidList to 0.
            if (Request.QueryString["Back"] == "3")
            {
                hidList.Value = "0";
            }
            else
            {
                bindDropDown(Session.SessionID, (VarNew.CompID).ToString(), VarNew.ApplID,
                    Session["USER_ID"].ToString(), Session["LoginRights"].ToString(), VarNew.GlobalType);
            }
        }
        else
        {
            
            bindDropDown(Session.SessionID, (VarNew.CompID).ToString(), VarNew.ApplID,
                   VarNew.EmpNo, Session["LoginRights"].ToString(), VarNew.GlobalType);
            // Logging here happens only when PhyFlag is positive, using the session role, or
            // Mgr_Target when none is set.
            if (VarNew.PhyFlag > 0)
            {
                seLog.LogSessionHandler(Session["USER_ID"].ToString(), "ApTarget",
                    "Set Target", ((Session["ROLE"] == null) ? "Mgr_Target" : 
                    Session["ROLE"].ToString()), Session["ActionParameter"].ToString());
            }
            ((Panel)(((ContentPlaceHolder)Master.FindControl("cbody")).FindControl("pnlPrime"))).Visible = true;
            // pnlPrime is first shown; then, when Global_perstatus is longer than one character,
            // it is hidden only if IsActing is N.
            if (VarNew.Global_perstatus.Length > 1)
            {
                if (VarNew.IsActing == "N")
                    ((Panel)(((ContentPlaceHolder)Master.FindControl("cbody")).FindControl("pnlPrime"))).Visible = false;
                else
                    ((Panel)(((ContentPlaceHolder)Master.FindControl("cbody")).FindControl("pnlPrime"))).Visible = true;
            }
        }
        ((Label)FindControlRecursive(Master, "lblPageTitle")).Visible = true;
    }

    /// <summary>This function is used to Manage Validity</summary>
    void hidValidMgmt_Change()
    {
        // Repaints the status for the employee id in txtEmpID, with the same arguments
        // ucGoalLibrary_RefreshGoalList uses.
        paintAppStatus(VarNew.CompID.ToString(), txtEmpID.Text,
             VarNew.ApplID, VarNew.CurrYear, VarNew.GlobalType, VarNew.Global_ApplCode);

    }
    #endregion

    #region Events

    /// <summary>
    /// This event is used to sort the employee's target goals by the selected column.
    /// </summary>
    protected void gvTarget_Sorting(object sender,GridViewSortEventArgs e)
    {
        // Sorts the DataSet cached in Session["objds"]; DefaultView is the table's own view, so
        // the new Sort also stays on the cached table for later readers.
        string sortExpression = e.SortExpression;
        string direction = string.Empty;
        DataSet ds = null;
        ds = (DataSet)Session["objds"];
        DataView dv = new DataView();
        dv = ds.Tables[0].DefaultView;

        // The direction comes from the stored GridViewSortDirection, not from e.SortDirection, and
        // flips on every call whatever the column: a stored Ascending gives DESC and stores
        // Descending, and the next click gives ASC.
        if(SortDirection.Ascending == GridViewSortDirection)
        {
            direction = " DESC";
            GridViewSortDirection = SortDirection.Descending;
        }
        else
        {
            direction = " ASC";
            GridViewSortDirection = SortDirection.Ascending;
        }

        // For example, a SortExpression of GoalCode becomes "GoalCode DESC"; ToTable then copies
        // the rows in that order for binding.
        dv.Sort = sortExpression + direction;
        DataTable dt = dv.ToTable();

        gvTarget.DataSource = dt;
        gvTarget.DataBind();
        // Totals the weightage shown in each bound row, so the sum covers only the rows the grid
        // holds after binding.
        double iTotWtg = 0;
        for (int j = 0; j < gvTarget.Rows.Count; j++)
        {
            Label lblWtge = (Label)gvTarget.Rows[j].FindControl("lblWtgPercent");

            // The seed key is fetched once, from VarNew.CompID passed through Decryption, and is
            // reused for the remaining rows and later calls while the field stays set.
            if (Intrigamus == null)
            {
                using (SpineFunc.IntrigamusAppQuery objIntrigamus = new SpineFunc.IntrigamusAppQuery())
                {
                    Intrigamus = objIntrigamus.GetSeedKeyByComp(ref TrxCon, Decryption(VarNew.CompID));
                }
            }
            string MyDivEncrypted = objstrenc.encryptString(lblWtge.Text.Trim(), Intrigamus) + "|";
            string MyDivDecrtypted = objstrenc.decryptString(MyDivEncrypted, Intrigamus) + "|";
            iTotWtg += Convert.ToDouble(MyDivDecrtypted.Split('|')[0]);
        }
        // Rounds to two places and formats with f: three rows of 33.333 sum to 99.999, which
        // rounds to 100 and shows as 100.00.
        double fPctTotal = Math.Round(iTotWtg, 2);
        lblGoalWtg.Text = String.Format("{0:f}", fPctTotal);
        // lblWtgTotal shows Functions.DecryptInt of that formatted text with the session key and
        // mode D, and the same call decides the limit check below.
        lblWtgTotal.Text = Functions.DecryptInt(Session["intrigamusCode"].ToString(), lblGoalWtg.Text, "D").ToString();
        // Only a total above 100 disables adding and priority submission, colours the total red
        // and shows an error. At exactly 100 the buttons stay enabled, but btnSave_Click still
        // refuses a save because it needs the total below 100.
        if (Functions.DecryptInt(Session["intrigamusCode"].ToString(), lblGoalWtg.Text, "D") > 100)
        {
            btnAddGoal.Enabled = false;
            lnkSubmitPriority.Enabled = false;
            lblGoalWtg.ForeColor = System.Drawing.Color.Red;
          
            ShowMessage("E", "Kindly contact Northwind Helpdesk to make the appraisal entry. Your total goals exceeds the 100% weightage.", Page.GetType(), this);
        }
        else
        {
            // Re-enables both controls, so a total that drops back to 100 or less undoes an
            // earlier lock.
            btnAddGoal.Enabled = true;
            lnkSubmitPriority.Enabled = true;
        }
    }                                                       

    /// <summary>
    /// This event is used to sort the manager's target goals by the selected column.
    /// </summary>
    protected void gvMgrTarget_Sorting(object sender,GridViewSortEventArgs e)
    {
        // Uses the same toggle and the same GridViewSortDirection value as gvTarget_Sorting, so
        // sorting either grid flips the direction the other will use next.
        string sortExpression = e.SortExpression;
        string direction = string.Empty;
        DataSet ds = null;
        ds = (DataSet)Session["objds"];
        DataView dv = new DataView();
        dv = ds.Tables[0].DefaultView;

        if (SortDirection.Ascending == GridViewSortDirection)
        {
            direction = " DESC";
            GridViewSortDirection = SortDirection.Descending;
        }
        else
        {
           direction = " ASC";
           GridViewSortDirection = SortDirection.Ascending;
        }

        dv.Sort = sortExpression + direction;
        DataTable dt = dv.ToTable();

        gvMgrTarget.DataSource = dt;
        gvMgrTarget.DataBind();

        for (int j=0;j < gvMgrTarget.Rows.Count;j++)
        {
            Label lblWtge = (Label)gvMgrTarget.Rows[j].FindControl("lblMWtgPercent");
            if (Intrigamus == null)
            {
                using (SpineFunc.IntrigamusAppQuery objIntrigamus = new SpineFunc.IntrigamusAppQuery())
                {
                    Intrigamus = objIntrigamus.GetSeedKeyByComp(ref TrxCon, Decryption(VarNew.CompID));
                }
            }
            string MyDivEncrypted = objstrenc.encryptString(lblWtge.Text.Trim(), Intrigamus) + "|";
            string MyDivDecrtypted = objstrenc.decryptString(MyDivEncrypted, Intrigamus) + "|";
        }
        // The salary image on the master page is shown only when Session["IsBonusGroup"] converts
        // to true; Convert.ToBoolean turns a missing value into false.
        ImageButton ImgSalView = (ImageButton)FindControlRecursive(Master, "lnkSalaryUsers");
        if (Convert.ToBoolean(Session["IsBonusGroup"]) == true)
        {
            ImgSalView.Visible = true;
        }
        else
        {
            ImgSalView.Visible = false;
            return;
        }
    }  

    /// <summary>This event is used to bind goal category dropdown.</summary>
    protected void ddlCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The first entry of ddlCategory does nothing; any other entry loads that category's
        // properties and opens the add-goal popup.
        if (ddlCategory.SelectedIndex != 0)
        {
            bindGoalCategoryProperty(VarNew.CompID.ToString(), Session["DeptaccessUser"].ToString(), VarNew.ApplID, Session.SessionID, ddlCategory.SelectedValue.ToString());
            ViewState["doadd"] = null;
            lnkSelectGoal.Visible = true;
            lblGoalDesc.Visible = true;
            txtGoalDesc.Visible = true;
            // The panel is found under the cbody placeholder by the ID pnlAddGoal that
            // BuildAddGoalPanel assigns.
            setAddGoalPanelBg(((ContentPlaceHolder)Master.FindControl("cbody")).FindControl("pnlAddGoal"));
            ModalPopupExtender1.Show();
        }
    }

    /// <summary> This event is used to show Goal Libray user control.</summary>
    protected void lnkSelectGoal_Click(object sender, EventArgs e)
    {
        ((Panel)((ContentPlaceHolder)Master.FindControl("cbody")).FindControl("pnlAddGoal")).Visible = false;
        ((Panel)((ContentPlaceHolder)Master.FindControl("cbody")).FindControl("Panel3")).Visible = false;
        ((Panel)((ContentPlaceHolder)Master.FindControl("cbody")).FindControl("pnlGoalLibrary")).Visible = true;
        // After the add panel and Panel3 are hidden in favour of pnlGoalLibrary, the library
        // receives the category index as text before GetViewForm is called.
        ucGoalLibrary.CategoryIndex = ddlCategory.SelectedIndex.ToString();
        ucGoalLibrary.GetViewForm();
    }

    /// <summary> This event is used to Event to Add Goal Prior period of performance </summary>
    protected void AddPriorGoal(object sender, EventArgs e)
    {
        // Reloads this page with ViewLastApp=Yes in the query string.
        Response.Redirect("PMS_AppraisalTarget.aspx?ViewLastApp=Yes");
    }

    /// <summary> This event is used to Event to Refersh goal list upon goal save from goal library to Target tabel or goal cancel from goal library </summary>
    protected void ucGoalLibrary_RefreshGoalList(object sender, EventArgs e)
    {
        ((Label)FindControlRecursive(Master, "lblPageTitle")).Visible = true;
        ((Panel)((ContentPlaceHolder)Master.FindControl("cbody")).FindControl("pnlinner1")).Visible = false;
        // Raised by the goal library after a save or cancel: it hides the popup and the inner and
        // add panels, shows pnlMyGoals and repaints the status.
        ModalPopupExtender1.Hide();
        ((Panel)((ContentPlaceHolder)Master.FindControl("cbody")).FindControl("pnlAddGoal")).Visible = false;
        ((Panel)((ContentPlaceHolder)Master.FindControl("cbody")).FindControl("pnlMyGoals")).Visible = true;
        paintAppStatus(VarNew.CompID.ToString(), txtEmpID.Text.ToString(), VarNew.ApplID, VarNew.CurrYear, VarNew.GlobalType, VarNew.Global_ApplCode);
    }

    /// <summary> Event to save target goal to Target Table </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // The StrFunc instance is handed to doAdd.
        StrFunc objstr = new StrFunc();

        ViewState["doadd"] = null;
        // DecryptInt of the total label is narrowed to float and must be strictly below 100, so
        // 99.99 allows the add and 100.00 is refused; in both cases the add panel and Panel3 are
        // hidden afterwards.
        if ((float)Convert.ToDouble(Functions.DecryptInt(Session["intrigamusCode"].ToString(), lblGoalWtg.Text, "D")) < 100.00)
            doAdd(sender, e, objstr);
        else
            ShowMessage("E", "Total Target Weightage exceeding 100", Page.GetType(), this);

        ((Label)FindControlRecursive(Master, "lblPageTitle")).Visible = true;
        ((Panel)((ContentPlaceHolder)Master.FindControl("cbody")).FindControl("pnlAddGoal")).Visible = false;
        ((Panel)((ContentPlaceHolder)Master.FindControl("cbody")).FindControl("Panel3")).Visible = false;
    }
    #endregion
}
