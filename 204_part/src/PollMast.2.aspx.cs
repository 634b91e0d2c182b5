/*
 * Serves a page for maintaining polls: a list view (MultiView index 0) loaded through a stored
 * procedure, and an edit view (index 1) where a question, a date range, a poll type and two to
 * four options are entered and saved. Saving writes one record per option through the shared
 * Spine.PollObject instance, numbering them by Seq. Hidden fields carry the chosen filter ids, and
 * their change events fill the matching labels through FillList. Selecting a grid row copies its
 * data keys into the form. When Session holds "PollQs", the first load shows poll results from
 * that DataSet instead of the list.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class PollMast : System.Web.UI.Page
{
    /// <summary>
    /// Shared by view, which stores the stored procedure result here, and checkMw, which keeps its
    /// first lookup here.
    /// </summary>
    DataSet ds;
    /// <summary>
    /// Parameter array built by view for the select procedure.
    /// </summary>
    SqlParameter[] _arrPara;
    clsExecute objExe = new clsExecute();
    /// <summary>
    /// Command built by FillList or checkMw and then handed to a fill helper, so each use replaces
    /// the previous one.
    /// </summary>
    SqlCommand cmd;
    clsFillCombo efc = new clsFillCombo();
    /// <summary>
    /// Carries one poll's fields across the per-option save calls in btnSave_Click and the delete
    /// calls in Menu1_MenuItemClick; fields set once before the option loop are reused for every
    /// option.
    /// </summary>
    Spine.PollObject obj = new Spine.PollObject();
    string Qrystr;
    /// <summary>
    /// Record status compared in btnSave_Click to choose the inserted or updated message;
    /// GridView1_SelectedIndexChanged copies it from data key 4.
    /// </summary>
    public string status = "";
    RightsManager mmRights;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Rights are re-read from Session on every request, postbacks included.
        mmRights = (RightsManager)Session["AdminRights"];
        if (!IsPostBack)
        {
            // A DataSet left in Session under "PollQs" switches the first load to the results
            // display. Table 0 gives the question text and table 1 gives one row per answer.
            DataSet ds = (DataSet)Session["PollQs"];
            if (ds != null)
            {
                Panel1.Visible = true;
                clsButtonRightsHr clsBttn = new clsButtonRightsHr();
                clsBttn.DisableButton(Resources.Attendance.btnPrint, this.Page);
                // Queues the client script that starts the data table plugin once the page is
                // ready.
                dataTableinit();

                SqlDataSource1.ConnectionString = objExe.GetFunctionReplica("CReport").ConnectionString;
                // Table 1's row count picks how many answer columns are filled. Row r supplies
                // type, value and percent from columns 1, 2 and 3 for answer column r+2, and row 0
                // also supplies columns 4, 5 and 6 for the first column and the total. For
                // example, two rows fill columns 2 and 3 and hide column 4. Any other count leaves
                // every label as the markup set it.
                switch (ds.Tables[1].Rows.Count)
                {
                    case 1:
                        lblType2.Text = ds.Tables[1].Rows[0][1].ToString();
                        lblVal2.Text = ds.Tables[1].Rows[0][2].ToString();
                        lblPer2.Text = ds.Tables[1].Rows[0][3].ToString();
                        tdlblType3.Visible = false;
                        tdlblType4.Visible = false;
                        tdlblVal3.Visible = false;
                        tdlblVal4.Visible = false;
                        tdlblPer3.Visible = false;
                        tdlblPer4.Visible = false;
                        lblType1.Text = ds.Tables[0].Rows[0][0].ToString();
                        lblVal1.Text = ds.Tables[1].Rows[0][4].ToString();
                        lblPer1.Text = ds.Tables[1].Rows[0][5].ToString();
                        lblTotal.Text = ds.Tables[1].Rows[0][6].ToString();
                        break;
                    case 2:
                        lblType2.Text = ds.Tables[1].Rows[0][1].ToString();
                        lblVal2.Text = ds.Tables[1].Rows[0][2].ToString();
                        lblPer2.Text = ds.Tables[1].Rows[0][3].ToString();
                        lblType3.Text = ds.Tables[1].Rows[1][1].ToString();
                        lblVal3.Text = ds.Tables[1].Rows[1][2].ToString();
                        lblPer3.Text = ds.Tables[1].Rows[1][3].ToString();
                        tdlblType4.Visible = false;
                        tdlblVal4.Visible = false;
                        tdlblPer4.Visible = false;
                        lblType1.Text = ds.Tables[0].Rows[0][0].ToString();
                        lblVal1.Text = ds.Tables[1].Rows[0][4].ToString();
                        lblPer1.Text = ds.Tables[1].Rows[0][5].ToString();
                        lblTotal.Text = ds.Tables[1].Rows[0][6].ToString();
                        break;
                    case 3:
                        lblType2.Text = ds.Tables[1].Rows[0][1].ToString();
                        lblVal2.Text = ds.Tables[1].Rows[0][2].ToString();
                        lblPer2.Text = ds.Tables[1].Rows[0][3].ToString();
                        lblType3.Text = ds.Tables[1].Rows[1][1].ToString();
                        lblVal3.Text = ds.Tables[1].Rows[1][2].ToString();
                        lblPer3.Text = ds.Tables[1].Rows[1][3].ToString();
                        lblType4.Text = ds.Tables[1].Rows[2][1].ToString();
                        lblVal4.Text = ds.Tables[1].Rows[2][2].ToString();
                        lblPer4.Text = ds.Tables[1].Rows[2][3].ToString();
                        lblType1.Text = ds.Tables[0].Rows[0][0].ToString();
                        lblVal1.Text = ds.Tables[1].Rows[0][4].ToString();
                        lblPer1.Text = ds.Tables[1].Rows[0][5].ToString();
                        lblTotal.Text = ds.Tables[1].Rows[0][6].ToString();
                        break;
                    default:
                        break;
                }
                // Results are shown in the edit view's slot.
                MultiView1.ActiveViewIndex = 1;
            }
            else
            {
                try
                {
                    lblErrMsgView1.Text = "";
                    lblMsg.Text = "";
                    MultiView1.ActiveViewIndex = 0;
                    // Runs before the rights check, so a failure in either lands in the same catch
                    // and is shown on the list view's label.
                    view();

                    clsSecurity objSecurity = new clsSecurity();
                    // Form rights are worked out from the AppID query value and the logged-in user
                    // name.
                    objSecurity.AppId = Request.QueryString["AppID"];
                    objSecurity.UserName = Convert.ToString(Session["UserName"]);
                    objSecurity.FormRights(this.Page);

                }
                catch (Exception ex)
                {
                    lblErrMsgView1.Text = "** " + ex.Message;
                    lblErrMsgView1.Visible = true;
                }
            }
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // Nothing is read or saved unless ValidateForm passes.
        if (ValidateForm() == true)
        {
            try
            {
                // hdnFilterCond holds the poll id: GridView1 selection writes the row's id into
                // it, and "Add New" sets it to "0". Convert.ToInt32 throws on non-numeric text,
                // and the catch below reports it.
                obj.PollId = Convert.ToInt32(hdnFilterCond.Value);
                obj.PollQs = txtPoll.Text.Trim();
                // Dates are parsed with the server's current culture. Text it cannot read throws a
                // FormatException, which the catch shows through both lblErrMsg and messageMgr.
                obj.FromDate = Convert.ToDateTime(txtFromDate.Text);
                obj.ToDate = Convert.ToDateTime(txtToDate.Text);
                obj.Status = "I";
                obj.CreatedBy = Session["UserName"].ToString();
                obj.CreatedOn = clsCommon.getCurDateTime();
                obj.UpdatedBy = Session["UserName"].ToString();
                obj.UpdatedOn = clsCommon.getCurDateTime();
                // The dropdown position, not its value, is the poll type: 1, 2 and 3 need two,
                // three and four options. -1 (nothing selected) is folded into 0 so it hits the
                // "select type" error.
                int nType = drpType.SelectedIndex;
                if (nType == -1)
                { nType = 0; }
                obj.PollType = nType;
                // Convert.ToBoolean accepts only boolean text such as "true" or "false". Any other
                // value throws and is reported by the catch.
                obj.IsGradeSelect = Convert.ToBoolean(hdnCall.Value);
                this.Qrystr = this.Request.ServerVariables["QUERY_STRING"];

                // Each branch first checks that every required box is non-blank after trimming,
                // then saves the options in order with Seq "1", "2" and so on. Each save calls
                // PollMast and then ResetIns. For example, type 2 with three filled boxes makes
                // three PollMast calls with Seq 1, 2 and 3.
                switch (nType)
                {
                    case 0:
                        messageMgr.ShowError("* Please Select Poll Type.");
                        return;
                    case 1:
                        if (txtOpt1.Text.Trim() == "" || txtOpt2.Text.Trim() == "")
                        {
                            messageMgr.ShowError("* Please enter atleast two options.");
                            return;

                        }
                        else
                        {
                            obj.Seq = "1";
                            obj.PollOption = txtOpt1.Text.Trim();
                            obj.ValidationGroup = "groupSave";

                            obj.PollMast();
                            obj.ResetIns();
                            this.Qrystr = this.Request.ServerVariables["QUERY_STRING"];
                            obj.Seq = "2";
                            obj.PollOption = txtOpt2.Text.Trim();
                            obj.ValidationGroup = "groupSave";

                            obj.PollMast();
                            obj.ResetIns();
                        }
                        break;

                    case 2:
                        if (txtOpt1.Text.Trim() == "" || txtOpt2.Text.Trim() == "" || txtOpt3.Text.Trim() == "")
                        {
                            messageMgr.ShowError("* Please enter atleast three options.");
                            return;
                        }
                        else
                        {
                            obj.Seq = "1";
                            obj.PollOption = txtOpt1.Text.Trim();
                            obj.ValidationGroup = "groupSave";

                            obj.PollMast();
                            obj.ResetIns();
                            this.Qrystr = this.Request.ServerVariables["QUERY_STRING"];

                            obj.Seq = "2";
                            obj.PollOption = txtOpt2.Text.Trim();
                            obj.ValidationGroup = "groupSave";

                            obj.PollMast();
                            obj.ResetIns();
                            this.Qrystr = this.Request.ServerVariables["QUERY_STRING"];

                            obj.Seq = "3";
                            obj.PollOption = txtOpt3.Text.Trim();
                            obj.ValidationGroup = "groupSave";
                            obj.PollMast();
                            obj.ResetIns();
                        }
                        break;
                    case 3:
                        if (txtOpt1.Text.Trim() == "" || txtOpt2.Text.Trim() == "" || txtOpt3.Text.Trim() == "" || txtOpt4.Text.Trim() == "")
                        {
                            messageMgr.ShowError("* Please enter atleast four options.");
                            return;
                        }
                        else
                        {
                            obj.Seq = "1";
                            obj.PollOption = txtOpt1.Text.Trim();
                            obj.ValidationGroup = "groupSave";
                            obj.PollMast();
                            obj.ResetIns();
                            this.Qrystr = this.Request.ServerVariables["QUERY_STRING"];

                            obj.Seq = "2";
                            obj.PollOption = txtOpt2.Text.Trim();
                            obj.ValidationGroup = "groupSave";
                            obj.PollMast();
                            obj.ResetIns();
                            this.Qrystr = this.Request.ServerVariables["QUERY_STRING"];

                            obj.Seq = "3";
                            obj.PollOption = txtOpt3.Text.Trim();
                            obj.ValidationGroup = "groupSave";
                            obj.PollMast();
                            obj.ResetIns();
                            this.Qrystr = this.Request.ServerVariables["QUERY_STRING"];

                            obj.Seq = "4";
                            obj.PollOption = txtOpt4.Text.Trim();
                            obj.ValidationGroup = "groupSave";
                            obj.PollMast();
                            obj.ResetIns();
                        }
                        break;

                    default:
                        break;
                }
                // The query string read during the save is replaced here by the poll id pair.
                Qrystr = "PollId=" + hdnFilterCond.Value;
                // Type 0 already returned above, so this block runs only after the options were
                // saved.
                if (nType != 0)
                {
                    // "I" with id "0" is reported as an insert and "U" with a non-zero id as an
                    // update. Any other pairing gets the "opened by someone else" message.
                    if ((status == "I") && (hdnFilterCond.Value == "0"))
                    {
                        messageMgr.ShowInformation("Record Inserted Successfully");
                        this.Reset();
                    }
                    else if ((hdnFilterCond.Value != "0") && (status == "U"))
                    { messageMgr.ShowInformation("Record Updated Successfully"); }
                    else
                    { messageMgr.ShowInformation("Record is opened by some one other, Can not Updated "); }
                    // Reloads the list and switches back to it after every completed save.
                    view();
                    MultiView1.ActiveViewIndex = 0;
                }
            }
            catch (Exception ex)
            {
                lblErrMsg.Text = "* " + ex.Message;
                messageMgr.ShowError(ex.Message);
            }
        }
    }
    /// <summary>
    /// Matches the enabled option boxes to the chosen type: index 1 opens two boxes, index 2 three
    /// and index 3 all four. Picking any real type clears all four boxes first. Index 0 only
    /// disables the boxes and leaves their text and imagebtn1 alone.
    /// </summary>
    protected void drpType_SelectedIndexChanged(object sender, EventArgs e)
    {
        switch (drpType.SelectedIndex)
        {
            case 0:
                txtOpt1.Enabled = false;
                txtOpt2.Enabled = false;
                txtOpt3.Enabled = false;
                txtOpt4.Enabled = false;
                break;
            case 1:
                // imagebtn1 is disabled for the two-option type and enabled for the three- and
                // four-option types.
                imagebtn1.Disabled = true;
                txtOpt1.Text = "";
                txtOpt2.Text = "";
                txtOpt3.Text = "";
                txtOpt4.Text = "";
                txtOpt1.Enabled = true;
                txtOpt2.Enabled = true;
                txtOpt3.Enabled = false;
                txtOpt4.Enabled = false;
                break;
            case 2:
                imagebtn1.Disabled = false;
                txtOpt1.Text = "";
                txtOpt2.Text = "";
                txtOpt3.Text = "";
                txtOpt4.Text = "";
                txtOpt1.Enabled = true;
                txtOpt2.Enabled = true;
                txtOpt3.Enabled = true;
                txtOpt4.Enabled = false;
                break;
            case 3:
                imagebtn1.Disabled = false;
                txtOpt1.Text = "";
                txtOpt2.Text = "";
                txtOpt3.Text = "";
                txtOpt4.Text = "";
                txtOpt1.Enabled = true;
                txtOpt2.Enabled = true;
                txtOpt3.Enabled = true;
                txtOpt4.Enabled = true;
                break;
            default:
                break;
        }
    }
    #region Autocomplete
    /// <summary>
    /// Raised on postback when the hidden grade value changes. A blank value shows an error instead
    /// of a lookup. The other Hdn*_ValueChanged handlers below follow the same pattern for their
    /// own field and label.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        if (HdnGrade.Value != "")
        {
            FillList((Control)lGrade, "Grade");
        }
        else
            messageMgr.ShowError("* Select Grade");

    }
    private void FillList(Control ctl, string gtValue)
    {
        string strcondition = "";
        switch (gtValue)
        {
            case "Grade":
                // Grade text comes from a scalar database function rather than a view, called with
                // the grade filter id and the table and column names.
                cmd = new SqlCommand("Select dbo.Get_Grade_Text(@FilterId, 'GradeMast', 'GradeDesc')");
                cmd.Parameters.AddWithValue("@FilterId", HdnGrade.Value);
                break;
            case "Branch":
                strcondition = " where CPCBranchID = @FilterId";
                cmd = new SqlCommand("select CPCBranchDesc from VwCopocBranchMaster " + strcondition + "");
                cmd.Parameters.AddWithValue("@FilterId", HdnBranch.Value);
                break;
            case "Department":
                strcondition = " where CDPTID = @FilterId";
                cmd = new SqlCommand("select CDPTDESC from  VwCopocDepartmentmaster " + strcondition + "");
                cmd.Parameters.AddWithValue("@FilterId", HdnDept.Value);
                break;
            case "Division":
                strcondition = " where CPCDivisionID = @FilterId";
                cmd = new SqlCommand("select CPCDivisionDesc from VwCopocDivisionMaster " + strcondition + "");
                cmd.Parameters.AddWithValue("@FilterId", HdnDivision.Value);
                break;
            case "Unit":
                strcondition = " where CGUID = @FilterId";
                cmd = new SqlCommand("select CGUDESC from VwCopocUnitmaster " + strcondition + "");
                cmd.Parameters.AddWithValue("@FilterId", HdnUnit.Value);
                break;
            case "Category":
                strcondition = " where CCTID = @FilterId";
                cmd = new SqlCommand("select CCTDESC from VwCopocCategorymaster " + strcondition + "");
                cmd.Parameters.AddWithValue("@FilterId", HdnCategory.Value);
                break;
            case "Group":
                strcondition = " where CGRPID = @FilterId";
                cmd = new SqlCommand("select CGRPDESC from VwCopocGroupmaster " + strcondition + "");
                cmd.Parameters.AddWithValue("@FilterId", HdnGroup.Value);
                break;
            case "Designation":
                strcondition = " where CDESGID = @FilterId";
                cmd = new SqlCommand("select CDESGDESC from VwCopocDesignationmaster " + strcondition + "");
                cmd.Parameters.AddWithValue("@FilterId", HdnDesignation.Value);
                break;
            default:
                break;
        }

        clsFillData ObjFillCombo = new clsFillData('S');
        // The label is made visible before filling, so a target hidden in markup still appears.
        ctl.Visible = true;
        ObjFillCombo.SingleTextFill(cmd, ctl);
    }
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        if (HdnBranch.Value != "")
        {
            FillList((Control)lBranch, "Branch");
        }
        else
            messageMgr.ShowError("* Select Branch");

    }
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        if (HdnDept.Value != "")
        {
            FillList((Control)lDept, "Department");
        }
        else
            messageMgr.ShowError("* Select Department");

    }
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        if (HdnDivision.Value != "")
        {
            FillList((Control)lDivision, "Division");
        }
        else
            messageMgr.ShowError("* Select Division");
    }
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        if (HdnUnit.Value != "")
        {
            FillList((Control)lUnit, "Unit");
        }
        else
            messageMgr.ShowError("* Select Unit");
    }
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        if (HdnCategory.Value != "")
        {
            FillList((Control)lCategory, "Category");
        }
        else
            messageMgr.ShowError("* Select Category");
    }
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        if (HdnGroup.Value != "")
        {
            FillList((Control)lGroup, "Group");
        }
        else
            messageMgr.ShowError("* Select Group");
    }
    protected void HdnDesignation_ValueChanged(object sender, EventArgs e)
    {
        if (HdnDesignation.Value != "")
        {
            FillList((Control)lDesignation, "Designation");
        }
        else
            messageMgr.ShowError("* Select Designation");
    }
    #endregion
    /// <summary>
    /// Loads the poll list by calling HRIns_Poll_Select with the CReport connection string passed
    /// as a procedure parameter. The result is kept in the ds field. Errors are shown both as a
    /// message and on the list view label rather than thrown.
    /// </summary>
    private void view()
    {
        try
        {
            // Hides the results panel so only the grid panel shows on the list view.
            Panel1.Visible = false;
            _arrPara = new SqlParameter[] { new SqlParameter("@ConnString", (string)objExe.GetConnectionString("CReport")) };
            ds = objExe.ExecDataSetForSP("HRIns_Poll_Select", _arrPara);
            pnlGrid.Visible = true;

        }
        catch (Exception ex)
        {
            messageMgr.ShowError(ex.Message);
            lblErrMsgView1.Text = "* " + ex.Message;
        }
    }
    /// <summary>
    /// Copies the selected row's data keys into the edit form. Key positions are fixed: 0 id, 1
    /// question, 2 and 3 dates, 4 status, 5 to 8 options, 11 type index and 14 to 21 the filter
    /// ids.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        Reset();

        txtPoll.Text = this.GridView1.SelectedDataKey[1].ToString();
        // Dates are shown as day, short month name and four-digit year, for example 05-Mar-2021.
        txtFromDate.Text = Convert.ToDateTime(this.GridView1.SelectedDataKey[2]).ToString("dd-MMM-yyyy");
        txtToDate.Text = Convert.ToDateTime(this.GridView1.SelectedDataKey[3]).ToString("dd-MMM-yyyy");
        status = this.GridView1.SelectedDataKey[4].ToString();
        // The stored type becomes the dropdown position directly, so it must lie within the
        // dropdown's item range or setting SelectedIndex throws.
        drpType.SelectedIndex = Convert.ToInt16(GridView1.SelectedDataKey[11]);
        if (drpType.SelectedIndex == 0)
        {
            txtOpt1.Text = "";
            txtOpt2.Text = "";
            txtOpt3.Text = "";
            txtOpt4.Text = "";
        }
        else if (drpType.SelectedIndex == 1)
        {
            txtOpt1.Text = this.GridView1.SelectedDataKey[5].ToString();
            txtOpt2.Text = this.GridView1.SelectedDataKey[6].ToString();
            txtOpt3.Text = "";
            txtOpt4.Text = "";

        }
        else if (drpType.SelectedIndex == 2)
        {
            txtOpt1.Text = this.GridView1.SelectedDataKey[5].ToString();
            txtOpt2.Text = this.GridView1.SelectedDataKey[6].ToString();
            txtOpt3.Text = this.GridView1.SelectedDataKey[7].ToString();
            txtOpt4.Text = "";
            imagebtn1.Disabled = true;
        }
        else
        {
            txtOpt1.Text = this.GridView1.SelectedDataKey[5].ToString();
            txtOpt2.Text = this.GridView1.SelectedDataKey[6].ToString();
            txtOpt3.Text = this.GridView1.SelectedDataKey[7].ToString();
            txtOpt4.Text = this.GridView1.SelectedDataKey[8].ToString();
            imagebtn1.Disabled = true;
        }

        // Each filter id is placed inside a quoted SQL literal after doubling its single quotes,
        // so the value stays inside the quotes. Every lookup reads Rows[0], so each id must match
        // a row, or an IndexOutOfRangeException is raised.
        DataSet _ds1 = objExe.ExecDataSet("select GradeDesc from GradeMast where GradeId='" + Convert.ToString(GridView1.SelectedDataKey[14]).Replace("'", "''") + "'", CommandType.Text, "");
        lGrade.Text = _ds1.Tables[0].Rows[0]["GradeDesc"].ToString();
        DataSet _ds2 = objExe.ExecDataSet("select BranchDesc from BranchMast where BranchId='" + Convert.ToString(GridView1.SelectedDataKey[15]).Replace("'", "''") + "'", CommandType.Text, "");
        lBranch.Text = _ds2.Tables[0].Rows[0]["BranchDesc"].ToString();
        DataSet _ds3 = objExe.ExecDataSet("select DeptDesc from DeptMast where DeptId='" + Convert.ToString(GridView1.SelectedDataKey[16]).Replace("'", "''") + "'", CommandType.Text, "");
        lDept.Text = _ds3.Tables[0].Rows[0]["DeptDesc"].ToString();
        DataSet _ds4 = objExe.ExecDataSet("select DivisionDesc from DivisionMast where DivisionId='" + Convert.ToString(GridView1.SelectedDataKey[17]).Replace("'", "''") + "'", CommandType.Text, "");
        lDivision.Text = _ds4.Tables[0].Rows[0]["DivisionDesc"].ToString();
        DataSet _ds5 = objExe.ExecDataSet("select UnitDesc from UnitMast where UnitId='" + Convert.ToString(GridView1.SelectedDataKey[18]).Replace("'", "''") + "'", CommandType.Text, "");
        lUnit.Text = _ds5.Tables[0].Rows[0]["UnitDesc"].ToString();
        DataSet _ds6 = objExe.ExecDataSet("select CategoryDesc from CategoryMast where CategoryId='" + Convert.ToString(GridView1.SelectedDataKey[19]).Replace("'", "''") + "'", CommandType.Text, "");
        lCategory.Text = _ds6.Tables[0].Rows[0]["CategoryDesc"].ToString();
        DataSet _ds7 = objExe.ExecDataSet("select GroupDesc from GroupMast where GroupId='" + Convert.ToString(GridView1.SelectedDataKey[20]).Replace("'", "''") + "'", CommandType.Text, "");
        lGroup.Text = _ds7.Tables[0].Rows[0]["GroupDesc"].ToString();
        DataSet _ds8 = objExe.ExecDataSet("select DesignationDesc from DesignationMast where DesignationId='" + Convert.ToString(GridView1.SelectedDataKey[21]).Replace("'", "''") + "'", CommandType.Text, "");
        lDesignation.Text = _ds8.Tables[0].Rows[0]["DesignationDesc"].ToString();

        // Storing the id here makes the next save use this poll's id, and the button now reads
        // "Update".
        hdnFilterCond.Value = GridView1.SelectedDataKey[0].ToString();
        MultiView1.ActiveViewIndex = 1;
        btnSave.Text = "Update";
        Panel1.Visible = false;
        clsButtonRightsHr clsBttn = new clsButtonRightsHr();
        clsBttn.EnableButton(Resources.Attendance.btnPrint, this.Page);

        lblErrMsgView1.Text = "";
        lblMsg.Text = "";

    }
    /// <summary>
    /// Clearing reloads the page rather than emptying fields one by one.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        Reset();
    }
    /// <summary>
    /// Reloads the page by redirecting to its own URL. The posted form values and view state are
    /// dropped, so the page comes back as on a first visit.
    /// </summary>
    private void Reset()
    {
        Response.Redirect(Request.RawUrl);
    }
    /// <summary>
    /// Returns to the list, reloads it and disables the print button again, as the first load does.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
        view();
        lblErrMsgView1.Text = "";
        lblMsg.Text = "";
        clsButtonRightsHr clsBttn = new clsButtonRightsHr();
        clsBttn.DisableButton(Resources.Attendance.btnPrint, this.Page);
    }
    #region DisableControls
    /// <summary>
    /// Sets which filter controls can be used. imagebtn1 follows the dropdown value ("0" disables
    /// it) but is enabled anyway once the first option box has text. When the fixed EmpOffical
    /// lookup returns rows, the eight filter labels are locked, and the eight image buttons are
    /// enabled only if the current user name is found as an EmpCode. When it returns nothing,
    /// everything is enabled.
    /// </summary>
    private void checkMw()
    {
        // This local shadows the efc field for the rest of the method.
        clsFillCombo efc = new clsFillCombo();
        if (drpType.SelectedValue != "0")
        {
            imagebtn1.Disabled = false;
        }
        else
        {
            imagebtn1.Disabled = true;
        }
        cmd = new SqlCommand("select EmpCode from EmpOffical where EmpCode=85712");
        ds = efc.FillGenDataSet(cmd);
        cmd = new SqlCommand("select EmpCode from EmpOffical where EmpCode=@EmpCode");
        // Session "UserName" is used as the employee code. A missing session value throws here.
        cmd.Parameters.AddWithValue("@EmpCode", Session["UserName"].ToString());
        DataSet ds1 = new DataSet();
        ds1 = efc.FillGenDataSet(cmd);
        if (txtOpt1.Text != "")
        {
            imagebtn1.Disabled = false;
        }

        if (ds.Tables[0].Rows.Count > 0)
        {
            lBranch.Enabled = false;
            lDept.Enabled = false;
            lDesignation.Enabled = false;
            lDivision.Enabled = false;
            lGrade.Enabled = false;
            lUnit.Enabled = false;
            lCategory.Enabled = false;
            lGroup.Enabled = false;
            if (ds1.Tables[0].Rows.Count > 0)
            {
                ImageButton1.Enabled = true;
                ImageButton2.Enabled = true;
                ImageButton3.Enabled = true;
                ImageButton4.Enabled = true;
                ImageButton5.Enabled = true;
                ImageButton6.Enabled = true;
                ImageButton7.Enabled = true;
                ImageButton8.Enabled = true;
            }
            else
            {
                ImageButton1.Enabled = false;
                ImageButton2.Enabled = false;
                ImageButton3.Enabled = false;
                ImageButton4.Enabled = false;  
                ImageButton5.Enabled = false;
                ImageButton6.Enabled = false;
                ImageButton7.Enabled = false;
                ImageButton8.Enabled = false;
            }
        }
        else
        {
            lBranch.Enabled = true;
            lDept.Enabled = true;
            lDesignation.Enabled = true;
            lDivision.Enabled = true;
            lDivision.Enabled = true;
            lGrade.Enabled = true;
            lUnit.Enabled = true;
            lCategory.Enabled = true;
            lGroup.Enabled = true;

            ImageButton1.Enabled = true;
            ImageButton2.Enabled = true;
            ImageButton3.Enabled = true;
            ImageButton4.Enabled = true;
            ImageButton5.Enabled = true;
            ImageButton6.Enabled = true;
            ImageButton7.Enabled = true;
            ImageButton8.Enabled = true;
        }
    }
    #endregion

    /// <summary>
    /// Menu actions are told apart by the item's Value text, so renaming a menu item in markup
    /// changes which branch runs.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        switch (e.Item.Value)
        {
            // Prepares a blank form for a new poll: id "0", a "Save" button and print disabled.
            case "Add New":
                Reset();
                hdnFilterCond.Value = "0";
                btnSave.Text = "Save";
                checkMw();
                lblErrMsgView1.Text = "";
                lblMsg.Text = "";
                clsButtonRightsHr clsBttn = new clsButtonRightsHr();
                clsBttn.DisableButton(Resources.Attendance.btnPrint, this.Page);
                 Response.Redirect(Request.RawUrl);
                break;
            case "Delete":
                try
                {
                    MultiView1.ActiveViewIndex = 0;
                    // Walks every grid row and deletes each one whose "chkItem" box is ticked.
                    // Each row's first data key is taken as the poll id. The success message
                    // follows whenever the grid has rows, even if none were ticked.
                    if (GridView1.Rows.Count > 0)
                    {
                        for (int j = 0; j < GridView1.Rows.Count; j++)
                        {
                            CheckBox chk1 = (CheckBox)GridView1.Rows[j].FindControl("chkItem");
                            if (chk1.Checked == true)
                            {
                                // int.Parse throws on a non-integer key, and the general catch
                                // below reports it.
                                obj.PollId = int.Parse(GridView1.DataKeys[j].Value.ToString());
                                obj.UpdatedBy = Session["UserName"].ToString();
                                obj.UpdatedOn = clsCommon.getCurDateTime();
                                obj.ValidationGroup = "groupSave";
                                obj.DeleteRecord();
                            }
                        }
                        view();
                        messageMgr.ShowInformation("Successfully Deleted");
                        MultiView1.ActiveViewIndex = 0;
                    }
                    else
                    {
                        messageMgr.ShowInformation("Nothing to Delete");
                    }
                }
                catch (SqlException sqlexc)
                { messageMgr.ShowError("* " + sqlexc.Message); }
                catch (Exception ex)
                { messageMgr.ShowError("* " + ex.Message); }
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Registers a jQuery document-ready call to the client-side dataTableinit function, keyed
    /// "dataTableinit" so it is emitted once per page even if registered twice.
    /// </summary>
    private void dataTableinit()
    {
        string script = @"<script>
                              $(document).ready(function() {                                                                                        
                                  dataTableinit();
                              });
                          </script>";

        Page.RegisterStartupScript("dataTableinit", script);
    }

}
