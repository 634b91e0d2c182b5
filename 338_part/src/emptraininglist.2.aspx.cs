/*
 * Runs the employee training list page, where a grid of trainings is filled by a data source whose
 * select command is chosen from several dropdowns. Page_Load clears per-request state, fills the
 * two year dropdowns and shows notes on the employee's training rights, but only on the first
 * request and only when EmpCode is in session. While rows bind, a lock flag from the data marks
 * rows with the "TraningLockColor" CSS class. The link click handlers then read that class back to
 * refuse locked rows before reading the row's data keys and redirecting through
 * Navigation_Create.aspx. Each click handler finds its row through the index held in
 * hdnTempIndexGird1.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

public partial class EmpTrainingList : System.Web.UI.Page
{
    #region Page Events

    /// <summary>
    /// Runs in PreInit, the earliest page event, before the master page and the controls are set
    /// up.
    /// </summary>
    protected void Page_PreInit(object sender, EventArgs e)
    {
        clsCommon.ChangeMenuLookWhenSubPageMenuClicked(Page);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // These two resets run on every request, postbacks included, and before the session check,
        // so a stale search keyword or error text never carries over.
        Session["HomeSearchKeyword"] = null;
        lblErr.Text = "";
        // With no EmpCode in session the page stops here, so the dropdowns and notes keep only
        // what the markup declares.
        if (Session["EmpCode"] == null) return;

        // On postbacks this block is skipped, so the user's dropdown selections and the year lists
        // are kept.
        if (Page.IsPostBack == false)
        {
            DateTime dt4Today = clsDate.SpineDateToDateTime(SpineSession.GetCurDate());
            // Every dropdown starts at index 0, which is the default branch in each
            // SelectedIndexChanged handler below.
            cboReports.SelectedIndex = 0;
            cboAttened.SelectedIndex = 0;
            cboTrainingTopic.SelectedIndex = 0;
            cboYrWiseFilter.SelectedIndex = 0;
            cboReports.SelectedIndex = 0;

            //To Bind Drop Down cboYear
            int collastYear = Convert.ToInt16(Session["CurYear"]) - 5;
            // The lists are cleared before filling, which drops any items declared in markup and
            // avoids duplicates.
            cboYear.Items.Clear();
            drpcalendarYear.Items.Clear();
            // Both lists run from CurYear minus 5 up to and including the server's current year.
            // If CurYear is Y and the server year is also Y, each list gets six entries, Y-5
            // through Y. A CurYear later than the server year leaves both lists empty.
            while (collastYear <= DateTime.Now.Year)
            {
                cboYear.Items.Add(new ListItem(collastYear.ToString(), collastYear.ToString()));
                drpcalendarYear.Items.Add(new ListItem(collastYear.ToString(), collastYear.ToString()));
                collastYear++;
            }
            //To check rules
            Boolean IsTrainingRequestAllow = clsEmployee.getEmpRightsBit((int)clsEmployee.Rights.TrainingRequestAllowed4Emp);
            Boolean IsCallAllowed = clsEmployee.getEmpRightsBit((int)clsEmployee.Rights.TrainingNominationAllowed4Emp);

            // When both rights are missing, one combined note is added. Otherwise each missing
            // right adds its own line, and nothing is added when both are granted.
            if (IsTrainingRequestAllow == false && IsCallAllowed == false)
            {
                divNotes.InnerText += "\r\nNote: Training request and call for nomination is not allowed to employee.";
 
            }
            else
            {
                if (IsTrainingRequestAllow == false)
                { 
                    divNotes.InnerText = divNotes.InnerText + "\r\n Training request is not allowed to employee.";
                }
                if (IsCallAllowed == false)
                {
                    divNotes.InnerText = divNotes.InnerText + "\r\n Call for nomination is not allowed to employee."; 
                }
            }
        }
    }
    #endregion

    #region Grid Events
    /// <summary>
    /// Runs once per grid row. Only data rows are checked, since header and footer rows have no
    /// DataItem to read the lock flag from. Only the exact string "1" counts as locked, so an empty
    /// or DBNull flag leaves the row unlocked.
    /// </summary>
    protected void GridView1_RowDataBound(Object sender, GridViewRowEventArgs e)
    {
        //===	Start PMS TASK ID:6691 ==
        DataRowView drv = (DataRowView)e.Row.DataItem;
        // Check if the row being bound is a data row
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            
            // Get the lock status from your data source (drv)
            string trlock = drv["TR_Trn_lock"].ToString();

            // Find the LinkButton control in the row
            LinkButton lnkAccetInvitation = (LinkButton)e.Row.FindControl("lnkAccetInvitation");
            // Find the LinkButton control in the row 
            LinkButton lnkAttended = (LinkButton)e.Row.FindControl("lnkAttended");
            // Find the LinkButton control in the row 
            LinkButton lnkComitments = (LinkButton)e.Row.FindControl("lnkCommitments");

            // Ensure the button exists
            if (lnkAccetInvitation != null)
            {
                // Disable the button if the lock status is true
                if (trlock == "1" )
                {
                    // Clearing the client script and switching the CSS class only change the
                    // browser side, and the LinkButton can still post back. That is why each click
                    // handler checks the lock again on the server.
                    lnkAccetInvitation.OnClientClick = null;
                    lnkAccetInvitation.CssClass = "no-pointer"; // Apply CSS class for no pointer
                    // The row class is set in each branch where a link exists, and it is the
                    // marker that IsTrainingLocked reads. The two class strings must stay
                    // identical.
                    e.Row.CssClass = "TraningLockColor";
                    lnkAccetInvitation.ToolTip = "Training Locked by HR"; // Set the tooltip
                }
                else
                {
                    // Unlocked rows get the normal cursor and an empty tooltip, so no styling is
                    // left over from a locked row.
                    lnkAccetInvitation.CssClass = "hand-cursor"; // Apply CSS class for hand cursor  
                    lnkAccetInvitation.ToolTip = ""; // Clear the tooltip


                }
            }
            // Ensure the button exists
            if (lnkAttended != null)
            {
                // Disable the button if the lock status is true
                if (trlock == "1")
                {
                    lnkAttended.OnClientClick = null;
                    lnkAttended.CssClass = "no-pointer"; // Apply CSS class for no pointer
                    e.Row.CssClass = "TraningLockColor";
                    lnkAttended.ToolTip = "Training Locked by HR"; // Set the tooltip
                }
                else
                {
                    lnkAttended.CssClass = "hand-cursor"; // Apply CSS class for hand cursor                  
                    lnkAttended.ToolTip = ""; // Clear the tooltip

                }
            }           

            // Ensure the button exists

            if (lnkComitments != null)
            {
                // Disable the button if the lock status is true
                if (trlock == "1")
                {
                    lnkComitments.OnClientClick = null;
                    lnkComitments.CssClass = "no-pointer"; // Apply CSS class for no pointer
                    e.Row.CssClass = "TraningLockColor";
                    lnkComitments.ToolTip = "Training Locked by HR"; // Set the tooltip
                }
                else
                {
                    lnkComitments.CssClass = "hand-cursor"; // Apply CSS class for hand cursor                    
                    lnkComitments.ToolTip = ""; // Clear the tooltip

                }
            }
           
        }
         //===== END MAY-19-2025==
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
    }
    #endregion

    #region DropDownIndexChanged
    /// <summary>
    /// cboAttended_SelectedIndexChanged()
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void cboAttened_SelectedIndexChanged(object sender, EventArgs e)
    {
        // These are separate ifs, so a selected index outside 0 to 2 leaves the current
        // SelectCommand unchanged before the grid is refreshed.
        if (cboAttened.SelectedIndex == 0) SqlDataSource1.SelectCommand = "ATT.TrainingList";
        if (cboAttened.SelectedIndex == 1) SqlDataSource1.SelectCommand = "ATT.PendingAtt";
        if (cboAttened.SelectedIndex == 2) SqlDataSource1.SelectCommand = "ATT.Commitment";
        ApplyGridSortCommands(this, "", "");
    }

    /// <summary>
    /// cboTrainingTopic_SelectedIndexChanged()
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void cboTrainingTopic_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Any index other than 0 or 1, including -1 when nothing is selected, falls through to the
        // nomination command.
        if (cboTrainingTopic.SelectedIndex == 0)
            SqlDataSource1.SelectCommand = "TC.TrainingList";
        else if (cboTrainingTopic.SelectedIndex == 1)
            SqlDataSource1.SelectCommand = "TC.TrainingRequest";
        else
            SqlDataSource1.SelectCommand = "TC.TrainingNomination";

        ApplyGridSortCommands(this, "", "");
    }

    /// <summary>
    /// cboYrWiseFilter_SelectedIndexChanged()
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void cboYrWiseFilter_SelectedIndexChanged(object sender, EventArgs e)
    {
        ApplyGridSortCommands(this, "", "");
    }

    /// <summary>
    /// cboYear_SelectedIndexChanged()
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void cboYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        ApplyGridSortCommands(this, "", "");
    }

    /// <summary>
    /// drpcalendarYear_SelectedIndexChanged()
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void drpcalendarYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        ApplyGridSortCommands(this, "", "");
    }

    /// <summary>
    /// cboReports_SelectedIndexChanged()
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Indexes 0 to 4 each pick a report command. Any other index, such as -1, falls back to
        // the same command as index 0.
        switch (cboReports.SelectedIndex)
        {

            case 0:
                {
                    SqlDataSource1.SelectCommand = "TR.TrainingList";
                    break;
                }
            case 1:
                {
                    SqlDataSource1.SelectCommand = "TR.Requests";
                    break;
                }
            case 2:
                {
                    SqlDataSource1.SelectCommand = "TR.PendingAtt";
                    break;
                }
            case 3:
                {
                    SqlDataSource1.SelectCommand = "TR.PendingRep";
                    break;
                }
            case 4:
                {
                    SqlDataSource1.SelectCommand = "TR.PendingAccOfCert";
                    break;
                }
            default:
                {
                    SqlDataSource1.SelectCommand = "TR.TrainingList";
                    break;
                }
        }

        ApplyGridSortCommands(this, "", "");
    }

    /// <summary>
    /// Returns true when the grid row was marked as locked by HR during data binding.
    /// </summary>
    private bool IsTrainingLocked(int rowIndex)
    {
        // An index outside the current rows returns false instead of throwing. The lock is
        // detected only through the CSS class set in GridView1_RowDataBound, not by querying the
        // data again.
        return rowIndex >= 0 && rowIndex < GridView1.Rows.Count && GridView1.Rows[rowIndex].CssClass == "TraningLockColor";
    }

    /// <summary>
    /// Shared by the three link handlers so that a locked row always shows the same red message.
    /// </summary>
    private void ShowTrainingLockedMessage()
    {
        lblErr.ForeColor = Color.Red;
        lblErr.Visible = true;
        lblErr.Text = "  *  Training Locked by HR.  ";
    }

    protected void lnkAccetInvitation_Click(Object sender, EventArgs e)
    {
        // The lock check comes first, so a locked row never reaches the data key lookup, the
        // rights check or the redirect.
        if (IsTrainingLocked(Convert.ToInt32(hdnTempIndexGird1.Value)))
        {
            ShowTrainingLockedMessage();
            return;
        }

        DataKey dkeyTrn = GridView1.DataKeys[Convert.ToInt32(hdnTempIndexGird1.Value)];

        // The hidden fields are filled from the row's data keys before the rights check, so they
        // hold this row's values even when the check fails.
        hdnTrn.Value = clsCommon.GetValue4HdnField(dkeyTrn, "TR_Trn_Code");
        hdnTrId.Value = clsCommon.GetValue4HdnField(dkeyTrn, "TR_ID");
        hdnTrCall.Value = clsCommon.GetValue4HdnField(dkeyTrn, "TR_Call_For_Nominee");

        // CanTakeTraining decides from the training code and the operation. When it returns false,
        // the user stays on the page with an error message.
        if (clsTraining.CanTakeTraining(clsTraining.TrainingOperation.AccpetTrainingInvitation, hdnTrn.Value, "", "1900-01-01", "1900-01-01") == true)
        {
            Session["frmFlag"] = "";

            string strPostBack = "";
            strPostBack = "Nomination.aspx?frmFlag=ViewFeedback4EmpList&PrevPage=emptraininglist.aspx&TrId=" + hdnTrId.Value + "&AttId=&TrCall=" + hdnTrCall.Value;
            HttpContext.Current.Session["PageSlctNo"] = 13;
            // Response.Redirect ends the current request, so no code after it runs on success.
            Response.Redirect("Navigation_Create.aspx?set=" + Session["XMLind"] + "&sender=" + "Nomination.aspx" + "&PrevPage=emptraininglist.aspx" + "&page=" + strPostBack);
        }
        else
        {
            lblErr.ForeColor = Color.Red;
            lblErr.Visible = true;
            lblErr.Text = "  *  Not allow to edit current record.  ";
        }
    }

    protected void lnkAttended_Click(Object sender, EventArgs e)
    {
        if (IsTrainingLocked(Convert.ToInt32(hdnTempIndexGird1.Value)))
        {
            ShowTrainingLockedMessage();
            return;
        }

        DataKey dkeyTrn = GridView1.DataKeys[Convert.ToInt32(hdnTempIndexGird1.Value)];

        hdnTrn.Value = clsCommon.GetValue4HdnField(dkeyTrn, "TR_Trn_Code");
        hdnTrId.Value = clsCommon.GetValue4HdnField(dkeyTrn, "TR_ID");
        hdnTrCall.Value = clsCommon.GetValue4HdnField(dkeyTrn, "TR_Call_For_Nominee");

        // Same flow as the invitation handler, but it checks the ViewAttendedFeedback operation
        // and opens the same Nomination.aspx target.
        if (clsTraining.CanTakeTraining(clsTraining.TrainingOperation.ViewAttendedFeedback, hdnTrn.Value, "", "1900-01-01", "1900-01-01") == true)
        {
            Session["frmFlag"] = "";

            string strPostBack = "";
            strPostBack = "Nomination.aspx?frmFlag=ViewFeedback4EmpList&PrevPage=emptraininglist.aspx&TrId=" + hdnTrId.Value + "&AttId=&TrCall=" + hdnTrCall.Value;
            HttpContext.Current.Session["PageSlctNo"] = 13;
            Response.Redirect("Navigation_Create.aspx?set=" + Session["XMLind"] + "&sender=" + "Nomination.aspx" + "&PrevPage=emptraininglist.aspx" + "&page=" + strPostBack);
        }
        else
        {
            lblErr.ForeColor = Color.Red;
            lblErr.Visible = true;
            lblErr.Text = "  *  Not allow to edit current record.  ";
        }
    }

    protected void lnkCommitments_Click(Object sender, EventArgs e)
    {
        // Unlike the other two link handlers, this one only checks the lock and does not call
        // CanTakeTraining before redirecting.
        if (IsTrainingLocked(Convert.ToInt32(hdnTempIndexGird1.Value)))
        {
            ShowTrainingLockedMessage();
            return;
        }

        Session["AddNewTsk"] = "";
        clsSession.PageSlctNo = 44;
        // The row's DataKeys entry is looked up again for each field, using the same hidden index.
        hdnTrn.Value = clsCommon.GetValue4HdnField(GridView1.DataKeys[Convert.ToInt32(hdnTempIndexGird1.Value)], "TR_Trn_Code");
        hdnTrId.Value = clsCommon.GetValue4HdnField(GridView1.DataKeys[Convert.ToInt32(hdnTempIndexGird1.Value)], "TR_ID");
       
        string strPostBack = "";
        strPostBack = "Commitments and Achievements.aspx?passedTrId=" + hdnTrId.Value + "&page=emptraininglist.aspx";
        // The target page receives the training ID in passedTrId and the return page in its own
        // page value.
        Response.Redirect("Navigation_Create.aspx?set=" + Session["XMLind"] + "&sender=" + "emptraininglist" + "&PrevPage=emptraininglist.aspx" + "&page=" + strPostBack);
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        string TR_Trn_Code = "";
        string TR_ID = "";
        string TR_Call_For_Nominee = "";
    
        // The row comes from the hidden index, not from GridView1.SelectedIndex. A key that is
        // DBNull leaves its field as an empty string, and that empty string is what reaches the
        // hidden fields.
        DataKey dkeyTrn = GridView1.DataKeys[Convert.ToInt32(hdnTempIndexGird1.Value)];
        if (!System.DBNull.Value.Equals(dkeyTrn.Values["TR_Trn_Code"])) TR_Trn_Code = (string)dkeyTrn.Values["TR_Trn_Code"];
        if (!System.DBNull.Value.Equals(dkeyTrn.Values["TR_ID"])) TR_ID = dkeyTrn.Value.ToString();
        if (!System.DBNull.Value.Equals(dkeyTrn.Values["TR_Call_For_Nominee"])) TR_Call_For_Nominee = dkeyTrn.Value.ToString();


        hdnTrn.Value = TR_Trn_Code;
        hdnTrId.Value = TR_ID;
        hdnTrCall.Value = TR_Call_For_Nominee;
    }
    #endregion

    #region Grid Sorting Setting

    /// <summary>
    /// GridView1_PageIndexChanged()
    /// Used to restore the PageIndex of the grid from the Session when Next and Previous anchor button is clicked
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// 
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        ((GridView)sender).PageIndex = Convert.ToInt32(Session["PageIndex"]);
    }

    #endregion
}
