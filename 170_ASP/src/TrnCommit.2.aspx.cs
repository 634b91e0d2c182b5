/*
 * Fills the training-type drop-down on first load and, when a type is chosen, refills the
 * dependent topic, category and location lists and relabels the category field. The back button
 * sends every current selection to the Trn_Reject_Insert procedure and then redirects to the
 * approval list. Page_Load sets static connection and module state on each request before any
 * handler runs. Lists are bound only on the first request, so the selections made on later
 * postbacks persist across requests.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Data;
using System.Threading;
using SpineMainOldDB;
using System.Data.SqlClient;

public partial class TrnCommit : System.Web.UI.Page
{

    protected void Page_Load(object sender, EventArgs e)
    {
        // These static ClsConnection fields are assigned on every request, postbacks included,
        // before any event handler reads them.
        ClsConnection.strMd = "Training";
        ClsConnection.dtMdChgDate = System.DateTime.Now.Date;
        Common.strModuleName = Resources.Attendance_Usercontrols_MasterPg.str_hdrTRN;
        Common.partMasterPage(this.Master);
        ClsConnection.strSessionID = ((CurrentUser)HttpContext.Current.Session["CurrentUser"]).SessionId;
        // Stores the user's culture in a thread data slot named by the session ID; if the session
        // holds no CurrentUser, the property access throws.
        Thread.SetData(Thread.GetNamedDataSlot(ClsConnection.strSessionID), ((CurrentUser)HttpContext.Current.Session["CurrentUser"]).Culture);
        // Binding only on the first load keeps postbacks from resetting the lists and losing the
        // user's selection.
        if (!Page.IsPostBack)
        {
            FillCombo();
        }
    }

    private void FillCombo()
    {
        DataTable objDs = objTrnScr.FillCombo();
        ddlTrainingType.DataSource = objDs;
        ddlTrainingType.DataTextField = "Field2";
        ddlTrainingType.DataValueField = "Field1";
        ddlTrainingType.DataBind();
        // The "-1" placeholder is inserted after DataBind, because binding replaces the items;
        // with no choice made, int.Parse later yields -1.
        ddlTrainingType.Items.Insert(0, new ListItem(Resources.Attendance_Usercontrols_MasterPg.str_Select, "-1"));
        // On first load the placeholder is still selected, so BindCategory passes -1 as @PAGE_ID.
        BindCategory();
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        ClsConnection.Cmd_Mode = "0";
        SqlParameter[] prmArr = new SqlParameter[9];
        prmArr[0] = new SqlParameter("@Training_ID", SqlDbType.Int, 4);
        // A missing or non-numeric ID in the query string makes int.Parse throw before the
        // procedure runs.
        prmArr[0].Value = int.Parse(Request.QueryString["ID"]);
        prmArr[1] = new SqlParameter("@Notification_Date", SqlDbType.DateTime, 8);
        prmArr[1].Value = System.DateTime.Now;
        prmArr[2] = new SqlParameter("@Training_Type", SqlDbType.Int, 4);
        // Every drop-down value goes through int.Parse; a list left on its placeholder sends -1,
        // for example @Training_Topic = -1.
        prmArr[2].Value = int.Parse(ddlTrainingType.SelectedValue);
        prmArr[3] = new SqlParameter("@Training_Topic", SqlDbType.Int, 4);
        prmArr[3].Value = int.Parse(cboTopics.SelectedValue);
        prmArr[4] = new SqlParameter("@Training_Sub_Topic", SqlDbType.Int, 4);
        prmArr[4].Value = int.Parse(ddlSubTopic.SelectedValue);
        prmArr[5] = new SqlParameter("@CBO_Location", SqlDbType.Int, 4);
        prmArr[5].Value = int.Parse(cboTrainingLocation.SelectedValue);
        prmArr[6] = new SqlParameter("@Training_Mode", SqlDbType.Int, 4);
        prmArr[6].Value = int.Parse(ddlTrainingMode.SelectedValue);
        prmArr[7] = new SqlParameter("@Cmd_Mode", SqlDbType.Int, 4);
        prmArr[7].Value = "199";
        prmArr[8] = new SqlParameter("@Training_Category", SqlDbType.Int, 4);
        prmArr[8].Value = int.Parse(ddlTrainingCategory.SelectedValue);
        ClsDBUtility.ExecuteQuery("[Trn_Reject_Insert]", prmArr);
        // Passing false lets the current request finish instead of aborting the thread.
        Response.Redirect("TrnRequistionListForApproval.aspx?Index=2", false);
    }


    /// <summary>
    /// Topics and categories are both rebuilt from the newly selected type; locations are rebound
    /// without using it.
    /// </summary>
    protected void ddlTrainingType_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillTopics();
        FillCategroy();
        CBOLocation();
    }
    private void FillTopics()
    {
        DataTable dt = objTrnScr.BindTopic(int.Parse(ddlTrainingType.SelectedValue));
        cboTopics.DataSource = dt;
        cboTopics.DataTextField = "Field2";
        cboTopics.DataValueField = "Field1";
        cboTopics.DataBind();
        cboTopics.Items.Insert(0, new ListItem(Resources.Attendance_Usercontrols_MasterPg.str_Select, "-1"));
    }
    private void BindCategory()
    {
        DataTable objDs = new DataTable();
        SqlParameter[] prmArr = new SqlParameter[3];
        prmArr[0] = new SqlParameter("@PAGE_ID", SqlDbType.Int, 4);
        prmArr[0].Value = int.Parse(ddlTrainingType.SelectedValue);
        prmArr[1] = new SqlParameter("@Var_Str", SqlDbType.VarChar, 20);
        prmArr[1].Value = "0";
        prmArr[2] = new SqlParameter("@UserName", SqlDbType.VarChar, 50);
        // The category list is filtered by the selected type as @PAGE_ID and by the logged-in
        // user's name.
        prmArr[2].Value = ((CurrentUser)HttpContext.Current.Session["CurrentUser"]).Username;
        objDs = ClsDBUtility.FetchDataTable("Trn_FillCategoryItems", prmArr);
        ddlTrainingCategory.DataSource = objDs;
        ddlTrainingCategory.DataTextField = "Field2";
        ddlTrainingCategory.DataValueField = "Field1";
        ddlTrainingCategory.DataBind();
        ddlTrainingCategory.Items.Insert(0, new ListItem(Resources.Attendance_Usercontrols_MasterPg.str_Select, "-1"));
    }
    private void FillCategroy()
    {
        BindCategory();
        // The label is chosen by comparing the visible text with localized resource strings; if
        // none match, Label33 keeps its previous text.
        if (ddlTrainingType.SelectedItem.Text == Resources.Attendance_Usercontrols_MasterPg.str_Internal)
        {
            Label33.Text = Resources.Attendance_Usercontrols_MasterPg.str_TrnCat;
        }
        else if (ddlTrainingType.SelectedItem.Text == Resources.Attendance_Usercontrols_MasterPg.str_Software)
        {
            Label33.Text = Resources.Attendance_Usercontrols_MasterPg.str_Modules;
        }
        else if (ddlTrainingType.SelectedItem.Text == Resources.Attendance_Usercontrols_MasterPg.str_External)
        {
            Label33.Text = Resources.Attendance_Usercontrols_MasterPg.str_Schedule;
        }
    }
    private void CBOLocation()
    {

        // BindLocation takes no argument, so this list is the same whatever type is selected.
        DataTable dtbl = objTrnScr.BindLocation();
        cboTrainingLocation.DataSource = dtbl;
        cboTrainingLocation.DataTextField = "Field2";
        cboTrainingLocation.DataValueField = "Field1";
        cboTrainingLocation.DataBind();
        cboTrainingLocation.Items.Insert(0, new ListItem(Resources.Attendance_Usercontrols_MasterPg.str_Select, "-1"));
    }

}
