/*
 * Shows onboarding counts on a Web Forms page. FillDashboard reads an employee code from
 * txtOnboardEmp, asks EmpInfoEdit for a DataSet, and writes the open total and the per-status
 * counts of assigned rows into labels. The refresh button, the hidden field's change event and the
 * reset button all end in FillDashboard. The last two first set the text box, so its content
 * decides whose figures appear.
 */
using System;
using Microsoft.VisualBasic;
using System.Security.Cryptography;
using System.Web.UI.HtmlControls;
using System.Data;
using BridaFen;
using System.Web.UI;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.WebControls;

public class ADM_OnboardDashboard : System.Web.UI.Page, IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected Label lblHeading;
    protected Label lblErrMsg;
    protected Label lblMsg;
    protected Label lblGrade;
    protected TextBox txtOnboardEmp;
    protected Button btnRest;
    protected Label lblOpen;
    protected HtmlGenericControl divOpen;
    protected Label lblNotStarted;
    protected Label lblInitiated;
    protected Label lblAssigned;
    protected Label lblSubmitted;
    protected Label lblClose;
    protected HtmlTableRow trMain;
    protected HiddenField hdnOnboardHr;
    protected HiddenField txtHFld;

    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected AlreRex.MvcApplication ApplicationInstance {
        get {
            return ((AlreRex.MvcApplication)(this.Context.ApplicationInstance));
        }
    }
    /// <summary>
    /// The theme has to be set in PreInit, because ASP.NET rejects theme changes after that stage.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Runs on every request, postbacks included, before the button and value-changed handlers.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        trMain.Visible = false;
        lblErrMsg.Text = "Invalid request.";
    }
    private void FillDashboard()
    {
        int _Emp_code = 0;
        // Text like "Name-123" yields 123, since Conversion.Val reads the leading number of the
        // part after the first hyphen. Text with no hyphen leaves index 1 out of range and throws.
        if (txtOnboardEmp.Text.Trim() != "")
        {
            _Emp_code = Convert.ToInt32(Conversion.Val(txtOnboardEmp.Text.Split('-')[1]));
        }
        // Code 0, from an empty box, shows the open-positions panel.
        divOpen.Visible = (_Emp_code == 0);
        int _itotalopenPosition = 0;
        int _itotalAssignPosition = 0;
        int _isassignpositionnotstarted = 0;
        int _isassignpositioninitiated = 0;
        int _isassignpositionsubmitted = 0;
        int _isassignpositionclose = 0;
        // A null Session["Provider"] becomes an empty string through Convert.ToString.
        objEmpEdit = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
        objEmpEdit.Apr_Emp_code = _Emp_code;
        DataSet ds = objEmpEdit.GetDashBoardDetails();
        if (ds != null)
        {
            if (ds.Tables.Count > 0)
            {
                _itotalopenPosition = Convert.ToInt32(Conversion.Val((ds.Tables[0].Rows[0][0]).ToString()));
            }
            if (ds.Tables.Count > 1)
            {
                DataTable dt = ds.Tables[1];
                _itotalAssignPosition = dt.Rows.Count;
                // Rows whose Onboard_Status is not 1 to 4 count toward the assigned total but
                // toward no status label.
                _isassignpositionnotstarted = dt.Select("Onboard_Status=1").Length;
                _isassignpositioninitiated = dt.Select("Onboard_Status=2").Length;
                _isassignpositionsubmitted = dt.Select("Onboard_Status=3").Length;
                _isassignpositionclose = dt.Select("Onboard_Status=4").Length;
            }

            // When the DataSet is null, the labels keep their earlier text.
            lblOpen.Text = _itotalopenPosition.ToString();
            lblAssigned.Text = _itotalAssignPosition.ToString();
            lblNotStarted.Text = _isassignpositionnotstarted.ToString();
            lblInitiated.Text = _isassignpositioninitiated.ToString();
            lblSubmitted.Text = _isassignpositionsubmitted.ToString();
            lblClose.Text = _isassignpositionclose.ToString();
        }
    }
    
    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        FillDashboard();
    }
    protected void hdnOnboardHr_ValueChanged(object sender, EventArgs e)
    {
        // The hidden value must carry the same hyphenated form that FillDashboard splits.
        txtOnboardEmp.Text = hdnOnboardHr.Value;
        FillDashboard();
    }
    protected void btnRest_Click(object sender, EventArgs e)
    {
        // Clearing both fields gives code 0, so the dashboard shows the unfiltered figures.
        txtOnboardEmp.Text = hdnOnboardHr.Value = "";
        FillDashboard();
    }
    #region "Class Members"
    EmpInfoEdit objEmpEdit = null;
   
    #endregion
}
