/*
 * Lets a user choose an approver level and an approver, narrow a list of employees with grade,
 * branch, department, division, unit, category, group and employee filters, and then assign that
 * approver to the checked employees or, in secondary mode, remove it from them. Posted hidden
 * fields feed the ValueChanged handlers, which copy the values into text boxes; GetFilterCondition
 * turns those boxes into an SQL fragment that btnRefresh_Click passes to ApproverWorkFlow to fill
 * GridView1. btnInvite_Click saves or deletes for the checked rows, writes one log row per
 * reported change through saveSettingsLog, then rebinds the grid. Primary or secondary mode comes
 * from the decoded "trn" query value on every request, and the open accordion panel is kept in
 * hdnAccordian plus a startup script.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using System.Text;
using SpineWorkFlow;
using WebConnection;
using SpineCommon;
/// <summary>
/// Page class; IsPrimary, objApp and sb are plain fields, so nothing in them survives between
/// requests and each handler rebuilds what it needs.
/// </summary>
public class MultiApprover :System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Typed view of Context.Profile; the cast throws InvalidCastException if the profile object is
    /// of another type.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
    /// <summary>
    /// Typed view of the running application object, cast the same way as Profile.
    /// </summary>
    protected AlreRex.MvcApplication ApplicationInstance
    {
        get { return (AlreRex.MvcApplication)Context.ApplicationInstance; }
    }
    protected ScriptManager ScriptManager1;
    protected Label lblHeader;
    protected Button btnBack2;
    protected Label lblErrMsg;
    protected Label lblMsg;
    protected Label lblSel;
    protected Label lblGrade;
    protected TextBox lGrade;
    protected Label lblBranch;
    protected TextBox lBranch;
    protected Label lblDepartment;
    protected TextBox lDept;
    protected Label lblDivision;
    protected TextBox lDivision;
    protected Label lblUnit;
    protected TextBox lUnit;
    protected Label lblCategory;
    protected TextBox lCategory;
    protected Label lblGroup;
    protected TextBox lGroup;
    protected RadioButtonList rdoEmp;
    protected Label lblEmployee;
    protected TextBox lEmp;
    protected Button btnOK;
    protected Button btnClearAll;
    protected Button Button1;
    protected Button btnBack1;
    protected Label Label5;
    protected Label lblApproverLevel;
    protected RadioButton optUnAssign;
    protected Label Label7;
    protected Label lblApproverCode;
    protected RadioButton optAssign;
    protected Button btnRefresh;
    protected GridView GridView1;
    protected Label lblInst;
    protected Button btnBack;
    protected Button btnSave;
    protected Button btnCancel;
    protected Panel Panel1;
    protected SqlDataSource SqlDataSource1;
    protected HiddenField txtHFld;
    protected HiddenField hdnApLevel;
    protected HiddenField hdnAprCode;
    protected HiddenField hdnBackPageMnu;
    protected HiddenField hdnFilterCond;
    protected HiddenField HdnGrade;
    protected HiddenField HdnBranch;
    protected HiddenField HdnDept;
    protected HiddenField HdnDivision;
    protected HiddenField HdnUnit;
    protected HiddenField HdnCategory;
    protected HiddenField HdnGroup;
    protected HiddenField HdnEmp;
    protected HiddenField hdnAccordian;
    protected HiddenField hdnEmpStatus;
    /// <summary>
    /// Created anew in btnInvite_Click and btnRefresh_Click; ReturnSelectedIDExtn reads its
    /// ApproverLevelId and ApproverEmpCode, so it must run after btnInvite_Click has set them.
    /// </summary>
    ApproverWorkFlow objApp;
    /// <summary>
    /// Grid column positions; GridView1_RowDataBound uses the literal indices 0, 1, 7, 8 and 9,
    /// which match cChkTemp, cEmpCode, cAppr, cIsValid and cApprId.
    /// </summary>
    private const int cChkTemp = 0;
    private const int cEmpCode = 1;
    private const int cEmpName = 2;
    private const int cEmpTCode = 3;
    private const int cGrCode = 4;
    private const int cBrCode = 5;
    private const int cDept = 6;
    private const int cAppr = 7;
    private const int cIsValid = 8;
    private const int cApprId = 9;
    private int ColPos = 0;

    /// <summary>
    /// Starts true and turns false only when the decoded "trn" value is exactly "Secondary"; any
    /// other value or a missing one means primary mode.
    /// </summary>
    private bool IsPrimary = true;
    /// <summary>
    /// Replaced with a fresh builder on each GetFilterCondition call; btnInvite_Click declares its
    /// own local builders with the same name.
    /// </summary>
    StringBuilder sb;
  
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Checked before the IsPostBack test so that postbacks run in the same mode as the
            // first load.
            if (Request["trn"] != null)
            {
                if (General.DecodeData(Request["trn"]) == "Secondary")
                    IsPrimary = false;
            }
            if (!IsPostBack)
            {
                General.GetCurrentEmp();
                // The role check runs only on the first load, not on postbacks.
                General.ValidateRoleEmp("2,3");
                // The "mnusr" value is kept as a ready "mnusr=..." query fragment, which
                // btnBack_Click and btnBack2_Click append to their redirect URLs.
                if (System.Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    hdnBackPageMnu.Value = "mnusr=" + System.Convert.ToString(Request["mnusr"] ?? "");
                }

                if (IsPrimary)
                    lblHeader.Text = "Workflow -> Assign Approver - Approver [Primary] for multiple employees.....";
                else
                    lblHeader.Text = "Workflow -> Assign Approver - Approver [Secondary] for multiple employees.....";

                hdnAccordian.Value = "collapseOne";

                // The second employee-status item and hdnEmpStatus "1" are the defaults;
                // btnClearAll_Click restores the same state by selecting value "1".
                rdoEmp.Items[1].Selected = true;
                hdnEmpStatus.Value = "1";
            }

            // Messages are hidden on every request, and button visibility is worked out again from
            // the rows the grid holds at this point.
            lblMsg.Visible = false;
            lblErrMsg.Visible = false;
            lblInst.Visible = false;
            if (GridView1.Rows.Count > 0)
            {
                lblInst.Visible = true;
                btnBack.Visible = false;
                btnCancel.Visible = true;
                btnSave.Visible = true;
            }
            else
            {
                btnBack.Visible = false;
                btnCancel.Visible = false;
                btnSave.Visible = false;
            }
            
        }
        catch (Exception ex)
        {
            // Any failure during load sends the user to the error page.
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Validates the chosen level and approver, then saves or removes depending on btnSave.Text,
    /// which btnRefresh_Click sets to "Remove" only in secondary mode with the assigned list shown.
    /// </summary>
    protected void btnInvite_Click(object sender, EventArgs e)
    {
        string[] sTemp;
        sTemp = GlobalFunctions.getSplitChar();

        try
        {
            // Cleared first so that the check at the end only sees an exception recorded during
            // this save or delete.
            GlobalFunctions.gException = null;

            if (lblApproverLevel.Text == "")
            {
                Message.ShowError(this, "* Approver Level can not be blank.","Error");
                MaintainAccrodianTwo();
                return;
            }

            if (lblApproverCode.Text == "")
            {
                Message.ShowError(this, "* Approver Name can not be blank.", "Error");
                MaintainAccrodianTwo();
                return;
            }

            objApp = new ApproverWorkFlow(Convert.ToString(Session["Provider"]));
            // The id is the last token of the label; a label that splits into ["Manager", "12"]
            // gives ApproverLevelId 12. A non-numeric token makes Convert.ToInt32 throw, and the
            // catch redirects to the error page.
            string[] s1 = lblApproverLevel.Text.Split(sTemp, StringSplitOptions.RemoveEmptyEntries);
            if (s1.Length > 0)
            {
                objApp.ApproverLevelId = Convert.ToInt32(s1[s1.Length - 1]);
            }
            s1 = lblApproverCode.Text.Split(sTemp, StringSplitOptions.RemoveEmptyEntries);
            if (s1.Length > 0)
            {
                objApp.ApproverEmpCode = Convert.ToInt32(s1[s1.Length - 1]);
            }


            // The comparison ignores case, so any casing of "save" takes the save path and any
            // other text takes the delete path.
            if(btnSave.Text.ToLower()=="save")
            {
    // ReturnSelectedEmp gives a comma-terminated list of codes, for example "101,102,". Primary
    // mode calls SaveApproverInfo and secondary mode calls SaveApproverInfoExtn with false.
    bool Tmp = IsPrimary ? objApp.SaveApproverInfo(ReturnSelectedEmp()) : objApp.SaveApproverInfoExtn(ReturnSelectedEmp(),false);

        if (Tmp)
                {
                    lblMsg.Visible = true;
                    Message.ShowSuccess(this, "Record saved successfully", "Success");
                    lblInst.Visible = false;

                    // Each entry is split on "$": token 0 is "Added" or "Updated", token 1 is the
                    // employee code, and for "Updated" token 2 is the previous approver. For
                    // example, "Updated$101$55" logs that employee 101's approver 55 was changed
                    // to the selected one. Entries with any other first token produce no log row.
                    if (objApp.EmpAssignApproverList != null)
                    {
                        string[] sTmp1 = null;
                        StringBuilder sb = new StringBuilder();
                        DataTable LogDT = new DataTable();
                        LogDT = SettingsLog.CreateSettingsLogTable("Admin", "Workflow -> Assign Approver");
                        for (int i = 0; i < objApp.EmpAssignApproverList.Count; i++)
                        {
                            // The builder is emptied for each entry so that a log row holds only
                            // its own message.
                            sb.Remove(0, sb.Length);

                            sTmp1 = objApp.EmpAssignApproverList[i].Split(new string[] { "$" }, StringSplitOptions.RemoveEmptyEntries);
                            if (sTmp1 != null)
                            {
                                if (sTmp1.Length > 0)
                                {
                                    if (sTmp1[0] == "Added")
                                    {
                                        sb.Append(IsPrimary ? "[Primary] " : "[Secondary] ");
                                        sb.Append("For Emp : ");
                                        sb.Append(GetEmp_Name(Convert.ToInt32(sTmp1[1])));

                                        sb.Append(" Approver Level : ");
                                        sb.Append(lblApproverLevel.Text);

                                        sb.Append(", Approver : ");
                                        sb.Append(lblApproverCode.Text);
                                        sb.Append(" has been Added");

                                        // The key "AssignApprover" + i is unique within this
                                        // table; the final argument is "1" for an added approver,
                                        // "2" for a changed one and "3" for a deleted one.
                                        SettingsLog.InsertUpdateDt(LogDT, sb.ToString(), "AssignApprover" + i,"", "C", "1");
                                    }
                                    else if (sTmp1[0] == "Updated")
                                    {
                                        sb.Append(IsPrimary ? "[Primary] " : "[Secondary] ");
                                        sb.Append("For Emp : ");
                                        sb.Append(GetEmp_Name(Convert.ToInt32(sTmp1[1])));

                                        sb.Append(" For Approver Level : ");
                                        sb.Append(lblApproverLevel.Text);

                                        sb.Append(" Approver : ");
                                        sb.Append(GetEmp_Name(Convert.ToInt32(sTmp1[2])));
                                        sb.Append(" has been Changed to ");
                                        sb.Append(lblApproverCode.Text);

                                        SettingsLog.InsertUpdateDt(LogDT, sb.ToString(), "AssignApprover" + i, "", "C", "2");

                                    }
                                }
                            }
                        }
                        // All rows collected in the loop are written in one call after it.
                        saveSettingsLog(LogDT);
                    }


                    // Rebinds the grid so that the new assignments show at once.
                    btnRefresh_Click(sender, e);
                }
            }
            else
            {
                // Deletes using ReturnSelectedIDExtn's "level-employee-approver," entries, which
                // take their ids from the values parsed above.
                objApp.DeleteApproverInfoExtn(ReturnSelectedIDExtn());
                if (objApp.EmpAssignApproverList != null)
                {
                    CheckBox chkBx = null;
                    String str = "";
                    StringBuilder sb = new StringBuilder();                 
                    DataTable LogDT = new DataTable();
                    LogDT = SettingsLog.CreateSettingsLogTable("Admin", "Workflow -> Assign Approver");

                    // Labels are split again so that their first tokens can go into the log text.
                    s1 = lblApproverLevel.Text.Split(sTemp, StringSplitOptions.RemoveEmptyEntries);
                    string[] s2 = lblApproverCode.Text.Split(sTemp, StringSplitOptions.RemoveEmptyEntries);

                    for (int i = 0; i < this.GridView1.Rows.Count; i++)
                    {
                        str = "";
                        sb.Remove(0, sb.Length);
                        chkBx = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                        if (chkBx != null)
                        {
                            if (chkBx.Checked)
                            {
                                // Builds the key "employee$level$approver" from the decoded code
                                // cell; employee 101, level 3 and approver 55 give "101$3$55".
                                // Only rows whose key is in EmpAssignApproverList are logged as
                                // deleted.
                                str = Server.HtmlDecode(this.GridView1.Rows[i].Cells[1].Text).Trim() + "$"  + objApp.ApproverLevelId + "$" + objApp.ApproverEmpCode;

                                if (objApp.EmpAssignApproverList.Contains(str))
                                {
                                    sb.Append("[Secondary] ");
                                    sb.Append("For Emp : ");
                                    // Cells[2] holds the employee name column shown in the grid.
                                    sb.Append(Server.HtmlDecode(this.GridView1.Rows[i].Cells[2].Text).Trim());

                                    sb.Append(" Approver Level : ");
                                    sb.Append(objApp.ApproverLevelId + "-" + s1[0]);

                                    sb.Append(", Approver : ");
                                    sb.Append(s2[0] + "-" + objApp.ApproverEmpCode);
                                    sb.Append(" has been deleted.");

                                    SettingsLog.InsertUpdateDt(LogDT, sb.ToString(), "AssignApprover" + i, "", "C", "3");
                                }
                            }
                        }
                    }
                    saveSettingsLog(LogDT);
                }
                btnRefresh_Click(sender, e);
            }
            // Checked after both paths; a recorded exception sends the user to the error page even
            // when no exception was thrown here.
            if (GlobalFunctions.gException != null)
            {
                Response.Redirect("~/ErrorPage.aspx");
                return;
            }
        }
        catch (Exception ex)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Looks up one employee through EmployeeMaster with the extra filter " And
    /// empinfo.emp_code=&lt;code&gt;" and returns "Name-code", for example "Name-101". It returns
    /// "" if anything throws, including when no row comes back and Rows[0] is out of range.
    /// </summary>
    private string GetEmp_Name(Int32 mEmp_Code)
    {
        string str = "";
        try
        {
            Int32 iCount = 0;
            DataTable dtEmp = new DataTable();

            // This local data source hides the page's SqlDataSource1 field inside this method.
            SqlDataSource SqlDataSource1 = new SqlDataSource();

            BridaFen.SearchData.EmployeeMaster(ref iCount, ref SqlDataSource1, " And empinfo.emp_code=" + mEmp_Code
                , System.Convert.ToString(Session["Provider"])
                , "A"
                , ""
                , ""
                , "");

            if (SqlDataSource1 != null)
            {
                // Select returns a DataView here; ToTable copies it so that the first row can be
                // read by column name.
                dtEmp = (DataTable)((DataView)SqlDataSource1.Select(System.Web.UI.DataSourceSelectArguments.Empty)).ToTable();
                if (dtEmp != null)
                {
                    str = System.Convert.ToString(dtEmp.Rows[0]["Employee_Name"]) + "-" + mEmp_Code;
                }
            }
            return str;
        }
        catch (Exception ex)
        {
            return str = "";
        }
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // A RowIndex of -1 is the header row, whose cell texts are the data column names. They are
        // compared in lower case, renamed and sized: the six visible widths (25+12+15+15+15+18)
        // add up to 100 percent.
        if (e.Row.RowIndex == -1)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "emp_code":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "emp_name":
                        e.Row.Cells[i].Text = "Employee Name";
                        e.Row.Cells[i].Width= new Unit(25,UnitType.Percentage);
                        break;
                    case "emp_t_code":
                        e.Row.Cells[i].Text = "Employee Code";
                        e.Row.Cells[i].Width = new Unit(12, UnitType.Percentage);
                        break;
                    case "gr_code":
                        e.Row.Cells[i].Text = "Grade";
                        e.Row.Cells[i].Width = new Unit(15, UnitType.Percentage);
                        break;
                    case "br_code":
                        e.Row.Cells[i].Text = "Branch";
                        e.Row.Cells[i].Width = new Unit(15, UnitType.Percentage);
                        break;
                    case "dept":
                        e.Row.Cells[i].Text = "Department";
                        e.Row.Cells[i].Width = new Unit(15, UnitType.Percentage);
                        break;
                    case "approver":
                        e.Row.Cells[i].Text = "Approver Name";
                        e.Row.Cells[i].Width = new Unit(18, UnitType.Percentage);
                        break;
                }
                
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // Data rows hide the employee-code cell to match the hidden "emp_code" header.
            e.Row.Cells[1].Visible = false;
         }

        // Cells 8 and 9 must exist in every header and data row or indexing throws. Cell 8 is
        // always hidden, cell 9 is hidden when showing assigned rows, and cell 7 is hidden when
        // showing unassigned rows.
        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[8].Visible = false;
            e.Row.Cells[0].Width = Unit.Percentage(1);
            if (optAssign.Checked)
                e.Row.Cells[9].Visible = false;
            if (optUnAssign.Checked)
                e.Row.Cells[7].Visible = false;
        }
    }
    /// <summary>
    /// Clears the chosen level and approver and hides the grid panel, but does not rebind the grid.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        hdnApLevel.Value = "";
        hdnAprCode.Value = "";
        lblApproverLevel.Text = hdnApLevel.Value;
        lblApproverCode.Text = hdnAprCode.Value;
        Panel1.Visible = false;
    }
    /// <summary>
    /// Returns to employee selection and passes this page as "pb" and the current mode as "trn",
    /// both encoded, so that coming back keeps the same mode.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        if (IsPrimary)
        {
            Response.Redirect("~/EmpSelection.aspx?pb=" + General.EncodeData("~/WF/MultiApprover.aspx") + "&trn=" + General.EncodeData("Primary") + "&" + hdnBackPageMnu.Value);
        }
        else
        {
            Response.Redirect("~/EmpSelection.aspx?pb=" + General.EncodeData("~/WF/MultiApprover.aspx") + "&trn=" + General.EncodeData("Secondary") + "&" + hdnBackPageMnu.Value);
        }
    }
    /// <summary>
    /// Returns the code cell text of each checked row followed by a comma, for example "101,102,"
    /// for two rows, and "" when none are checked. A row without "chkItem" throws, and the catch
    /// redirects.
    /// </summary>
    private string ReturnSelectedEmp()
    {
        try
        {
            CheckBox chkBx;
            string str;
            str = "";
            for (int i = 0; i < (this.GridView1.Rows.Count); i++)
            {
                chkBx = (CheckBox)(GridView1.Rows[i]).FindControl("chkItem");
                if (chkBx.Checked)
                {
                    str = str + GridView1.Rows[i].Cells[1].Text + ",";
                }
            }
            return str;
        }
        catch(Exception ex)
        {
            Response.Redirect("~/ErrorPage.aspx");
            return "";
        }
    }
    /// <summary>
    /// Checking the header box ticks only rows whose first cell is enabled; unchecking it clears
    /// every row whether enabled or not.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            Int32 iCntr;
            CheckBox chkBx;
            //For all checkbox 
            chkBx = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
            if (chkBx.Checked)
            {
                for (iCntr = 0; iCntr < this.GridView1.Rows.Count; iCntr++)
                {
                    chkBx = (CheckBox)(GridView1.Rows[iCntr]).FindControl("chkItem");
                    if (GridView1.Rows[iCntr].Cells[0].Enabled == true)
                    {
                        chkBx.Checked = true;   
                    }
                }
            }
            else if (chkBx.Checked == false)
            {
                for (iCntr = 0; iCntr < this.GridView1.Rows.Count; iCntr++)
                {
                    chkBx = (CheckBox)(GridView1.Rows[iCntr]).FindControl("chkItem");
                    chkBx.Checked = false;
                }
            }
        }
        catch (Exception ex)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Copies the posted level into the label and reloads the grid for it; btnRefresh_Click already
    /// registers the accordion script, and the second call adds nothing because the script key is
    /// the same.
    /// </summary>
    protected void hdnApLevel_ValueChanged(object sender, EventArgs e)
    {
        lblApproverLevel.Text = hdnApLevel.Value;
        btnRefresh_Click(sender, e);
        MaintainAccrodianTwo();
    }
    /// <summary>
    /// Same as hdnApLevel_ValueChanged, but for the approver.
    /// </summary>
    protected void hdnAprCode_ValueChanged(object sender, EventArgs e)
    {
        lblApproverCode.Text = hdnAprCode.Value;
        btnRefresh_Click(sender, e);
        MaintainAccrodianTwo();
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        
    }
    /// <summary>
    /// Reloads the grid for the chosen level, optionally narrowed to one approver. The level label
    /// must split into at least two tokens, and so must the approver label when it is set, because
    /// token [1] is read as the id. This agrees with btnInvite_Click's last-token rule when there
    /// are exactly two tokens.
    /// </summary>
    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        DataTable dt = null;
        if (lblApproverLevel.Text != "")
        {
            string[] sTemp = GlobalFunctions.getSplitChar();
            string[] s1 = lblApproverLevel.Text.Split(sTemp, StringSplitOptions.RemoveEmptyEntries);
            Int32 iApr = 0;
            if (lblApproverCode.Text.Length != 0)
            {
                string[] s2 = lblApproverCode.Text.Split(sTemp, StringSplitOptions.RemoveEmptyEntries);
                // iApr stays 0 when no approver is chosen.
                iApr = Convert.ToInt32(s2[1]);
            }

            objApp = new ApproverWorkFlow(Convert.ToString(Session["Provider"]));
            if (IsPrimary)
            {
                if (optAssign.Checked)
                {
                    // Primary lists take "assign", "unassign" or "" together with the employee
                    // status from hdnEmpStatus.
                    dt = objApp.ShowAllApproverList(Convert.ToInt32(s1[1]), "assign", GetFilterCondition(), Convert.ToString(hdnEmpStatus.Value ?? ""), iApr);

                }
                else if (optUnAssign.Checked)
                {
                    dt = objApp.ShowAllApproverList(Convert.ToInt32(s1[1]), "unassign", GetFilterCondition(), Convert.ToString(hdnEmpStatus.Value ?? ""), iApr);
                }
                else
                {
                    dt = objApp.ShowAllApproverList(Convert.ToInt32(s1[1]), "", GetFilterCondition(), Convert.ToString(hdnEmpStatus.Value ?? ""), iApr);
                }
                GridView1.DataSource = dt;
                GridView1.DataBind();
            }
            else
            {
                if (optAssign.Checked)
                {
                    // Secondary lists take no status value, and "unassign" is sent as "" just like
                    // the case where neither option is checked.
                    dt = objApp.ShowAllApproverExtnList(Convert.ToInt32(s1[1]), "assign", GetFilterCondition(), iApr);

                }
                else if (optUnAssign.Checked)
                {
                    dt = objApp.ShowAllApproverExtnList(Convert.ToInt32(s1[1]), "", GetFilterCondition(), iApr);
                }
                else
                {
                    dt = objApp.ShowAllApproverExtnList(Convert.ToInt32(s1[1]), "", GetFilterCondition(), iApr);
                }
                // DataSourceID is cleared before DataSource is set because a GridView throws when
                // both are set at bind time.
                GridView1.DataSourceID = "";
                GridView1.DataSource = dt;
                GridView1.DataBind();
            }
            // The text set here later decides whether btnInvite_Click saves or removes.
            if (!IsPrimary && optAssign.Checked)
                btnSave.Text = "Remove";
            else
                btnSave.Text = "Save";
        }
        else
        {
            // Without a level, the grid keeps whatever it showed before.
            Message.ShowError(this, " * Approver Level can not be blank.","Error");

        }
        MaintainAccrodianTwo();        
    }
    /// <summary>
    /// Runs after every bind and shows the action buttons and the panel only when there are rows;
    /// btnBack stays hidden in both cases.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count > 0)
        {
            lblInst.Visible = true;
            btnBack.Visible = false;
            btnCancel.Visible = true;
            btnSave.Visible = true;
            Panel1.Visible = true;
        }
        else
        {
            btnBack.Visible = false;
            btnCancel.Visible = false;
            btnSave.Visible = false;
            Panel1.Visible = false;
        }

    }
    /// <summary>
    /// PreInit is the last point at which a page theme can be set.
    /// </summary>
    private void Page_PreInit(Object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Writes one web log row for each table row whose newValue is not null. One UserWebLog object
    /// is reused and its fields are overwritten before each save. Exceptions are swallowed, so a
    /// logging failure does not reach the user after a save.
    /// </summary>
    private void saveSettingsLog(DataTable dt)
    {
        try
        {
            if (dt != null)
            {
                DataRow[] dr = dt.Select("newValue IS NOT NULL");
                if (dr != null)
                {
                    UserWebLog Log = new UserWebLog();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        
                        Log.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        Log.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        Log.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        Log.Emp_code = General.GetCurrentEmp();
                        Log.UserType = 2;
                        Log.LogDate = General.getDateTimeNow();
                        // VB Val reads the leading number of the text: "3" becomes 3, and text
                        // with no leading digits becomes 0.
                        Log.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr[i]["ActionId"])));
                        Log.UserIP = Request.UserHostAddress;
                        Log.saveUserWebLog(false);
                    }
                }
            }
        }
        catch(Exception ex)
        {

        }
    }
    /// <summary>
    /// Sets the new page, then rebinds through btnRefresh_Click with the current filters and mode.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        btnRefresh_Click(sender, e);
    }
    /// <summary>
    /// Builds "level-employee-approver," for each checked row; level 3, approver 55 and rows 101
    /// and 102 give "3-101-55,3-102-55,". objApp must already hold both ids.
    /// </summary>
    private string ReturnSelectedIDExtn()
    {
        CheckBox chkBx;
        string str;
        str = "";
        for (int i = 0; i < this.GridView1.Rows.Count; i++)
        {
            chkBx = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chkBx.Checked)
            {
                str = str + objApp.ApproverLevelId + '-' + GridView1.Rows[i].Cells[1].Text + '-' + objApp.ApproverEmpCode + ',';
            }
        }
        return str;
    }
    /// <summary>
    /// Clears the approver choice like btnCancel_Click, and also keeps the approver accordion panel
    /// open.
    /// </summary>
    protected void btnOK_Click(object sender, EventArgs e)
    {
        hdnApLevel.Value = "";
        hdnAprCode.Value = "";
        lblApproverLevel.Text = hdnApLevel.Value;
        lblApproverCode.Text = hdnAprCode.Value;
        Panel1.Visible = false;
        MaintainAccrodianTwo();

    }

    /// <summary>
    /// Resets every filter field and the employee status to "1" without rebinding the grid.
    /// </summary>
    protected void btnClearAll_Click(object sender, EventArgs e)
    {
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";

        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        MaintainAccrodianOne();

        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }
    /// <summary>
    /// Quotes each comma-separated value and doubles any single quote, so "A,O'B" becomes
    /// "'A','O''B'". Empty parts are dropped, and an empty input returns "".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string str = "";
        string[] s1 = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string s in s1)
        {
            str = str + "'" + s.Replace("'", "''") + "',";
        }
        if (str != "")
        {
            // When str is not empty it always ends with the comma added in the loop, so this
            // removes it.
            if (str.Substring(str.Length - 1, 1) == ",")
            {
                str = str.Substring(0, str.Length - 1);
            }
        }
        return str;
    }
    /// <summary>
    /// Keeps only entries that parse as long, so "5, x,7" becomes "5,7". When none parse it returns
    /// "NULL", which makes the clause "in (NULL)"; in SQL that matches no rows.
    /// </summary>
    private string BuiltIdList(string mStr)
    {
        string str = "";
        long id;
        string[] s1 = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string s in s1)
        {
            if (long.TryParse(s.Trim(), out id))
            {
                str = str + id + ",";
            }
        }
        if (str != "")
        {
            str = str.Substring(0, str.Length - 1);
        }
        else
        {
            str = "NULL";
        }
        return str;
    }
    /// <summary>
    /// Appends one "and empinfo.&lt;column&gt; in (...)" clause for each non-empty filter, in a
    /// fixed order. Code filters are quoted and id filters are numeric, so grade "G1,G2" and
    /// division "4" give " and empinfo.gr_code in ('G1','G2') and empinfo.divisionid in (4)". With
    /// no filters it returns "".
    /// </summary>
    private string GetFilterCondition()
    {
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
            sb.Append(BuiltIdList(lDivision.Text));
            sb.Append(")");
        }
        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(BuiltIdList(lGroup.Text));
            sb.Append(")");
        }
        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(BuiltIdList(lCategory.Text));
            sb.Append(")");
        }
        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(BuiltIdList(lUnit.Text));
            sb.Append(")");
        }

        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (");
            sb.Append(BuiltIdList(lEmp.Text));
            sb.Append(")");
        }
        return sb.ToString();
    }


    /// <summary>
    /// Copies the posted grades, clears the employee box, and strips one trailing and one leading
    /// comma, so ",G1,G2," becomes "G1,G2". A lone "," leaves the box empty and returns early,
    /// which skips the filter update and the accordion script.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                {
                    return;
                }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }

        }
        // Unlike the other filter handlers, this recomputes the condition even when the grade box
        // is empty.
        hdnFilterCond.Value = GetFilterCondition();
        MaintainAccrodianOne();
    }


    /// <summary>
    /// Same trimming as HdnGrade_ValueChanged; hdnFilterCond is recomputed only when the branch box
    /// is not empty.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;

        if (lBranch.Text != "")
        {
            lEmp.Text = "";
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
        MaintainAccrodianOne();
    }
    /// <summary>
    /// Same trimming rules for departments; the condition is recomputed only for a non-empty value.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "")
                {
                    return;
                }
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        MaintainAccrodianOne();
    }

    /// <summary>
    /// Same trimming rules for divisions, whose ids go through BuiltIdList.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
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
        MaintainAccrodianOne();
    }

    /// <summary>
    /// Same trimming rules for units, whose ids go through BuiltIdList.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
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
        MaintainAccrodianOne();
    }

    /// <summary>
    /// Same trimming rules for categories, whose ids go through BuiltIdList.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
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
        MaintainAccrodianOne();

    }
    /// <summary>
    /// Same trimming rules for groups, whose ids go through BuiltIdList.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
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
        MaintainAccrodianOne();
    }
    /// <summary>
    /// Updates the employee-status controls from the posted employees first, then applies the same
    /// comma trimming. It keeps the other filters, and clears hdnFilterCond when no employee is
    /// given.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmp.Text = HdnEmp.Value;

        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "")
                {
                    return;
                }
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        else
        {
            hdnFilterCond.Value = "";
        }
        MaintainAccrodianOne();
    }
    /// <summary>
    /// Only shows the second back button; the navigation itself happens in btnBack2_Click.
    /// </summary>
    protected void btnBack1_Click(object sender, EventArgs e)
    {
        btnBack2.Visible = true;
    }
    protected void btnBack2_Click(object sender, EventArgs e)
    {
        // Goes to the approver list page and carries the saved "mnusr" fragment.
        Response.Redirect("ApproverList_Workflow.aspx?" + hdnBackPageMnu.Value);
    }

    /// <summary>
    /// Both accordion helpers register under the key "script", so on one request only the first
    /// registered call reaches the page.
    /// </summary>
    private void MaintainAccrodianOne()
    {
        hdnAccordian.Value = "collapseOne";
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "script", "Confirm(1);", true);
    }
    private void MaintainAccrodianTwo()
    {
        hdnAccordian.Value = "collapseTwo";
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "script", "Confirm(2);", true);
    }

    /// <summary>
    /// Clears the employee filter through GlobalFunctions, rebuilds the condition without it, and
    /// stores the chosen status for the next listing.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }
}
