/*
 * An ASP.NET Web Forms page that edits either a new-joinee achievers list or a
 * rewards-and-recognition record with its list of employees. The mode comes from the encoded
 * CallFrom query value, which is decoded into hdnCallFrom: "NJ" selects new-joinee mode and
 * anything else follows the rewards branches. Page_Load calls LoadDetails on the first request;
 * LoadDetails reads the header values and list rows through a ThoughtDef built from the session's
 * Provider and binds the rows to GridView1. Header fields are saved by btnSave_Click, while list
 * rows are added, edited through grid selection or deleted through Menu1 and the second MultiView
 * view. The grid handlers address columns by the fixed cell indexes declared below, so the column
 * order of the bound data matters to all of them.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Text;
using Microsoft.VisualBasic;

public partial class ADM_NewJoinee_Rewards : System.Web.UI.Page
{
    #region Private Declarations===============
    /// <summary>
    /// Folder passed to the General helpers together with an employee code to locate a stored photo
    /// in GridView1_RowDataBound.
    /// </summary>
    string AdminEmpPhotoes_DocPath = "/EmpPhotoes";
    /// <summary>
    /// Image used instead when no photo file exists for the employee.
    /// </summary>
    string AdminEmpPhotoesDefault_DocPath = "/EmpPhotoes/EmpPhoto.jpg";
    /// <summary>
    /// Zero-based cell indexes into GridView1 rows, used by the row-binding, selection and delete
    /// code; they must match the order of the rendered columns.
    /// </summary>
    const int cImage = 2;
    const int cListId = 3;
    const int cPhoto = 4;
    /// <summary>
    /// The cell at this index is hidden, and its text is used as the employee code when the photo
    /// is looked up.
    /// </summary>
    const int cName = 5;
    const int cEmpCode = 6;
    /// <summary>
    /// In rewards mode cell 14 is read as the Yes/No hide-designation flag.
    /// </summary>
    const int cHideDesig = 14;
    /// <summary>
    /// The meaning of cells 9 to 12 depends on the mode: in rewards mode they hold achievement,
    /// title, description and display order; in NJ mode they hold display order, visible-from date,
    /// visible-to date and the hide-designation flag.
    /// </summary>
    const int cAchive = 9;
    const int cTitle = 10;
    const int cDescp = 11;
    const int cDisplayOrder = 12;
    const int Dept = 14;
    /// <summary>
    /// This is read only in rewards mode; NJ mode reads the hide-department flag from cell 13,
    /// which is the Is Active column in rewards mode.
    /// </summary>
    const int IsHideDept = 15;

    /// <summary>
    /// Each handler creates a new instance before use. Values flow through its properties: they are
    /// read after the Get calls and set before the Save calls.
    /// </summary>
    private BridaFen.ThoughtDef objthought;
    /// <summary>
    /// This builder is reassigned by both the Delete branch and GetFilterCondition before they
    /// append to it, so no text carries over between calls.
    /// </summary>
    private StringBuilder sb;
    #endregion

    #region Page Mehods=========================
    /// <summary>
    /// Only the first request loads anything; postbacks depend on view state to keep hdnCallFrom
    /// and hdnDetailId. If CallFrom is missing or empty, nothing is loaded.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            tbContainer.ActiveTabIndex = 0;
            if (Request.QueryString["CallFrom"] != null)
            {
                if (Convert.ToString(Request.QueryString["CallFrom"] ?? "") != "")
                {
                    string strBack = Convert.ToString(Request.QueryString["CallFrom"] ?? "");
                    // The decoded mode set here drives every later branch on the page.
                    hdnCallFrom.Value = General.DecodeData(strBack);
                    // Hidden by default here; LoadDetails shows it again in NJ mode, or in rewards
                    // mode once a header id exists.
                    chkHideDept.Visible = false;
                    LoadDetails();
                }
            }
        }
    }
    /// <summary>
    /// A page theme can only be assigned during PreInit; setting it at a later stage throws.
    /// </summary>
    void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Fills the header fields and the grid for the current mode. It is also called after deletes,
    /// list saves and cancels to refresh the page. Any exception ends in a generic error message,
    /// which can leave the controls only partly filled.
    /// </summary>
    private void LoadDetails()
    {
        try
        {
            DataSet ds = new DataSet();
            // Becomes true in rewards mode when no header id is known; the header fields and the
            // grid are then not bound.
            bool skipList = false;

            objthought = new BridaFen.ThoughtDef(Convert.ToString(Session["Provider"]));
           
            if (hdnCallFrom.Value == "NJ")
            {
                NoteNewJoinee.Visible = true;
                NoteRewards.Visible = false;
                // NJ mode asks for list type 1 with a fixed id of 0, so the list is not tied to
                // any header id. The result of the detail call is discarded, and the header values
                // are read from objthought's properties further down.
                ds = objthought.GetNewJoinee_RewardsList(1, false, false, 0, 0);
                objthought.GetNewJoinee_RewardDetails(1, 0);
                
                lblType.Text = "Welcome Achievers";
                lblListHeader.Text = "Achievers List";
                trDates.Visible = false;
                tblNewJoineeDates.Visible = true;
                chkIsActiveList.Visible = false;
                lblListTabHeader.Text = "Achievers List";
                chkHideDept.Visible = true;
            }
            else
            {
                lblListTabHeader.Text = "Employee List";
                string id = "";
                // The Id from the query string is copied only when it is non-empty. An hdnDetailId
                // already set, for example by btnSave_Click after a first save, is kept when the
                // query has no Id.
                if (Request.QueryString["Id"] != null)
                {
                    if (Convert.ToString(Request.QueryString["Id"] ?? "") != "")
                    {
                        hdnDetailId.Value = Convert.ToString(Request.QueryString["Id"] ?? "");
                    }
                }
                if (hdnDetailId.Value != "")
                {
                    // hdnDetailId holds the encoded form, which is decoded only for use here.
                    // Conversion.Val reads leading digits and does not throw: "12abc" gives 12 and
                    // non-numeric text gives 0.
                    id = General.DecodeData(hdnDetailId.Value);
                }
                chkIsActiveList.Visible = true;
                NoteNewJoinee.Visible = false;
                NoteRewards.Visible = true;
               
                lblType.Text = "Rewards and Recognition";
                lblListHeader.Text = "Rewards And Recognition List";
                trDates.Visible = true;

                // A list can only be attached to a saved header, so without an id the menu is
                // hidden and no list is loaded.
                if (hdnDetailId.Value == "") { Message.ShowError(this, "Please save details first to add list details.", "Error"); Menu1.Visible = false; skipList = true; }
                else
                {
                    // Rewards mode fetches list type 2 for the decoded header id. The start and
                    // end dates below come from the properties this call leaves on objthought.
                    ds = objthought.GetNewJoinee_RewardsList(2, false, false, 0, Convert.ToInt32(Conversion.Val(id)));
                    objthought.GetNewJoinee_RewardDetails(2, Convert.ToInt32(Conversion.Val(id)));

                    txtStartDate.Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(objthought.Rewards_StartDate),6);
                    txtEndDate.Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(objthought.Rewards_EndDate), 6);
                    chkHideDept.Visible = true;
                }
            }
            if (!skipList)
            {
                lGrade.Text = objthought.Grade;
                lBranch.Text = objthought.Branch;
                lDept.Text = objthought.Dept;
                lDivision.Text = objthought.DivisionId;
                lUnit.Text = objthought.UnitId;
                lCategory.Text = objthought.CategoryId;
                lGroup.Text = objthought.GroupId;
                txtTitle.Text = objthought.Title;
                txtDescription.Text = objthought.Description;
                // btnSave_Click stores isActive as 0 or 1; Convert.ToBoolean maps 0 to false and
                // any other number to true.
                chkIsActive.Checked = Convert.ToBoolean(objthought.isActive);
                if (ds != null)
                {
                    // Only the first table of the returned DataSet is bound.
                    GridView1.DataSource = ds.Tables[0];
                    GridView1.DataBind();
                }
                else
                {
                    Message.ShowError(this, "Something Went Wrong while Getting List Details.", "Error");
                }
            }

            // A blank title is taken to mean no header has been saved yet, in either mode, so the
            // list menu is hidden.
            if (txtTitle.Text.Trim() == "")
            {
                Message.ShowInfo(this, "Please save details first to add list details.", "Info");
                Menu1.Visible = false;
            }

            // The page caption is built from the mnusr menu key plus the mode label set above.
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), " - " + lblType.Text);

            // View 0 shows the header and grid; view 1 is the list-item editor.
            MultiView1.ActiveViewIndex = 0;
        }
        catch (Exception ex)
        {
            Message.ShowError(this, "Something Went Wrong!", "Error");
        }
    }
    #endregion

    #region Events==============================
    #region Menu Event============
    /// <summary>
    /// Menu items are told apart by their visible text, so changing the item text in the markup
    /// stops the matching branch from running.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Text.Trim() == "Add New")
        {
            objthought = new BridaFen.ThoughtDef(Convert.ToString(Session["Provider"]));
            MultiView1.ActiveViewIndex = 1;
            // RestList clears the previous item's fields so the editor opens blank.
            RestList();
            chkHideDept.Visible = true;
            if (hdnCallFrom.Value == "NJ")
            {
                tblRewards.Visible = false;
                // The order box is prefilled from GetMaxOrder_NJRR: list type 1 with id 0 in NJ
                // mode, or type 2 with the decoded header id in rewards mode.
                txtOrder.Text = "" + objthought.GetMaxOrder_NJRR(1, 0);
            }  
            else
            {
                txtOrder.Text = Convert.ToString(objthought.GetMaxOrder_NJRR(2, Convert.ToInt32(Conversion.Val(General.DecodeData(hdnDetailId.Value)))));
                tblRewards.Visible = true;
            }
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            CheckBox chk;
            sb = new StringBuilder();
            // Collects the ListId cell text of every checked row; a row whose checkbox is disabled
            // is skipped even if it is checked.
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chk.Enabled)
                {
                    if (chk.Checked)
                    {
                        sb.Append(GridView1.Rows[i].Cells[cListId].Text);
                        sb.Append(",");
                    }                   
                }
            }
            if (sb.Length > 0)
            {
                objthought = new BridaFen.ThoughtDef(Convert.ToString(Session["Provider"]));
                // Drops the trailing comma, so selecting rows with ids 7 and 12 produces "7,12".
                sb.Remove((sb.Length - 1), 1);
                if (objthought.DeleteNewJoinee_RewardsList(sb.ToString()) == true)
                {
                    Message.ShowSuccess(this, "Data deleted Successfully.", "Success");
                    lblErrList.Text = "";
                    lblMsg.Text = "";
                    lblErrMsg.Text = "";
                }
                else
                {
                    lblMsgList.Text = "";
                    Message.ShowError(this, "* Something went Wrong!", "Error");
                }
                // The list is reloaded whether or not the delete succeeded.
                LoadDetails();
            }
            else
            {
                Message.ShowInfo(this, "Please select record to delete.", "Info");
                lblErrMsg.Text = "";
                lblMsg.Text = "";
                lblMsgList.Text = "";
            }
        }
    }
    #endregion
    #region Filter Event=================
    /// <summary>
    /// The filter picker writes a comma-separated list into the hidden field. One leading comma and
    /// one trailing comma are stripped, so ",G1,G2," becomes "G1,G2", while ",,G1" only becomes
    /// ",G1".
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;

        if (lGrade.Text != "")
        {
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                {
                    // If the value was a single comma, nothing is left, so the method returns
                    // without rebuilding the condition.
                    return;
                }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        // For grade, the condition is rebuilt even when the value is empty.
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Uses the same trimming as the grade handler, but the condition is rebuilt only inside the
    /// non-empty branch.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;

        if (lBranch.Text != "")
        {
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "")
                {
                    return;
                }
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// After the trailing comma is cut, the second empty check keeps Substring(0, 1) from running
    /// on an empty string, which would throw. The condition is always rebuilt.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;

        if (lDept.Text != "")
        {
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "")
                {
                    
                }
            }
            if (lDept.Text != "")
            {
                if (lDept.Text.Substring(0, 1) == ",")
                {
                    lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
                }
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same trimming as the branch handler; the condition is rebuilt only when a value remains.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;

        if (lDivision.Text != "")
        {
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "")
                {
                    return;
                }
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same trimming as the branch handler; the condition is rebuilt only when a value remains.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;

        if (lUnit.Text != "")
        {
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "")
                {
                    return;
                }
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same trimming as the branch handler; the condition is rebuilt only when a value remains.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;

        if (lCategory.Text != "")
        {
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "")
                {
                    return;
                }
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same trimming as the branch handler; the condition is rebuilt only when a value remains.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;

        if (lGroup.Text != "")
        {
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "")
                {
                    return;
                }
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    #endregion=========
    #region Search Data=========
    /// <summary>
    /// Only the display text is copied here; btnSaveList_Click takes the employee code from the
    /// hidden field itself.
    /// </summary>
    protected void hdnEmpCode_ValueChanged(object sender, EventArgs e)
    {
        txtEmpName.Text = hdnEmpCode.Value;
    }
    /// <summary>
    /// Builds the condition from all seven filter labels in a fixed order, adding one " and
    /// empinfo.&lt;column&gt; in (...)" clause for each non-empty label. For example, lGrade
    /// "G1,G2" gives " and empinfo.gr_code in ('G1','G2')". The text starts with " and", so it can
    /// only follow an existing condition. As a side effect, the first tab becomes active.
    /// </summary>
    private string GetFilterCondition()
    {
        tbContainer.ActiveTabIndex = 0;

        sb = new StringBuilder();
        

        
        if (lGrade.Text != "")
        {
            sb.Append(" and empinfo.gr_code in (");
            sb.Append(BuiltSqlString(lGrade.Text));
            sb.Append(")");
        }

        if (lBranch.Text != "")
        {
            sb.Append(" and empinfo.br_code in (");
            sb.Append(BuiltSqlString(lBranch.Text));
            sb.Append(")");
        }

        if (lDept.Text != "")
        {
            sb.Append(" and empinfo.dept in (");
            sb.Append(BuiltSqlString(lDept.Text));
            sb.Append(")");
        }

        if (lDivision.Text != "")
        {
            sb.Append(" and empinfo.divisionid in (");
            sb.Append(BuiltSqlString(lDivision.Text));
            sb.Append(")");
        }

        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(BuiltSqlString(lGroup.Text));
            sb.Append(")");
        }

        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(BuiltSqlString(lCategory.Text));
            sb.Append(")");
        }

        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(BuiltSqlString(lUnit.Text));
            sb.Append(")");
        }
        return sb.ToString();
    }
    /// <summary>
    /// Splits on commas, drops empty entries and wraps each value in single quotes, doubling any
    /// embedded quote. For example, "A,,O'B" gives "'A','O''B'". Values are not trimmed, so "A, B"
    /// gives "'A',' B'", and empty input returns "".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string sStr = "";
        string[] sarr;
        sarr = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

        foreach (string val in sarr)
        {
            sStr = sStr + "'" + val.Replace("'", "''") + "',";
        }
        // Every non-empty result ends with a comma at this point, and it is removed here.
        if (sStr != "")
        {
            if (sStr.Substring(sStr.Length - 1, 1) == ",")
            {
                sStr = sStr.Substring(0, sStr.Length - 1);
            }
        }
        return sStr;
    }
    #endregion
    #region Save Details===========
    /// <summary>
    /// Saves the header record. Length is measured after each CRLF is replaced by one space, so a
    /// line break counts as one character and exactly 100 characters is still accepted. The saved
    /// text keeps the original line breaks.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            string check = txtDescription.Text.Replace("\r\n", " ");

            if (check.Length > 100)
            {
                Message.ShowError(this, "* Please enter description less than 100 characters.", "Error");
                return;
            }

            objthought = new BridaFen.ThoughtDef(Convert.ToString(Session["Provider"]));

            objthought.Title = txtTitle.Text;
            objthought.Description = txtDescription.Text;
            objthought.isActive = Convert.ToInt32(chkIsActive.Checked);

            objthought.Grade = lGrade.Text;
            objthought.Branch = lBranch.Text;
            objthought.Dept = lDept.Text;
            objthought.DivisionId = lDivision.Text;
            objthought.UnitId = lUnit.Text;
            objthought.CategoryId = lCategory.Text;
            objthought.GroupId = lGroup.Text;

            // Blank date boxes leave the date properties unassigned. Text that is not a date makes
            // Convert.ToDateTime throw, and the catch below reports it as a generic error.
            if (txtStartDate.Text != "")
            {
                objthought.Rewards_StartDate = Convert.ToDateTime(txtStartDate.Text);
            }
            if (txtEndDate.Text != "")
            {
                objthought.Rewards_EndDate = Convert.ToDateTime(txtEndDate.Text);
            }

           

            // With no stored id the save creates a header; after a successful save, objthought.ID
            // is read back below.
            if(hdnDetailId.Value != "")
            {
                objthought.ID = Convert.ToInt32(Conversion.Val(General.DecodeData(hdnDetailId.Value)));
            }
            //type 1 = New Joinee, 2 = Rewards and Recognition
            objthought.Type = hdnCallFrom.Value == "NJ" ? 1 : 2;

            if (objthought.SaveNewJoinee_Reward() == true)
            {
                lblErrMsg.Text = "";

                Message.ShowSuccess(this, "Details Saved Successfully!", "Success");
                lblErrList.Text = "";
                lblMsgList.Text = "";
                // Only on the first save in "RR" mode is the new id encoded into hdnDetailId; this
                // turns on the menu and lets LoadDetails fetch the list. In any other mode, the
                // menu is simply shown.
                if(hdnCallFrom.Value == "RR") 
                {
                    if (hdnDetailId.Value == "")
                    {
                        hdnDetailId.Value = General.EncodeData(Convert.ToString(objthought.ID));
                        Menu1.Visible = true;
                        lblErrList.Text = "";
                    }
                }
                else
                {
                    Menu1.Visible = true;
                    lblErrList.Text = "";
                }
                
            }
            else
            {
                lblMsg.Text = "";
                Message.ShowError(this, "Record not saved or modified", "Error");
            }
        }
        catch (Exception ex)
        {
            lblMsg.Text = "";
            Message.ShowError(this, "* Something Went Wrong ", "Error");
        }
    }

    /// <summary>
    /// Saves one list entry. Description is limited to 255 characters and achievement to 60, with
    /// line breaks counted as one character each; exactly 255 or 60 is still accepted.
    /// </summary>
    protected void btnSaveList_Click(object sender, EventArgs e)
    {
        try
        {
            string sbMsg = "";

            string achiveCheck = txtCustDesc.Text.Replace("\r\n", " ");
            string achive = txtAchievement.Text.Replace("\r\n", " ");

            if (achiveCheck.Length > 255)
            {
                Message.ShowError(this, "Please enter description less than 255 characters.", "Error");
                return;
            }
            if (achive.Length > 60)
            {
                Message.ShowError(this, "Please enter achievement less than 60 characters.", "Error");
                return;
            }

            objthought = new BridaFen.ThoughtDef(Convert.ToString(Session["Provider"]));

            // The employee code is the last '-'-separated piece of hdnEmpCode: "Name - 1042" gives
            // " 1042", and Convert.ToInt32 accepts the surrounding spaces, giving 1042. An empty
            // field throws, and the catch reports it.
            objthought.EmpCode = Convert.ToInt32(hdnEmpCode.Value.Split('-')[hdnEmpCode.Value.Split('-').Count() - 1]);
            objthought.isDesig = Convert.ToInt32(chkHideDesign.Checked);
            objthought.Achievement = txtAchievement.Text ?? "";
            objthought.Title = txtCustTitle.Text ?? "";
            objthought.Description = txtCustDesc.Text ?? "";
            // A non-numeric order throws and ends in the catch message.
            objthought.DisplayOrder = Convert.ToInt32(txtOrder.Text);
            //type 1 = New Joinee, 2 = Rewards and Recognition
            objthought.ListType = hdnCallFrom.Value == "NJ" ? 1 : 2;
            // An empty hdnListId gives 0. A value set by GridView1_SelectedIndexChanged identifies
            // the entry being edited.
            objthought.ListID = Convert.ToInt32(Conversion.Val(hdnListId.Value ?? ""));
            objthought.IsDeptHide = Convert.ToInt32(chkHideDept.Checked);

            if (hdnCallFrom.Value == "NJ")
            {
                // In NJ mode both visibility dates are required; a blank or invalid date throws.
                objthought.NJ_StartDate = Convert.ToDateTime(txtNJStartDate.Text);
                objthought.NJ_EndDate = Convert.ToDateTime(txtNJEndDate.Text);

            }
            else
            {
                objthought.isActiveList_RR_NJ = chkIsActiveList.Checked ? 1 : 0;
            }

            if (hdnDetailId.Value != "")
            {
                objthought.ID = Convert.ToInt32(Conversion.Val(General.DecodeData(hdnDetailId.Value)));
            }

            // On failure, the save call fills sbMsg by reference, and that text is shown as the
            // error.
            if (objthought.SaveNewJoinee_RewardsList(ref sbMsg) == true)
            {
                lblErrMsg.Text = "";

                Message.ShowSuccess(this, "Details Saved Successfully!", "Success");
                MultiView1.ActiveViewIndex = 0;
                // LoadDetails reloads the grid and returns to view 0; RestList then clears the
                // editor for the next entry.
                LoadDetails();
                RestList();
            }
            else
            {
                lblMsg.Text = "";
                Message.ShowError(this, sbMsg, "Error");
            }
        }
        catch (Exception ex)
        {
            lblMsg.Text = "";
            Message.ShowError(this, "Record not saved or modified", "Error");
        }
    }
    /// <summary>
    /// Discards the editor input, reloads the list and clears the item fields.
    /// </summary>
    protected void btnCancelList_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        LoadDetails();
        RestList();
    }
    #endregion

    #region GridView Event================
    /// <summary>
    /// Copies the selected row into the item editor. Most cells are HTML-decoded, because bound
    /// cell text is rendered HTML-encoded.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            lblErrMsg.Text = "";
            lblMsg.Text = "";
            // The ListId kept here makes the next btnSaveList_Click update this entry.
            hdnListId.Value = Server.HtmlDecode(GridView1.SelectedRow.Cells[cListId].Text);
            // Rebuilds the "Name - Code" form that btnSaveList_Click splits on '-', so the
            // selected employee code carries through the save.
            txtEmpName.Text = hdnEmpCode.Value = Server.HtmlDecode(GridView1.SelectedRow.Cells[cName].Text + " - " + GridView1.SelectedRow.Cells[cEmpCode].Text);
            if (hdnCallFrom.Value != "NJ")
            {
                txtAchievement.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cAchive].Text);
                txtCustTitle.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cTitle].Text);
                txtCustDesc.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cDescp].Text);
                txtOrder.Text = Server.HtmlDecode(GridView1.SelectedRow.Cells[cDisplayOrder].Text);
                tblRewards.Visible = true;

                // Cell 13 holds the "Yes"/"No" text that GridView1_RowDataBound wrote in place of
                // the stored flag.
                string IsActive = Server.HtmlDecode(GridView1.SelectedRow.Cells[13].Text);
                chkIsActiveList.Checked = IsActive == "Yes" ? true : false;
            }
            else
            {
                // In NJ mode cells 9 to 11 hold the order and the visible-from and visible-to
                // dates, and they are copied without HTML decoding.
                txtOrder.Text = GridView1.SelectedRow.Cells[cAchive].Text;
                txtNJStartDate.Text = GridView1.SelectedRow.Cells[cTitle].Text;
                txtNJEndDate.Text = GridView1.SelectedRow.Cells[cDescp].Text;
                tblRewards.Visible = false;
            }
            if (hdnCallFrom.Value != "NJ")
            {
                string hDept = Server.HtmlDecode(GridView1.SelectedRow.Cells[IsHideDept].Text);
                // Any text other than "No" checks the box.
                chkHideDept.Checked = (hDept == "No" ? false : true);
                chkHideDesign.Checked = (GridView1.SelectedRow.Cells[cHideDesig].Text == "Yes" ? true : false);
            }
            else
            {
                // NJ mode reads the hide-department flag from cell 13 and the hide-designation
                // flag from cell 12.
                string hDept = Server.HtmlDecode(GridView1.SelectedRow.Cells[13].Text);
                chkHideDesign.Checked = (GridView1.SelectedRow.Cells[cDisplayOrder].Text == "Yes" ? true : false);
                chkHideDept.Checked = (hDept == "No" ? false : true);
            }

            // The employee cannot be changed while an existing entry is edited; RestList enables
            // these controls again.
            ImageButton1.Enabled = false;
            txtEmpName.Enabled = false;
            MultiView1.ActiveViewIndex = 1;
        }
        catch
        {
            Message.ShowError(this, "* Something Went Wrong!", "Error");
        }
    }
    /// <summary>
    /// Hides the id, employee-code and photo cells in both header and data rows so the columns stay
    /// aligned, and relabels headers according to the mode. Data cells are reformatted for display,
    /// and these formatted values are what GridView1_SelectedIndexChanged reads back.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        string empcode = "";
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cEmpCode].Visible = false;
            e.Row.Cells[cListId].Visible = false;
            e.Row.Cells[cPhoto].Visible = false;

            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                // Apart from the mode-specific labels below, only a header reading "hidedept"
                // (matched case-insensitively) is renamed.
                if (e.Row.Cells[i].Text != "&nbsp;")
                {
                    switch (e.Row.Cells[i].Text.ToLower())
                    {
                        case "hidedept":
                            e.Row.Cells[i].Text = "Hide Department";
                            break;

                    }
                }
            }
            if (hdnCallFrom.Value == "NJ")
            {
                e.Row.Cells[cTitle].Text = "Visible Start From";
                e.Row.Cells[cDescp].Text = "Visible End To";
            }
            else
            {
                e.Row.Cells[13].Text = "Is Active";
            }
            e.Row.Cells[cName].Text = "Employee Name";
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cListId].Visible = false;
            e.Row.Cells[cEmpCode].Visible = false;
            e.Row.Cells[cPhoto].Visible = false;
            if (hdnCallFrom.Value != "NJ")
            {
                // "1" becomes "Yes"; any other text, including "0" or an empty cell, becomes "No".
                e.Row.Cells[13].Text = (e.Row.Cells[13].Text == "1" ? "Yes" : "No");
                e.Row.Cells[cDisplayOrder].Style.Add("Text-Align", "Right");
            }
            else
            {
                e.Row.Cells[cAchive].Style.Add("Text-Align", "Right");
                // NJ-mode date cells are reformatted with the same format code LoadDetails uses
                // for the header dates.
                e.Row.Cells[cTitle].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cTitle].Text, 6);
                e.Row.Cells[cDescp].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cDescp].Text, 6);
            }
            // The photo control is looked up in cell 2, and the hidden cPhoto cell supplies the
            // key used to find the file. Rows without the control are left as they are.
            Image imgPhoto = (Image)e.Row.Cells[2].FindControl("imgPhoto");
            empcode = e.Row.Cells[cPhoto].Text;
            if (imgPhoto != null)
            {
                // If no stored photo exists for the code, the default image is shown.
                if (General.CheckFileExists(General.GetUserDataPath(AdminEmpPhotoes_DocPath, empcode)))
                {
                    imgPhoto.ImageUrl = General.GetImagePath(AdminEmpPhotoes_DocPath, empcode, "~/");
                }
                else
                {
                    imgPhoto.ImageUrl = General.GetImagePath(AdminEmpPhotoesDefault_DocPath, "", "~/");
                }
            }           
        }

    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
        }
    }

    #endregion==============

    /// <summary>
    /// Clears the item editor and enables the employee picker again. It does not change
    /// chkIsActiveList or the visibility of tblRewards.
    /// </summary>
    private void RestList()
    {
        ImageButton1.Enabled = true;
        txtEmpName.Enabled = true;
        txtEmpName.Text = hdnEmpCode.Value = "";
        txtCustTitle.Text = txtCustDesc.Text = txtAchievement.Text = txtOrder.Text = "";
        chkHideDesign.Checked = false;
        lblMsg.Text = lblErrMsg.Text = "";
        lblErrList.Text = "";
        lblMsgList.Text = "";
        hdnListId.Value = "";
        txtNJEndDate.Text = "";
        txtNJStartDate.Text = "";
        chkHideDept.Checked = false;
    }
    #region Cancel Events=========
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // Returns to the document list page, re-encoding the current mode so that page receives
        // the same CallFrom value.
        Response.Redirect("CompPolicyDocMast.aspx?mnusr=menu__1503&CallFrom=" + General.EncodeData(hdnCallFrom.Value));
    }
    #endregion

    /// <summary>
    /// Clears every filter hidden field, label and the built condition. Nothing is saved, so the
    /// stored header keeps its old filters until btnSave_Click runs.
    /// </summary>
    protected void btnRestMaster_Click(object sender, EventArgs e)
    {
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        hdnFilterCond.Value = "";

        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
    }
    /// <summary>
    /// Records the selected tab in hdnActiveTab; any index other than 1 is forced back to 0.
    /// </summary>
    protected void tbContainer_ActiveTabChanged(object sender, EventArgs e)
    {
        hdnActiveTab.Value = "" + tbContainer.ActiveTabIndex;
        if (hdnActiveTab.Value == "1")
        {
            tbContainer.ActiveTabIndex = 1;
        }
        else
        {
            tbContainer.ActiveTabIndex = 0;
        }
    }
    #endregion


}
