/*
 * Lists training sub topics in a grid and lets a user add, edit or delete them, switching
 * MultiView1 between the list (index 0) and the edit form (index 1). Data access goes through a
 * BrasaRo.TrainingTopics instance kept in objTrainingTopics, which each handler creates before
 * use, and FillGrid rebinds the grid through SqlDataSource1. The sub topic and topic ids are
 * carried between postbacks in hidden fields, and a blank or zero sub topic id marks a new record.
 * Opening a row for edit stores its old values in ViewState through AddPreviousLog, and a
 * successful save then writes log rows through AddLog and saveSettingsLog. Most handlers store any
 * exception in GlobalFunctions.gException and redirect to the error page.
 */
using System.Data;
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using SpineCommon;
using WebConnection;
public partial class Training_AddSubTopic : System.Web.UI.Page
{
    #region Column Constants
    /// <summary>
    /// Cell positions in GridView1 rows; RowDataBound hides cells 2 and 6, and the delete and edit
    /// handlers read the sub topic id from cell 2.
    /// </summary>
    private const int cgdvChk = 0;
    private const int cgdvEdit = 1;    
    private const int cgdvSubtpcId = 2;
    private const int cgdvSubTpcName = 4;
    private const int cgdvSubTpcDesc = 5;
    private const int cgdvTopicId = 6;
    private const int cgdvTopicName = 3;
    #endregion


    #region "Object Declaration"
    /// <summary>
    /// FillGrid(false) reuses whatever instance the calling handler created, so a caller passing
    /// false must set this first in the same request.
    /// </summary>
    BrasaRo.TrainingTopics objTrainingTopics = null;
    StringBuilder sb = null;
    
    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        // Both labels are cleared on every request so text from an earlier postback does not carry
        // over.
        lblErr.Text = string.Empty;
        lblMsg.Text = string.Empty;

        if (!IsPostBack)
        {
            lblheading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            General.GetCurrentEmp();
            // The mnusr query value picks the heading and is kept as "mnusr=<value>" only when it
            // is not blank.
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }

            // The first load passes true so FillGrid creates its own TrainingTopics instance.
            FillGrid(true);
            MultiView1.ActiveViewIndex = 0;
        }
    }

    /// <summary>
    /// Event-handling function to Changeing Style on Form Load
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme has to be assigned here, because ASP.NET does not accept Page.Theme changes
        // after PreInit.
        this.Page.Theme = General.LoadTheme();
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            // Menu items are told apart by their trimmed text, so a renamed item in the markup
            // falls through both branches and does nothing.
            if (e.Item.Text.Trim() == "Add New")
            {
                clearText();
                MultiView1.ActiveViewIndex = 1;
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                objTrainingTopics = new BrasaRo.TrainingTopics();
                string strIds = "";
                string errMsg = "";
                bool chkSel = false;

                // Builds a comma-terminated id list from checked rows; rows with ids 4 and 9
                // checked give "4,9,", which is passed unchanged to DeleteSubTrainingTopics.
                for (int cntRow = 0; cntRow < GridView1.Rows.Count; cntRow++)
                {
                    CheckBox chkItem = (CheckBox)GridView1.Rows[cntRow].FindControl("chkItem");
                    if (chkItem.Checked == true)
                    {
                        chkSel = true;
                        strIds += GridView1.Rows[cntRow].Cells[cgdvSubtpcId].Text + ",";
                    }
                }
                // The delete runs only when at least one row was checked; if it fails, errMsg is
                // shown and the grid is not refreshed.
                if (strIds.Trim() != "" && chkSel == true)
                {
                    if (objTrainingTopics.DeleteSubTrainingTopics(strIds, ref errMsg) == false)
                    {
                        Message.ShowError_UP(this, errMsg, "Error");
                        return;
                    }
                } 
                if(chkSel == false)
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                    return;
                   
                }

                // Rebinds with the instance created above for the delete.
                FillGrid(false);
            }
        }

        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Runs after every bind, so a delete that empties the grid also shows this notice.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Hiding the id cells in both header and data rows keeps the headings over the right
        // columns, while the handlers below still read the sub topic id from its cell.
        if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cgdvSubtpcId].Visible = false;        
            e.Row.Cells[cgdvTopicId].Visible = false;
        }
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cgdvSubTpcName].Text = "Sub Topic Name";
            e.Row.Cells[cgdvSubTpcDesc].Text = "Sub Topic Description";
            e.Row.Cells[cgdvTopicName].Text = "Training Topic";
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            clearText();
            objTrainingTopics = new BrasaRo.TrainingTopics();
            // Grid cell text is HTML-encoded, so it is decoded first; Val turns a blank value into
            // 0 and reads the leading number of the text.
            hdnSubTopicId.Value = Server.HtmlDecode(GridView1.SelectedRow.Cells[cgdvSubtpcId].Text);
            objTrainingTopics.CallFillSubTrainingTopics(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnSubTopicId.Value ?? "")));
            // An empty ex property after the fill counts as success; anything else shows a fetch
            // error and the list view stays.
            if (Convert.ToString("" + objTrainingTopics.ex) == "")
            {
                hdnTopicId.Value = Convert.ToString("" + objTrainingTopics.TopicId);
                txtSubTopic.Text = Convert.ToString(objTrainingTopics.SubTopicName ?? "");
                txtSubTopicDesc.Text = Convert.ToString(objTrainingTopics.SubTopicDesc ?? "");
                // The topic box shows "<name>- <id>" and is locked with ImageButton1, so the
                // parent topic cannot change while editing; GetName later keeps only the part
                // before the first separator for the log.
                txtTopics.Text = Convert.ToString(objTrainingTopics.TopicName + "- ") + hdnTopicId.Value;
                txtTopics.Enabled = false;
                ImageButton1.Enabled = false;

                MultiView1.ActiveViewIndex = 1;
                // Old values are captured after the form is filled, so AddLog can put them next to
                // the values entered before save.
                AddPreviousLog();
            }
            else
            {
                Message.ShowError_UP(this, "* Unable to fetch records.", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Passes true because no handler has created objTrainingTopics during a paging request.
        FillGrid(true);
    }

    protected void hdnTopicId_ValueChanged(object sender, EventArgs e)
    {
        // The picked value arrives in hdnTopicId, is copied to the text box and split on the
        // shared separators, and the last piece is kept as the id; text that splits into "Safety"
        // and "12" leaves hdnTopicId as "12".
        txtTopics.Text = hdnTopicId.Value;
        string[] split = GlobalFunctions.getSplitChar();
        string[] roles = txtTopics.Text.Split(split, StringSplitOptions.RemoveEmptyEntries);
        if (txtTopics.Text != "")
        {
            hdnTopicId.Value = Convert.ToString(roles[roles.Length - 1] ?? "");
        }
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            bool blnSaved = false;
            // Order matters: validate, check the name for duplicates, then set the remaining
            // fields and save; a blank hidden sub topic id gives SubTopicId 0, which AddLog treats
            // as an addition.
            if (ValidateInput() == true)
            {
                objTrainingTopics = new BrasaRo.TrainingTopics();
                objTrainingTopics.SubTopicId =  Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnSubTopicId.Value??""));
                objTrainingTopics.SubTopicName = txtSubTopic.Text;
                // The duplicate check runs with only SubTopicId and SubTopicName set, before the
                // description and topic id are assigned.
                if (objTrainingTopics.CheckSubTopicExist() == true)
                {
                    Message.ShowInfo_UP(this, "* Cannot save record, as " + lblSubTopic.Text.Replace("*", "") + " already exists", "Info");
                    return;
                }
                objTrainingTopics.SubTopicDesc = txtSubTopicDesc.Text;
                objTrainingTopics.TopicId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTopicId.Value??""));
                blnSaved = objTrainingTopics.SaveSubTopic();
                if (blnSaved == false)
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                    return;
                }
                // AddLog reads the hidden id and text boxes, so it runs while the form still holds
                // the saved values.
                AddLog();
                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");

                FillGrid(false);
                MultiView1.ActiveViewIndex = 0;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }
   
    public string GetName(string strName)
    {
        // Returns the text before the first separator, or the whole string when splitting yields
        // no pieces; text that splits into "Safety" and "12" returns "Safety", and an empty string
        // is returned unchanged.
        string[] separator = GlobalFunctions.getSplitChar();
        string[] strlist = strName.Split(separator, StringSplitOptions.RemoveEmptyEntries);

        string strFinal = strName;
        if (strlist.Length >= 1)
        {
            strFinal = strlist[0];
        }

        return strFinal;
    }
    #region "Log Details"
    protected void AddPreviousLog()
    {
        
        // Drops any earlier snapshot, then builds a new log table holding "I" rows for the current
        // topic and sub topic name.
        ViewState["dtLog"] = null;
        DataTable dt = SettingsLog.CreateSettingsLogTable("Training", "Configuration -> Sub Topics");
        SettingsLog.InsertUpdateDt(dt, "Training Topic", this.txtTopics.ClientID, Convert.ToString(GetName(txtTopics.Text)).Trim(), "I", "2");
        SettingsLog.InsertUpdateDt(dt, "Sub Topic Name", this.txtSubTopic.ClientID, Convert.ToString(this.txtSubTopic.Text).Trim(), "I", "2");
        this.ViewState["dtLog"] = dt;
    }
    protected void AddLog()
    {
        DataTable dt = new DataTable();
        // On the add path no snapshot was taken, so a new log table is created.
        if (this.ViewState["dtLog"] != null)
        {
            dt = (DataTable)this.ViewState["dtLog"];
        }
        else
        {
            dt = SettingsLog.CreateSettingsLogTable("Training", "Configuration -> Sub Topics");
        }
        StringBuilder sb = new StringBuilder();
        // Id 0 means an addition and writes one summary row, for example "Training Topic : Safety,
        // Sub Topic Name : Fire Drill, Added"; otherwise "U" rows are added next to the "I" rows
        // that AddPreviousLog stored.
        if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnSubTopicId.Value)) == 0)
        {
            sb.Append("Training Topic : ");
            sb.Append(Convert.ToString(GetName(txtTopics.Text)).Trim());
            sb.Append(", Sub Topic Name : ");
            sb.Append(this.txtSubTopic.Text.Trim());
            sb.Append(", Added");
            SettingsLog.InsertUpdateDt(dt, sb.ToString(), "Training", "Configuration -> Sub Topics", "C", "1");
            saveSettingsLog(dt);
        }
        else
        {
            SettingsLog.InsertUpdateDt(dt, "Training Topic", txtTopics.ClientID, Convert.ToString(GetName(txtTopics.Text)).Trim(), "U", "2");
            SettingsLog.InsertUpdateDt(dt, "Sub Topic Name", txtSubTopic.ClientID, Convert.ToString(this.txtSubTopic.Text).Trim(), "U", "2");
            saveSettingsLog(dt);
        }
    }
    private void saveSettingsLog(DataTable dt)
    {
        // Any exception while writing log rows is caught and ignored, so the calling save still
        // shows its success message.
        try
        {
            if (dt != null)
            {
                // Only rows whose newValue is set are written, each as its own UserWebLog save
                // stamped with the current employee, the current time and the client IP.
                DataRow[] dr1 = dt.Select("newValue IS NOT NULL");
                if (dr1 != null)
                {
                    WebConnection.UserWebLog objLog = new WebConnection.UserWebLog();
                    for (int i = 0; i < dr1.Length; i++)
                    {
                        objLog.LogDesc = Convert.ToString(dr1[i]["LogDesc"]);
                        objLog.TopMenuName = Convert.ToString(dr1[i]["TopMenuName"]);
                        objLog.ModuleName = Convert.ToString(dr1[i]["ModuleName"]);
                        objLog.Emp_code = General.GetCurrentEmp();
                        objLog.UserType = Convert.ToByte(2);
                        objLog.LogDate = General.getDateTimeNow();
                        objLog.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr1[i]["ActionId"])));
                        objLog.UserIP = Request.UserHostAddress;
                        objLog.saveUserWebLog(false);
                    }
                }

            }

        }
        catch (Exception)
        {

        }
    }
    #endregion

    #region "Validation Function"
    /// <summary>
    /// Checks stop at the first failure and show one message, in this order: topic, sub topic name,
    /// description characters, description length (255 passes, 256 fails), then sub topic name
    /// characters.
    /// </summary>
    private bool ValidateInput()
    {
        bool blnValid = true;
        string strComma = " can not be blank.";
        if (txtTopics.Text.Trim() == "")
        {
            Message.ShowError_UP(this, "* " + lblTopics.Text.Replace("*", "") + " can not be blank.", "Error");
            blnValid = false;
        }
        else if (txtSubTopic.Text.Trim() == "")
        {
            Message.ShowError_UP(this, "* " + lblSubTopic.Text.Replace("*", "") + strComma, "Error");
            blnValid = false;
        }
        else if (!(SpineValidators.ValidateString(txtSubTopicDesc.Text)))
        {
            Message.ShowError_UP(this, "* Special characters are not allowed for " + lblSubTopicDesc.Text + ".", "Error");
            blnValid = false;
        }
        else if (!(txtSubTopicDesc.Text.Length <= 255))
        {
            Message.ShowError_UP(this, "* " + lblSubTopicDesc.Text + " should not be greater than 255 characters.", "Error");
            blnValid = false;
        }
        else if (!(SpineValidators.ValidateString(txtSubTopic.Text)))
        {
            Message.ShowError_UP(this, "* Special characters are not allowed for " + lblSubTopic.Text.Replace("*", "") + ".", "Error");
            blnValid = false;
        }
        return blnValid;
    }
    #endregion

    #region "User Define Function"
    /// <summary>
    /// An empty hdnSubTopicId makes the next save and AddLog treat the record as new, and
    /// re-enabling the topic box and ImageButton1 undoes the lock set for editing.
    /// </summary>
    private void clearText()
    {
        txtSubTopic.Text = string.Empty;
        txtSubTopicDesc.Text = string.Empty;
        txtTopics.Text = string.Empty;
        hdnTopicId.Value = string.Empty;
        txtTopics.Enabled = true;
        ImageButton1.Enabled = true;
        hdnSubTopicId.Value = string.Empty;
    }

    /// <summary>
    /// Function to Fill Sub Topic Details in Grid
    /// </summary>
    private void FillGrid(bool CallFromPageLoad)
    {
        try
        {
            // With false, the instance the caller created earlier in this request is reused, as
            // the delete and save handlers do.
            if (CallFromPageLoad)
            {
                objTrainingTopics = new BrasaRo.TrainingTopics();
            }
            // SqlDataSource1 is passed to FillSubTrainingTopics by ref before DataBind reads rows
            // from it.
            objTrainingTopics.FillSubTrainingTopics(ref SqlDataSource1);
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion
}
