/*
 * Lets a user pick an appraisal period and copy competency values onto each goal of that period. A
 * calendar picker writes its choice into HdnPeriod, and the value-changed handler shows that text
 * while keeping only the period ID. The OK handler stops if the period is blank or if the
 * HR-submission check for the period fails. Otherwise it fetches goal IDs, passing the checkbox
 * state as a flag, and updates them one at a time, stopping at the first failure.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Globalization;
using SpineCommon;
using SynoDor;

public partial class PMS_CopyKSAKRA : System.Web.UI.Page
{
    protected Label lblHeading;
    protected Label lblMsg;
    protected Label lblErrMsg;
    protected Label lblcal;
    protected TextBox lAppraisalPeriod;
    protected ImageButton imgApprPeriod;
    protected CheckBox chkCopyZero;
    protected Button btnOk;
    protected Button btnBack;
    protected HiddenField hdnCallFrm;
    protected HiddenField txtHFld;
    protected HiddenField hdnFilterCond;
    protected HiddenField HdnPeriod;

    GoalMaster objGoal;


    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // The role check runs only on the first request, not on postbacks.
            General.ValidateRoleEmp("3,9");

            ClearText();
        }
    }
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    protected void HdnPeriod_ValueChanged(object sender, EventArgs e)
    {

        try
        {
            lAppraisalPeriod.Text = HdnPeriod.Value.ToString();
            hdnFilterCond.Value = string.Empty;
            // Keeps only the second piece after splitting on the shared separator, so
            // "Label<sep>12" leaves HdnPeriod as "12"; text with no separator throws and lands on
            // the error page.
            if (lAppraisalPeriod.Text.Trim() != string.Empty)
            {
                string[] SplitChar = GlobalFunctions.getSplitChar();
                string[] strSplit = lAppraisalPeriod.Text.Split(SplitChar, StringSplitOptions.None);
                HdnPeriod.Value = Convert.ToString(strSplit[1]);
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Turns encoded equals signs back into literal ones before passing the same parameters to
        // the goal definition page.
        string strqs = Request.QueryString.ToString().Replace("%3d", "=");
        Response.Redirect("GoalDefNew.aspx?" + strqs);
    }

    protected void btnOk_Click(object sender, EventArgs e)
    {
        try
        {

            Boolean flagCopyZero = false;
            bool bool1 = true;
            int GoalID = 0;

            if (lAppraisalPeriod.Text.Trim() == "" || HdnPeriod.Value == "")
            {
                lblErrMsg.Text = "* Calendar can not be blank";
                return;
            }
            objGoal = new GoalMaster(Convert.ToString(Session["Provider"]));


            // A false result blocks the whole copy for this period.
            if (objGoal.CheckSubmitToHrFlagForPeriod(Convert.ToInt32(HdnPeriod.Value)) == false)
            {
                lblErrMsg.Text = "* Cannot copy weightage value for selected Period, as few Employee have already submitted appraisal to hr";
                return;
            }

            DataTable dtList = new DataTable();
            if (chkCopyZero.Checked == true)
            {
                flagCopyZero = true;
            }
            else
            {
                flagCopyZero = false;
            }

            dtList = objGoal.GetGoalIDsForCopy(Convert.ToInt32(HdnPeriod.Value), flagCopyZero);


            if (dtList.Rows.Count > 0)
            {
                for (int i = 0; i < dtList.Rows.Count; i++)
                {
                    // Val reads only the leading number, so "15x" gives 15 and an empty value
                    // gives 0, which the next check skips.
                    GoalID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dtList.Rows[i]["GoalId"])));
                    if (GoalID > 0)
                    {
                        // The loop stops at the first failed update, and updates already made for
                        // earlier goals are not undone here.
                        if (objGoal.UpdateAppraisalCompValue(GoalID, Convert.ToInt32(HdnPeriod.Value)) == true)
                        {

                        }
                        else
                        {
                            bool1 = false;
                            break;
                        }
                    }

                }

                if (bool1 == false)
                {
                    lblErrMsg.Text = "* Unable to Copy Some Values.";
                    return;
                }
                lblMsg.Text = "Process Completed Successfully";
            }
            else
            {
                lblErrMsg.Text = "* For Selected Period KSA/KRA not available ";
            }

        }
        catch (Exception)
        {
            // Reports the error stored on the GoalMaster object rather than the caught exception.
            GlobalFunctions.gException = objGoal.ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Empties both the visible period and its hidden ID, so the OK handler's blank check starts
    /// out failing.
    /// </summary>
    private void ClearText()
    {
        lAppraisalPeriod.Text = "";
        HdnPeriod.Value = "";
    }
}
