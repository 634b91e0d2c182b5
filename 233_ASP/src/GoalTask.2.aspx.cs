/*
 * Handles the goal-task page's events. The generate button fills the unit list for the session
 * user, then checks that the selected AppId exists in G_EDP_H. If it does, it switches MultiView3
 * to its second view and loads the achievement link, using fillachivement in "my tasks" mode and
 * fillachivementall otherwise. Both loaders read the first achievement row for the AppId into
 * lnkAchivementMain and rebind GridView1. The checkbox handlers switch between my-tasks and
 * unit-tasks mode and rebind. GridView1_DataBound enables or disables each row's Achievement link,
 * and lnkAchivement_Click refreshes the main link and opens the modal popup.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.XPath;


using Common;

public partial class PMS_GoalTask : System.Web.UI.Page
{


    protected void Page_Load(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// A failure while filling the unit list, including a missing UserMail session value, is logged
    /// and swallowed. The AppId check below runs either way.
    /// </summary>
    protected void btnGenerateGoalTasks_Click(object sender, EventArgs e)
    {
        try
        {
            Common.fillDDL(ddlUnit, "HRMS_Units_SelByEmail", "Unit_Name", "Unit_id", "Email", Session["UserMail"].ToString(), "--Select Unit--");
            ddlUnit.Enabled = false;

        }
        catch (Exception ex)
        {
            Common.HandleException(ex, HttpContext.Current.Request, AppLogger.LogEntryTypes.UIError);
        }


        // Existence check. A row comes back only if the selected AppId is in G_EDP_H; with no row,
        // the view and achievement link stay as they were.
        string QueryString = "SELECT G_EDP_H.AppId FROM G_EDP_H WHERE (G_EDP_H.AppId = @AppId)";

        SqlConnection ConnPolicy = new SqlConnection(Common.GetConnString());
        ConnPolicy.Open();
        SqlCommand CommandSel = new SqlCommand(QueryString, ConnPolicy);
        CommandSel.Parameters.AddWithValue("@AppId", ddlAppiD.SelectedValue);
        SqlDataReader dr = CommandSel.ExecuteReader();
        if (dr.Read())
        {
            if (dr["AppId"].ToString() != "")
            {
                MultiView3.ActiveViewIndex = 1;
                //THIS IS ADDED FOR ACHIVEMENT BEFORE THE GOALTASKS GET GENERATED
                if (ChkMyTasks.Checked == true)
                    fillachivement();
                else
                    fillachivementall();
            }
        }
        ConnPolicy.Close();
    }


	/// <summary>
	/// Runs the same query twice: once into a DataTable only to count the rows, then through a
	/// reader to read the first row. Only that first row is used. The grid rebind, the state
	/// changes and the goaltaskid attribute happen only when rows exist. The event-log write and
	/// disabling the button happen either way.
	/// </summary>
	private void fillachivement()
    {
        SqlConnection Conn = new SqlConnection(Common.GetConnString());
        string QueryString = "SELECT G_EDP_T.Achievement,G_EdpGoaltask.GoalTaskID FROM G_EDP_T LEFT OUTER JOIN G_EdpGoaltask ON G_EDP_T.GoalTaskId = G_EdpGoaltask.GoalTaskID WHERE (G_EDP_T.AppId = @AppId)";
        Conn.Open();
        SqlCommand sqlComm = new SqlCommand(QueryString, Conn);
        sqlComm.Parameters.AddWithValue("@AppId", ddlAppiD.SelectedValue);
        SqlDataAdapter da = new SqlDataAdapter(sqlComm);
        DataTable dt = new DataTable();
        da.Fill(dt);
        // Registered under the key "str". Registering the same key again in one request has no
        // effect, so only the first registration runs.
        Page.RegisterStartupScript("str", "<script> document.getElementById('SynoDorDetailsdiv').style.display='block'; </script>");
        if (dt.Rows.Count > 0)
        {
            SqlCommand CommandSel = new SqlCommand(QueryString, Conn);
            CommandSel.Parameters.AddWithValue("@AppId", ddlAppiD.SelectedValue);
            SqlDataReader dr = CommandSel.ExecuteReader();
           if (dr.Read())
                {
                    // A DBNull Achievement also gives "", so the link falls back to "Achievement".
                    // Example: Achievement "80% done" becomes both the text and the tooltip; NULL
                    // gives "Achievement" for both.
                    if (dr["Achievement"].ToString() != "")
                    {

                        lnkAchivementMain.Text = dr["Achievement"].ToString();
                        lnkAchivementMain.ToolTip = dr["Achievement"].ToString();
                    }
                    else
                    {
                        lnkAchivementMain.Text = "Achievement";
                        lnkAchivementMain.ToolTip = "Achievement";
                    }
 
                    // GoalTaskID comes from the LEFT JOINed table, so a G_EDP_T row with no
                    // matching goal task writes an empty goaltaskid.
                    lnkAchivementMain.Attributes.Add("goaltaskid", dr["GoalTaskID"].ToString());
                }

            
        
            GridView1.DataBind();
            MainDiv.Visible = true;
            // Forces "my tasks" mode and locks the employee, unit and generate controls once
            // achievements are shown.
            ChkMyTasks.Checked = true;
            chkUnitTasks.Checked = false;
            drpEmployees.Enabled = false;
            ddlUnit.Enabled = false;

            btnGenerateGoalTasks.Enabled = false;
        }
        Conn.Close();
        AlreRex.MvcApplication.WriteEventLog("Appraisee has not yet opened EDP_User_Register page", Session["UserMail"].ToString(), "");
        btnGenerateGoalTasks.Enabled = false;
    }

    /// <summary>
    /// Returns a placeholder for a type: "" for string, 1 Jan 1800 for DateTime, and null for every
    /// other type, value types included.
    /// </summary>
    public static object getDefaultValue(Type type)
    {
        if (type == typeof(string))
        {
            return "";
        }
        else if (type == typeof(DateTime))
        {
            return new DateTime(1800, 1, 1);
        }
        else
        {
            object retval = null;
            return retval;
        }
    }

    protected void lnkAchivement_Click(object sender, EventArgs e)
    {
        // The query depends only on ddlAppiD, not on the row, so every pass with an empty
        // txtAchivement writes the same text, tooltip and goaltaskid to lnkAchivementMain.
        foreach (GridViewRow r in GridView1.Rows)
        {
            LinkButton lnk = (LinkButton)r.FindControl("lnkAchivement");
            
            
            if (txtAchivement.Text == "")
            {

                SqlConnection Conn = new SqlConnection(Common.GetConnString());
                string QueryString = "SELECT G_EDP_T.Achievement,G_EdpGoaltask.GoalTaskID FROM G_EDP_T LEFT OUTER JOIN G_EdpGoaltask ON G_EDP_T.GoalTaskId = G_EdpGoaltask.GoalTaskID WHERE (G_EDP_T.AppId = @AppId)";
                Conn.Open();
                SqlCommand sqlComm = new SqlCommand(QueryString, Conn);
                sqlComm.Parameters.AddWithValue("@AppId", ddlAppiD.SelectedValue);
                SqlDataAdapter da = new SqlDataAdapter(sqlComm);
                DataTable dt = new DataTable();
                da.Fill(dt);
                Page.RegisterStartupScript("str", "<script> document.getElementById('SynoDorDetailsdiv').style.display='block'; </script>");
                SqlCommand CommandSel = new SqlCommand(QueryString, Conn);
                CommandSel.Parameters.AddWithValue("@AppId", ddlAppiD.SelectedValue);
                SqlDataReader dr = CommandSel.ExecuteReader();
                if (dr.Read())
                {
                    if (dr["Achievement"].ToString() != "")
                    {

                        lnkAchivementMain.Text = dr["Achievement"].ToString();
                        lnkAchivementMain.ToolTip = dr["Achievement"].ToString();
                    }
                    else
                    {
                        lnkAchivementMain.Text = "Achievement";
                        lnkAchivementMain.ToolTip = "Achievement";
                    }


 
                    lnkAchivementMain.Attributes.Add("goaltaskid", dr["GoalTaskID"].ToString());
                }
                Conn.Close();
                
            }
            
        }
        
        // The popup opens whether or not the text box was empty or any rows exist.
        ModalPopupExtender1.Show();
    }
	
	
	

    /// <summary>
    /// Fails when the financial year saved in HiddenFinYearIDS differs from the current ddlFinyear
    /// choice. Example: saved "5", selected "6" gives invalid. When they match, IsValid keeps its
    /// default value.
    /// </summary>
    protected void vimgSave_ServerValidate(object source, ServerValidateEventArgs args)
    {
        if (HiddenFinYearIDS.Value != ddlFinyear.SelectedValue)
        {
            args.IsValid = false;
            vimgSave.ErrorMessage = "Please click on Generate Goals button";
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {

    }
    /// <summary>
    /// Enables each row's Achievement link unless that row's hdregtype hidden field holds exactly
    /// "ABO". The comparison is case-sensitive.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        int cnt;
        for (cnt = 0; cnt < GridView1.Rows.Count; cnt++)
        {
            LinkButton lnk = (LinkButton)GridView1.Rows[cnt].Cells[2].FindControl("lnkAchivement");

                HiddenField Hdgoal = (HiddenField)GridView1.Rows[cnt].Cells[12].FindControl("hdregtype");

            if (Hdgoal.Value.ToString() == "ABO")
            {
                lnk.Enabled = false;
            }
            else
            {
                lnk.Enabled = true;
            }
        }

    }
    /// <summary>
    /// "My tasks" mode: the financial year stays editable, the employee and unit filters are
    /// locked, and the two checkboxes are kept mutually exclusive. Rebinding reloads the grid from
    /// SqlDataSource1.
    /// </summary>
    protected void ChkMyTasks_CheckedChanged(object sender, EventArgs e)
    {
        ddlFinyear.Enabled = true;
        drpEmployees.Enabled = false;
        ddlUnit.Enabled = false;
        chkUnitTasks.Checked = false;
        ChkMyTasks.Checked = true;

        GridView1.DataBind();

    }
    /// <summary>
    /// "Unit tasks" mode: the reverse of ChkMyTasks_CheckedChanged. The employee and unit filters
    /// open, the financial year locks, and the grid is rebound.
    /// </summary>
    protected void chkUnitTasks_CheckedChanged(object sender, EventArgs e)
    {
        ddlFinyear.Enabled = false;
        drpEmployees.Enabled = true;
        ddlUnit.Enabled = true;
        ChkMyTasks.Checked = false;
        chkUnitTasks.Checked = true;
        GridView1.DataBind();

    }
    /// <summary>
    /// Same lookup as fillachivement, but it does not set the goaltaskid attribute and leaves the
    /// checkboxes, filters and unit list as they are. Like fillachivement, it logs and disables the
    /// generate button even when no rows are found.
    /// </summary>
    private void fillachivementall()
    {
        SqlConnection Conn = new SqlConnection(Common.GetConnString());
        string QueryString = "SELECT G_EDP_T.Achievement,G_EdpGoaltask.GoalTaskID FROM G_EDP_T LEFT OUTER JOIN G_EdpGoaltask ON G_EDP_T.GoalTaskId = G_EdpGoaltask.GoalTaskID WHERE (G_EDP_T.AppId = @AppId)";
        Conn.Open();
        SqlCommand sqlComm = new SqlCommand(QueryString, Conn);
        sqlComm.Parameters.AddWithValue("@AppId", ddlAppiD.SelectedValue);
        SqlDataAdapter da = new SqlDataAdapter(sqlComm);
        DataTable dt = new DataTable();
        da.Fill(dt);
        Page.RegisterStartupScript("str", "<script> document.getElementById('SynoDorDetailsdiv').style.display='block'; </script>");
        if (dt.Rows.Count > 0)
        {
            SqlCommand CommandSel = new SqlCommand(QueryString, Conn);
            CommandSel.Parameters.AddWithValue("@AppId", ddlAppiD.SelectedValue);
            SqlDataReader dr = CommandSel.ExecuteReader();
            if (dr.Read())
            {
                if (dr["Achievement"].ToString() != "")
                {

                    lnkAchivementMain.Text = dr["Achievement"].ToString();
                    lnkAchivementMain.ToolTip = dr["Achievement"].ToString();
                }
                else
                {
                    lnkAchivementMain.Text = "Achievement";
                    lnkAchivementMain.ToolTip = "Achievement";
                }

            }


            GridView1.DataBind();
            MainDiv.Visible = true;
        }
        Conn.Close();
        AlreRex.MvcApplication.WriteEventLog("Appraisee has not yet opened EDP_User_Register page", Session["UserMail"].ToString(), "");
        btnGenerateGoalTasks.Enabled = false;
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {

    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
}
