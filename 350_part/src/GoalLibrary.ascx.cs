/*
 * Shows a library of goals for one employee in a DataList, filtered by a goal-category dropdown.
 * LoadGoalLibrary stores the employee code, category and goal type in hidden fields, refreshes
 * labels and categories through SetPMSLabels, then fills SqlDataSource1 and binds the list.
 * SetPMSLabels writes caption and setting values into hidden fields, and DataList1_ItemDataBound
 * reads them for each row. The hidden fields carry these values across postbacks, and the event
 * handlers set ShowGoalLibrary to "Y" or "N".
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class UserControls_GoalLibrary : System.Web.UI.UserControl
{
    private SynoDor.GoalMaster objGoalMaster;

    private HRUserSetup.PayslipUserSetUp objUserSetUp;
    private SynoDor.AppraisalTarget objAppTarget;

    /// <summary>
    /// A plain field, so it holds its value only for the current request.
    /// </summary>
    private string _ShowGoalLibraryPopup;
    private string _GoalType;
    private string _PMSCategoryId;

    public string ShowGoalLibrary
    {
        get
        {
            return _ShowGoalLibraryPopup;
        }
        set
        {
            _ShowGoalLibraryPopup = value;
        }
    }
    public string GoalType
    {
        get
        {
            return _GoalType;
        }
        set
        {
            _GoalType = value;
        }
    }

    public string PMSCategoryId
    {
        get
        {
            return _PMSCategoryId;
        }
        set
        {
            _PMSCategoryId = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Label text persists in view state, so clearing it here keeps an earlier "No Record
        // Found." from lingering.
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            // On postbacks the dropdown keeps its items from view state, so it is only rebuilt
            // here or through LoadGoalLibrary.
            SetPMSLabels();
        }
    }
    public void LoadGoalLibrary(string pEmpCode)
    {
        try
        {
            objGoalMaster = new SynoDor.GoalMaster();

            hdnEmpCode.Value = pEmpCode;
            // A null property leaves the hidden field unchanged, so a later call reuses the value
            // an earlier call stored.
            if (PMSCategoryId != null)
                hdnPMSCategoryId.Value = PMSCategoryId;
            if (GoalType != null)
                hdnGoalType.Value = GoalType;
            SetPMSLabels("Add");
            objGoalMaster.FillGoalMastLib(ref SqlDataSource1, hdnEmpCode.Value, hdnPMSCategoryId.Value, hdnGoalType.Value);
            if (drpGoalCategory.SelectedItem.Text != "All")
            {
                // Single quotes are doubled for the filter syntax. For example, O'Neil becomes
                // 'O''Neil'.
                SqlDataSource1.FilterExpression = "GoalCategoryName='" + drpGoalCategory.SelectedItem.Text.Replace("'", "''") + "'";
            }
            DataList1.DataBind();
            if (DataList1.Items.Count == 0)
            {
                lblMsg.Text = "No Record Found.";
            }
        }
        catch (Exception ex)
        {
        }
    }


    protected void lnkGoalLib_Click(object sender, EventArgs e)
    {
    }

    private void SetPMSLabels(string strcallfor = "")
    {
        objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));

        objUserSetUp.GetPMSLblSett();
        objUserSetUp.GetPMSSettings();

        // If no caption is configured, a built-in default caption is used.
        hdnlblGoalDefinition.Value = (objUserSetUp.lblGoalDefinition == null) ? "Goal Definition" : objUserSetUp.lblGoalDefinition;
        hdnlblGoalDesc.Value = (objUserSetUp.lblGoalDesc == null) ? "Evaluation Parameter" : objUserSetUp.lblGoalDesc;
        hdnGoalBasedTask.Value = Convert.ToString(objUserSetUp.GoalBasedTask);
        hdnAllowEmpSelGoalFrmLib.Value = Convert.ToString(objUserSetUp.AllowEmpSelGoalFrmLib);
        // The selection is read before DataBind replaces the items, because rebinding resets it.
        string strGoalCategoryId = drpGoalCategory.SelectedValue;
        objAppTarget = new SynoDor.AppraisalTarget();

        DataTable dsGoalCategory = objAppTarget.GetGoalCategory("Add");
        if (dsGoalCategory != null)
        {
            drpGoalCategory.DataSource = dsGoalCategory;
            drpGoalCategory.DataTextField = "GoalCategoryName";
            drpGoalCategory.DataValueField = "GoalCategoryId";
            drpGoalCategory.DataBind();
        }
        // "All" is inserted after the bind, so it sits first and is selected unless the saved
        // value is restored below.
        drpGoalCategory.Items.Insert(0, "All");

        if (strcallfor == "Add")
        {
            drpGoalCategory.SelectedValue = strGoalCategoryId;
        }

    }

    protected void DataList1_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        Label lblGoalDesc = (Label)e.Item.FindControl("lblGoalDesc");
        // Each row's description caption comes from the hidden field filled by SetPMSLabels.
        lblGoalDesc.Text = hdnlblGoalDesc.Value + " : ";

        Label lblGoalCodelbl = (Label)e.Item.FindControl("lblGoalCodelbl");
        Label lblGoalCode = (Label)e.Item.FindControl("lblGoalCode");
        // Goal codes are shown only when the library-selection setting is "1".
        if (hdnAllowEmpSelGoalFrmLib.Value == "1")
        {
            lblGoalCodelbl.Visible = true;
            lblGoalCode.Visible = true;
        }
        else
        {
            lblGoalCodelbl.Visible = false;
            lblGoalCode.Visible = false;
        }

        // Rows with a blank code are hidden even when the code label is not shown, since its Text
        // is still bound.
        if (lblGoalCode.Text.Trim() == "")
        {
            e.Item.Visible = false;
        }
    }
    protected void drpGoalCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        // This reloads the list under the new category and sets the flag so the popup stays open.
        LoadGoalLibrary(Server.HtmlDecode(hdnEmpCode.Value));
        ShowGoalLibrary = "Y";
    }
    protected void imgClose_Click(object sender, EventArgs e)
    {
        // Only the flag changes here and nothing is reloaded.
        ShowGoalLibrary = "N";
    }
}
