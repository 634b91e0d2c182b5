/*
 * Sets up the PMS standard-settings page on its first request. It clears the status labels on
 * every request. It checks the user's role and module key, then builds a list of "Hide …"
 * checkboxes from the PMSEmpDetails enum, keeping only entries whose module is enabled on
 * objEssData. It fills the sort-order drop-downs and calls the fill and setcontrols methods to
 * load the saved settings. Finally it resets a few controls and registers a client script to run
 * when the page loads.
 */
using HRUserSetup.PayslipUserSetUp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class PMSStdSett : System.Web.UI.Page
{
    #region members
    const int cid = 2;
    const int cfromRating = 3;
    const int ctoRating = 4;
    const int cRemark = 5;
    const int cRating = 6;
    #endregion members

    /// <summary>
    /// Shared message labels are reset before the first-request check, so each postback starts with
    /// empty messages.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        DataSet ds = null;
        lblMsg1.Text = "";
        lblErrMsg.Text = "";
        lblSettMsg.Text = "";
        lblMsgT1.Text = "";
        lblErrMsgT1.Text = "";
        lblMsgT2.Text = "";
        lblErrMsgT2.Text = "";

        // Everything below runs only on the first request; postbacks stop after clearing the
        // labels.
        if (Page.IsPostBack == false)
        {
            // The null-coalescing gives Convert a non-null string when the "mnusr" query value is
            // missing.
            Label5.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,9"); 
            
            objEssData = new SpineEssData.SpineEssData();
            // The module key is read from session, so the ESS data object depends on session state
            // set earlier.
            objEssData.ValidateEssKey(Convert.ToString(System.Web.HttpContext.Current.Session["ModuleKey"]));

            SynoDor.AppraisalTrans objAppTrans = new SynoDor.AppraisalTrans(Convert.ToString(Session["Provider"]));
             // The flag is assigned before PMSCFSetUpHideShow is called on the next line.
             IsPMSCFLogicVisible = objAppTrans.PMSCFLogicVisible(objEssData);

            PMSCFSetUpHideShow();

            chkhideSelfWtg.Visible = false;
            chkHideGraceCol.Visible = false;

            
                DataTable dt = new DataTable();
                dt.Columns.Add("hName");
                dt.Columns.Add("hValue");
                DataRow dr = null;
                // Maps each enum display name (underscores turned into spaces) to a module key.
                // Add throws on a duplicate name, so every name here must be unique.
                Dictionary<string, string> pd = new Dictionary<
            string, string>();
            pd.Add
            (
                "Employment Info", "ess"
            );
                pd.Add
                (
                    "Contact Info", "ess"
                );
                pd.Add
                (
                   "Attendence", "attenhr" 
                );
                pd.Add
                (
                    "Leave", "leave"
                );
                pd.Add
                (
                    "Qualifications", "ess"
                );
                pd.Add
                (
                    "Skills", "ess"
                );
                pd.Add
                (
                    "Languages", "ess"
                );
                pd.Add
                (
                    "CTC Report", "ess"
                );
                pd.Add
                (
                    "Offence", "pms"
                );
                pd.Add
                (
                    "Achivements", "pms"
                );
                pd.Add
                (
                    "Sickness", "pms"
                );
                pd.Add
                (
                    "Comments", "pms"
                );
                pd.Add
                (
                    "PMS Indicators", "pms"
                );
                pd.Add
                (
                    "Monthly Comparision Report", "ess"
                );
                pd.Add
                (
                    "Previous Years Score", "pms"
                );
                pd.Add
                (
                    "Candidate Information", "Recruitments"
                );
                pd.Add
                (
                    "Driving Licenses", "ess"
                );
                 pd.Add
                (
                    "Passport And Visa", "ess"
                );
                 pd.Add
                    (
                        "Training List", "training"
                    );

                Boolean blHide;
                // Each enum name has its underscores replaced with spaces and is looked up in pd.
                // For example, Contact_Info becomes "Contact Info", which maps to "ess". A name
                // with no matching key makes the indexer throw KeyNotFoundException.
                foreach (PMSEmpDetails hpd in Enum.GetValues(typeof
                (PMSEmpDetails)))
                {
                    blHide = false;
                    // The branches compare the lowercased module key with each module flag on
                    // objEssData. A row is added only when the flag for that entry's own module is
                    // true, so options for modules that are not enabled never appear.
                    if (pd[Enum.GetName(typeof(PMSEmpDetails), Convert.ToInt32(hpd)).Replace("_", " ")].Trim().ToLower() == "ess" && objEssData.ess)
                    {
                        blHide = true;
                    }
                    else if (pd[Enum.GetName(typeof(PMSEmpDetails), Convert.ToInt32(hpd)).Replace("_", " ")].Trim().ToLower() == "attenhr" && objEssData.attenhr)
                    {
                        blHide = true;
                    }
                    else if (pd[Enum.GetName(typeof(PMSEmpDetails), Convert.ToInt32(hpd)).Replace("_", " ")].Trim().ToLower() == "leave" && objEssData.leave)
                    {
                        blHide = true;
                    }
                    else if (pd[Enum.GetName(typeof(PMSEmpDetails), Convert.ToInt32(hpd)).Replace("_", " ")].Trim().ToLower() == "training" && objEssData.training)
                    {
                        blHide = true;
                    }
                    else if (pd[Enum.GetName(typeof(PMSEmpDetails), Convert.ToInt32(hpd)).Replace("_", " ")].Trim().ToLower() == "pms" && objEssData.pms)
                    {
                        blHide = true;
                    }
                    else if (pd[Enum.GetName(typeof(PMSEmpDetails), Convert.ToInt32(hpd)).Replace("_", " ")].Trim().ToLower() == "recruitments" && objEssData.Recruitments)
                    {
                        blHide = true;
                    }
                    if (blHide == true)
                    {
                        dr = dt.NewRow();
                        // The text is "Hide " plus the spaced name, and the value is the enum's
                        // integer. Checked values therefore map back to PMSEmpDetails members.
                        dr["hName"] = "Hide " + Enum.GetName(typeof(PMSEmpDetails), Convert.ToInt32(hpd)).Replace("_", " ");
                        dr["hValue"] = Convert.ToInt32(hpd);
                        dt.Rows.Add(dr);
                    }
                }
                CheckBoxList1.DataSource = dt;
                CheckBoxList1.DataTextField = "hName";
                CheckBoxList1.DataValueField = "hValue";
                CheckBoxList1.DataBind();
            

            //Generating Numbers in DropDownList For Sort Columns
            DropDownList[] arDDL = { ddlOrderSelf, ddlOrderKSAKRA, ddlOrderGoals, ddlOrderTraining, ddlOrderPromoInfo };            
            foreach (DropDownList ddl in arDDL)
            {
                ddl.Items.Clear();
                ddl.Items.Add("");
                // i runs from 2 to 6, so each list holds a blank entry followed by "2", "3", "4",
                // "5" and "6".
                for (int i = 2; i < 7; i++)
                {
                    ddl.Items.Add(i + "");
                }
            }
           

            // The saved settings are loaded into the controls before setcontrols runs.
            fillGeneralSettings();
            fillCaptionSettings();
            fillPMSRatingSettings();
            fillPMSGoalSettings();
            fill9BoxSettings();
            setcontrols();

            // These assignments come after the fill calls, so the first render shows this panel
            // hidden and the goal-based-task box unchecked whatever those calls set.
            PnlKeyToggle.Visible = false;

            chkGoalBasedTask.Checked = false;

            // The first tab is shown on initial load.
            TabContainer1.ActiveTabIndex = 0;

            // The true argument makes ASP.NET wrap the call in script tags, so
            // CalCorrectionFactorKRAGoal runs in the browser once the populated page loads.
            System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "myJsFn", "CalCorrectionFactorKRAGoal();", true);
        }
    }

    
}
