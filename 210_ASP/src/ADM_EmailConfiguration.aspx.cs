/*
 * Manages email notification templates through a list view and an edit view. The list is a grid
 * bound through EmailConfigMast with an optional search filter. The edit view takes recipients,
 * subject, HTML body, a daily or monthly trigger and a condition filter. The user writes the
 * condition with MASTER1 to MASTER4 aliases. SaveEmailConfig maps these aliases to table names,
 * validates the result and saves it, and FillEmailConfig maps them back when a row is opened.
 * Hidden fields carry the record id, the creation stamp and the selected grade, branch and other
 * lists across postbacks. Their ValueChanged handlers copy them into textboxes, and
 * GetFilterCondition turns those textboxes into extra IN clauses.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using System.Text;
using BridaFen;
using SpineCommon;
using SpineWorkFlow;

public class ADM_EmailConfiguration : System.Web.UI.Page
{
    /// <summary>
    /// Each method that uses it first assigns a new instance built from Session["Provider"], so no
    /// state set by one method is read by another through this field.
    /// </summary>
    EmailConfigMast objEmail = null;

    /// <summary>
    /// Cell positions in GridView1 rows, used by GridView1_RowDataBound. The id position 2 is also
    /// hard-coded in GridView1_SelectedIndexChanged and DeleteEmailConfig, so reordering grid
    /// columns means changing those reads as well.
    /// </summary>
    private const int cChk = 0;
    private const int cEdit = 1;
    private const int cConfigId = 2;
    private const int cEmailTempDesc = 3;
    private const int cEmailSub = 4;
    private const int cEmailTriggnerOn = 5;
    private const int cEmailTriggnerDate = 6;
    private const int cIsActive = 7;
    private const int cCreatedOn = 8;
    private const int cCreatedBy = 9;
    private const int cEmailRemark = 10;

    protected System.Web.UI.ScriptManager ScriptManager1;
    protected Label lblHeader;
    protected Menu Menu1;
    protected Label lbl1;
    protected DropDownList drpFields;
    protected Label Label3;
    protected TextBox txtSearch;
    protected ImageButton ImageButton1;
    protected View View1;
    protected MultiView MultiView2;
    protected Label lblMsg0;
    protected Label lblErrMsg0;
    protected GridView GridView1;
    protected Panel pnlGrid;
    protected SqlDataSource SqlDataSource1;
    protected View MainView;
    protected Label lblMsg;
    protected Label lblErrMsg;
    protected Label Label1;
    protected TextBox txtTempleteName;
    protected TextBox txtRemark;
    protected Label Label6;
    protected CheckBox chkSelf;
    protected CheckBox chkHOD;
    protected Label lblSelectModule;
    protected DropDownList drpModules;
    protected SqlDataSource SqlDataSource2;
    protected Panel pnlModulesList;
    protected CheckBox chkHR;
    protected CheckBoxList chkHRRoles;
    protected Panel pnlHRRoles;
    protected Label Label4;
    protected TextBox txtEmailTo;
    protected CheckBox chkCombinedEmail;
    protected Label Label5;
    protected TextBox txtEmailSubject;
    protected Label Label2;
    protected AjaxControlToolkit.HTMLEditor.Editor txtEmailBody;
    protected System.Web.UI.UpdatePanel UpdatePanel2;
    protected Label Label7;
    protected RadioButtonList rdbTriggerOn;
    protected DropDownList drpDay;
    protected Panel pnlDay;
    protected Label Label8;
    protected TextBox txtCondFilter;
    protected Label Label10;
    protected DropDownList ddlJon;
    protected Label Label11;
    protected DropDownList ddlFieldName;
    protected LinkButton lnkMusterfieldOpen;
    protected Label lblMusterField;
    protected DropDownList ddlMusterFieldName;
    protected LinkButton lnkMusterfieldClose;
    protected RadioButtonList roblst;
    protected Label Label12;
    protected DropDownList ddlOperator;
    protected Label Label13;
    protected TextBox txtValue;
    protected Label lblDecValue;
    protected Label lblGrade;
    protected TextBox lGrade;
    protected ImageButton ImageButton2;
    protected Label lblBranch;
    protected TextBox lBranch;
    protected ImageButton ImageButton3;
    protected Label lblDepartment;
    protected TextBox lDept;
    protected ImageButton ImageButton4;
    protected Label lblDivision;
    protected TextBox lDivision;
    protected ImageButton ImageButton5;
    protected Label lblUnit;
    protected TextBox lUnit;
    protected ImageButton ImageButton6;
    protected Label lblCategory;
    protected TextBox lCategory;
    protected ImageButton ImageButton7;
    protected Label lblGroup;
    protected TextBox lGroup;
    protected ImageButton ImageButton8;
    protected RadioButtonList rdoEmp;
    protected Label Label14;
    protected TextBox lEmp;
    protected ImageButton ImageButton9;
    protected TextBox txtFromDate;
    protected AjaxControlToolkit.CalendarExtender txtFromDate_CalendarExtender;
    protected TextBox txtToDate;
    protected AjaxControlToolkit.CalendarExtender txtToDate_CalendarExtender;
    protected Button btnAddFilter;
    protected Button btnClearFilter;
    protected Label Label9;
    protected DropDownList drpActive;
    protected Button btnSave;
    protected Button btnCancel;
    protected View EditView;
    protected MultiView MultiView1;
    protected HiddenField hdnConfigId;
    protected HiddenField hdnCreatedOn;
    protected HiddenField hdnCreatedBy;
    protected HiddenField txtHFld;
    protected HiddenField hdnFilterCond;
    protected HiddenField HdnGrade;
    protected HiddenField HdnBranch;
    protected HiddenField HdnDept;
    protected HiddenField HdnDivision;
    protected HiddenField HdnUnit;
    protected HiddenField HdnCategory;
    protected HiddenField HdnGroup;
    protected HiddenField HdnEmp;
    protected HiddenField hdnCall;
    protected HiddenField hdnEmpStatus;
    protected System.Web.UI.UpdatePanel UpdatePanel1;

    /// <summary>
    /// Typed view of the request's profile; the cast throws if the configured profile is not
    /// DefaultProfile.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {

        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }

    }
    /// <summary>
    /// Typed view of the running application object; the cast throws InvalidCastException if the
    /// application instance is another type.
    /// </summary>
    protected AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return (AlreRex.MvcApplication)this.Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// The theme is assigned here because ASP.NET only accepts Page.Theme changes during PreInit or
    /// earlier.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();

    }
    #region " Page Events "

    /// <summary>
    /// Message labels are cleared on every request so a message from an earlier postback does not
    /// linger. All lookup lists, the grid and the default edit state are built only on the first
    /// request; later postbacks rely on view state to keep them.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            lblMsg0.Text = "";
            lblErrMsg0.Text = "";
            if (!IsPostBack)
            {
                // A nonzero result from the access check stops the setup here, so none of the
                // lists below get filled.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) != 0) { return; }
                General.GetCurrentEmp();

                General.ValidateRoleEmp("3");

                // The header caption comes from the "mnusr" query value, with an empty string when
                // it is absent.
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

                GridView1.PageSize = General.GridPageSize;

                // Order matters here. ClearControls selects value "0" in ddlFieldName and
                // ddlMusterFieldName and clears chkHRRoles, so ShowRoles, ShowCondFields and
                // ShowMusterConFields must bind those lists before ClearControls runs.
                ShowRoles();
                FillModules();
                FillDays();
                FillGrid();
                FillOperators();
                ShowCondFields();
                ShowMusterConFields();
                ClearControls();
                ShowHideControls();
                MultiView1.ActiveViewIndex = 0;

                // Starts with the second employee-status option selected and mirrors status "1"
                // into hdnEmpStatus, matching what ClearControls sets.
                rdoEmp.Items[1].Selected = true;
                hdnEmpStatus.Value = "1";
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion " Page Events "

    #region " Function "

    /// <summary>
    /// Rebinds the list grid. It gets the base query from EmailConfigMast, then narrows it with a
    /// FilterExpression built from the chosen search column and the search text. When either
    /// drpFields or the search text is empty, the filter is cleared. For example, column "EmailSub"
    /// with text "Leave" gives "EmailSub like 'Leave%'".
    /// </summary>
    private void FillGrid()
    {
        try
        {
            objEmail = new EmailConfigMast(Convert.ToString(Session["Provider"]));
            objEmail.FillEmailConfigMastList(ref SqlDataSource1);
            if (drpFields.Text != "" && txtSearch.Text.Trim() != "")
            {
                // The trigger and active columns hold codes while the grid shows words, so the
                // displayed word is mapped back. "Daily" becomes 1 and "Monthly" becomes 2; "Yes"
                // becomes 1 and "No" becomes 0. Any other text leaves FilterExpression as it
                // already was.
                if (drpFields.SelectedValue == "EmailTriggnerOn")
                {
                    if (txtSearch.Text == "Daily")
                    {
                        SqlDataSource1.FilterExpression = drpFields.SelectedValue + "=1";
                    }
                    else if (txtSearch.Text == "Monthly")
                    {
                        SqlDataSource1.FilterExpression = drpFields.SelectedValue + "=2";
                    }

                }
                else if (drpFields.SelectedValue == "IsActive")
                {
                    if (txtSearch.Text == "Yes")
                    {
                        SqlDataSource1.FilterExpression = drpFields.SelectedValue + "=1";
                    }
                    else if (txtSearch.Text == "No")
                    {
                        SqlDataSource1.FilterExpression = drpFields.SelectedValue + "=0";
                    }
                }
                else if (drpFields.SelectedValue == "CreatedOn" && Information.IsDate(txtSearch.Text.Trim()))
                {
                    // The text is only used as a date when Information.IsDate accepts it. It is
                    // converted to DateTime and written back into quotes in the server's current
                    // culture format. Dates that fail the check fall through to the prefix match
                    // below.
                    SqlDataSource1.FilterExpression = drpFields.SelectedValue + "= '" + Convert.ToDateTime(txtSearch.Text.Trim()) + "'";
                }
                else
                {
                    // Single quotes in the search text are doubled so the text stays inside the
                    // quoted LIKE pattern. A trailing % turns the match into a starts-with
                    // comparison.
                    SqlDataSource1.FilterExpression = drpFields.SelectedValue + " like '" + txtSearch.Text.Trim().Replace("'", "''") + "%'";
                }

            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
            // Binding raises GridView1_RowDataBound for the header and each row, then
            // GridView1_DataBound.
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }



    /// <summary>
    /// Dispatches on the clicked item's caption. The caption of the filter item is itself the
    /// toggle state: it flips between "Filter Data" and "Hide Filter" on each click.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            if (e.Item.Text.Trim() == "Add New")
            {
                // Resets the edit view to a new record, with hdnConfigId set to "0", before
                // showing it.
                ClearControls();
                MultiView1.ActiveViewIndex = 1;
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                DeleteEmailConfig();
            }
            else if (e.Item.Text.Trim() == "Filter Data")
            {
                e.Item.Text = "Hide Filter";
                MultiView2.ActiveViewIndex = 0;
            }
            else if (e.Item.Text.Trim() == "Hide Filter")
            {
                e.Item.Text = "Filter Data";
                txtSearch.Text = "";
                // Selects the blank first item that GridView1_RowDataBound adds to drpFields. With
                // the search text also empty, FillGrid clears the filter.
                drpFields.Text = "";
                FillGrid();
                // Index -1 hides every view of MultiView2, which collapses the search controls.
                MultiView2.ActiveViewIndex = -1;
            }

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion " Function "

    #region " Buttons "

    /// <summary>
    /// Nothing is saved unless every check in InputValidation passes. That method has already shown
    /// the reason when it returns false.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (InputValidation())
            {
                SaveEmailConfig();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// Runs the checks in a fixed order and stops at the first failure, so the user sees one
    /// message per attempt. The emptiness check on the body comes before its 2000-character limit.
    /// The condition filter must be non-blank and at most 2000 characters. An exception during the
    /// checks returns false without showing any message.
    /// </summary>
    private bool InputValidation()
    {
        try
        {

            bool rt = true;
            if (txtTempleteName.Text.Trim() == "")
            {
                rt = false;
                Message.ShowError_UP(this, "* Template Name  can not be blank.", "Error");
            }
            else if (txtRemark.Text.Length > 200)
            {
                rt = false;
                Message.ShowError_UP(this, "* Remark can not be more than 200 characters.", "Error");
            }
            else if (!chkSelf.Checked && !chkHOD.Checked && !chkHR.Checked)
            {
                rt = false;
                Message.ShowError_UP(this, "* Send To type not selected.", "Error");
            }
            else if (chkHR.Checked && chkHRRoles.SelectedIndex < 0)
            {
                rt = false;
                Message.ShowError_UP(this, "* Select HR Role.", "Error");
            }
            else if (txtEmailSubject.Text.Trim() == "")
            {
                rt = false;
                Message.ShowError_UP(this, "* Email Subject can not be blank.", "Error");
            }
            else if (txtEmailBody.Content.Length == 0)
            {
                rt = false;
                Message.ShowError_UP(this, "* Email Message can not be blank.", "Error");
            }

            else if (txtCondFilter.Text.Trim() == "")
            {
                rt = false;
                Message.ShowError_UP(this, "* Condition Filter can not be blank.", "Error");
            }
            else if (txtEmailBody.Content.Length > 2000)
            {
                Message.ShowError_UP(this, "Email Message can not be more than 2000 characters.", "Error");
                rt = false;
            }
            else if (txtCondFilter.Text.Length > 2000)
            {
                Message.ShowError_UP(this, "Condition Filter can not be more than 2000 characters.", "Error");
                rt = false;
            }
            return rt;
        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// Builds the full condition and checks it with CheckFilterCond before copying the form into
    /// EmailConfigMast and saving. On a failed check, or when a person-specific macro is used with
    /// HR or HOD recipients, a message is shown and nothing is saved. On success it returns to the
    /// list view with a refreshed grid.
    /// </summary>
    private void SaveEmailConfig()
    {
        try
        {
            // When the filter holds the yesterday date clause and the first day option is
            // selected, the exact text "And MASTER3.Dt=@YESTERDAY" is replaced by that option's
            // value. The match is case-sensitive, so a clause typed with different casing is left
            // alone.
            if (txtCondFilter.Text.Contains("MASTER3.Dt=@YESTERDAY"))
            {
                if (roblst.SelectedIndex == 0)
                {
                    txtCondFilter.Text = txtCondFilter.Text.Replace("And MASTER3.Dt=@YESTERDAY", roblst.SelectedValue);
                }
            }

            // This mirrors the step above with the second day option and the today clause.
            if (txtCondFilter.Text.Contains("MASTER3.Dt=@TODAY"))
            {
                if (roblst.SelectedIndex == 1)
                {
                    txtCondFilter.Text = txtCondFilter.Text.Replace("And MASTER3.Dt=@TODAY", roblst.SelectedValue);
                }
            }

            // The grade, branch and other IN clauses are appended after the user's condition.
            // GetFilterCondition already writes EMPINFO, so the alias mapping below leaves those
            // clauses unchanged.
            string vMasterData = txtCondFilter.Text + GetFilterCondition();
            // These macros are rejected further down when HR or HOD recipients are selected.
            string strMacros = "@@DOJ,@@DOB,@@FNF_Date,@@Resign_Date,@@EmpCode,@@EmpName";
            String[] splitMacros = strMacros.Split(new Char[] { ',' });
            // Turns the user-facing aliases into table names before validation and storage. For
            // example, " AND MASTER1.AGE>=30" becomes " AND EMPINFO.AGE>=30". FillEmailConfig
            // applies the reverse mapping when a record is loaded.
            vMasterData = vMasterData.Replace("MASTER1", "EMPINFO").Replace("MASTER2", "EMPUSERLOGIN").Replace("MASTER3", "DAILYATTEN").Replace("MASTER4", "SHIFTS");
            objEmail = new EmailConfigMast(Convert.ToString(Session["Provider"]));
            if (objEmail.CheckFilterCond(vMasterData) == false)
            {
                Message.ShowError_UP(this, "Condition Filter is not valid.", "Error");
                return;
            }

            // "0" comes from ClearControls for a new template. Otherwise the value is the id read
            // from the selected grid row.
            objEmail.ConfigId = Convert.ToInt32(hdnConfigId.Value);
            objEmail.EmailTempDesc = txtTempleteName.Text;
            objEmail.EmailTo = txtEmailTo.Text;
            objEmail.EmailSub = txtEmailSubject.Text;
            objEmail.EmailBody = txtEmailBody.Content;
            // The body is searched for each macro in turn, and the first one found stops the save
            // with a message naming it.
            if (chkHR.Checked || chkHOD.Checked)
            {

                foreach (string macro in splitMacros)
                {
                    if (txtEmailBody.Content.Contains(macro))
                    {
                        Message.ShowError_UP(this, "Macros " + macro + " will work for Email Send To Self Only.", "Error");
                        return;
                    }
                }
            }

            objEmail.EmailAlso = GetEmailAlso();

            objEmail.EmailTriggnerOn = Convert.ToByte(rdbTriggerOn.SelectedValue);
            // A day of the month is stored only for trigger code "2", the monthly code used by
            // FillGrid. Other codes store an empty string.
            if (rdbTriggerOn.SelectedValue == "2")
            {

                objEmail.EmailTriggnerDt = drpDay.SelectedValue;
            }
            else
            {
                objEmail.EmailTriggnerDt = "";
            }


            objEmail.EmailCond = vMasterData;
            objEmail.IsActive = Convert.ToByte(drpActive.SelectedValue);
            // The creation stamp comes from the hidden fields, so an edited record keeps the stamp
            // loaded by FillEmailConfig. A new record gets the time and employee set in
            // ClearControls.
            objEmail.CreatedOn = Convert.ToDateTime(hdnCreatedOn.Value);
            objEmail.CreatedBy = Convert.ToInt32(hdnCreatedBy.Value);
            objEmail.EmailRemark = txtRemark.Text;
            if (chkCombinedEmail.Checked == true)
            {
                objEmail.CombinedEmailTo = 1;
            }
            else
            {
                objEmail.CombinedEmailTo = 0;
            }

            // The creation-date range is stored only when ValidateDate returns an empty string.
            // That needs both dates present, parseable, and in order. Otherwise both bounds are
            // saved empty and the validation message is not shown.
            if (ValidateDate(txtFromDate.Text, txtToDate.Text) == "")
            {
                objEmail.CreatedFrmDtFilter = txtFromDate.Text;
                objEmail.CreatedToDtFilter = txtToDate.Text;
            }
            else
            {
                objEmail.CreatedFrmDtFilter = "";
                objEmail.CreatedToDtFilter = "";
            }
            if (objEmail.SaveEmailConfigMast() == false)
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
            }
            else
            {
                FillGrid();
                MultiView1.ActiveViewIndex = 0;
            }

            this.MaintainScrollPositionOnPostBack = true;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Encodes recipients as a comma-terminated list. "1" means self, "2" followed by the selected
    /// module value means HOD, and "3" followed by each ticked role value means HR. For example,
    /// self, module 5 and HR roles 3 and 10 give "1,25,33,310,". FillEmailConfig decodes this by
    /// its first character.
    /// </summary>
    private String GetEmailAlso()
    {
        string str = "";
        if (chkSelf.Checked == true)
        {
            str = "1,";
        }
        if (chkHOD.Checked == true)
        {

            str = str + "2" + drpModules.SelectedValue + ",";

        }
        if (chkHR.Checked == true)
        {
            for (int i = 0; i < chkHRRoles.Items.Count; i++)
            {
                if (chkHRRoles.Items[i].Selected == true)
                {
                    str = str + "3" + chkHRRoles.Items[i].Value + ",";
                }
            }
        }
        return str;

    }

    private void ClearControls()
    {
        try
        {
            hdnConfigId.Value = "0";
            txtTempleteName.Text = "";
            txtEmailTo.Text = "";
            txtEmailSubject.Text = "";
            txtEmailBody.Content = "<br/><br/>@@EmployeeList";
            rdbTriggerOn.SelectedIndex = 0;
            txtCondFilter.Text = "";
            drpActive.SelectedIndex = 0;
            chkCombinedEmail.Checked = false;
            chkSelf.Checked = false;
            chkHOD.Checked = false;
            chkHR.Checked = false;
            chkHRRoles.ClearSelection();
            txtValue.Text = "";
            // Called after the checkboxes are cleared, so the module and HR role panels hide to
            // match.
            ShowHideControls();
            hdnCreatedOn.Value = Convert.ToString(DateTime.Now);
            hdnCreatedBy.Value = Convert.ToString(General.GetCurrentEmp());
            lGrade.Text = "";

            lBranch.Text = "";

            lDept.Text = "";

            lDivision.Text = "";

            lUnit.Text = "";

            lCategory.Text = "";

            lGroup.Text = "";

            lEmp.Text = "";

            HdnGrade.Value = "";
            HdnBranch.Value = "";
            HdnDept.Value = "";
            HdnDivision.Value = "";
            HdnUnit.Value = "";
            HdnCategory.Value = "";
            HdnGroup.Value = "";
            HdnEmp.Value = "";
            hdnFilterCond.Value = "";

            txtRemark.Text = string.Empty;

            txtTempleteName.Focus();
            // This resets the employee-status choice, and hdnEmpStatus is kept in step with it.
            rdoEmp.SelectedValue = "1";
            hdnEmpStatus.Value = rdoEmp.SelectedValue;

            ddlMusterFieldName.Visible = false;
            // Setting SelectedValue needs a "0" item already bound, which ShowCondFields and
            // ShowMusterConFields supply.
            ddlMusterFieldName.SelectedValue = "0";
            ddlFieldName.SelectedValue = "0";
            lblMusterField.Visible = false;
            lnkMusterfieldClose.Visible = false;
            lnkMusterfieldOpen.Visible = true;
            roblst.Visible = false;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }


    /// <summary>
    /// Reads the template id from the hidden cell at cConfigId and opens it for editing.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (GridView1.SelectedIndex >= 0)
            {

                hdnConfigId.Value = GridView1.SelectedRow.Cells[2].Text;
                FillEmailConfig();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Loads the record with the id in hdnConfigId and copies its fields into the edit view. It
    /// converts the stored condition back to the MASTER aliases, rebuilds the recipient checkboxes
    /// from EmailAlso, and switches to the edit view.
    /// </summary>
    private void FillEmailConfig()
    {
        try
        {
            objEmail = new EmailConfigMast(Convert.ToString(Session["Provider"]));
            objEmail.ConfigId = Convert.ToInt32(hdnConfigId.Value);
            objEmail.FillEmailConfigMastDetails();
            txtTempleteName.Text = objEmail.EmailTempDesc;
            txtEmailTo.Text = objEmail.EmailTo;
            txtEmailSubject.Text = objEmail.EmailSub;
            txtEmailBody.Content = objEmail.EmailBody;
            txtRemark.Text = objEmail.EmailRemark;
            // The date boxes are filled only when both stored bounds are non-empty; otherwise they
            // keep whatever text they already had.
            if (objEmail.CreatedToDtFilter != "" && objEmail.CreatedFrmDtFilter != "")
            {
                txtFromDate.Text = GlobalFunctions.FormatDate(Convert.ToDateTime(objEmail.CreatedFrmDtFilter), 6);
                txtToDate.Text = GlobalFunctions.FormatDate(Convert.ToDateTime(objEmail.CreatedToDtFilter), 6);
            }
            rdbTriggerOn.SelectedValue = Convert.ToString(objEmail.EmailTriggnerOn);
            // The stored day is selected only for monthly templates. FillDays uses the same text
            // and value for each day, so the stored string must be a day from 1 to 31.
            if (rdbTriggerOn.SelectedValue == "2")
            {
                drpDay.Visible = true;
                drpDay.SelectedValue = objEmail.EmailTriggnerDt;
            }
            // This reverses the mapping done in SaveEmailConfig; for example, "DAILYATTEN.LateHrs"
            // is shown as "MASTER3.LateHrs".
            txtCondFilter.Text = objEmail.EmailCond.Replace("EMPINFO", "MASTER1").Replace("EMPUSERLOGIN", "MASTER2").Replace("DAILYATTEN", "MASTER3").Replace("SHIFTS", "MASTER4");
            lnkMusterfieldOpen.Visible = true;
            lnkMusterfieldClose.Visible = false;
            roblst.Visible = false;

            ddlMusterFieldName.Visible = false;
            lblMusterField.Visible = false;
            txtValue.Text = "";
            ddlMusterFieldName.SelectedValue = "0";

            ddlMusterFieldName.SelectedValue = "0";
            drpActive.SelectedValue = Convert.ToString(objEmail.IsActive);
            chkSelf.Checked = false;
            chkHOD.Checked = false;
            chkHR.Checked = false;
            // Empty entries from the trailing comma are dropped. Each entry is then read by its
            // first character. "25" ticks HOD and selects module "5", and "310" ticks HR and
            // selects role "10".
            string[] Alsolist = objEmail.EmailAlso.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string item in Alsolist)
            {
                if (item == "1")
                {
                    chkSelf.Checked = true;
                }
                else if ((item.Substring(0, 1)) == "2")
                {
                    chkHOD.Checked = true;
                    drpModules.SelectedValue = item.Substring(1, item.Length - 1);
                }
                else if ((item.Substring(0, 1)) == "3")
                {
                    chkHR.Checked = true;
                    // FindByValue locates the role item whose value matches the stored role, and
                    // that item is marked selected alongside any earlier ones.
                    chkHRRoles.Items[chkHRRoles.Items.IndexOf(chkHRRoles.Items.FindByValue(item.Substring(1, item.Length - 1)))].Selected = true;
                }

            }

            // Runs after the checkboxes are restored so the module and role panels match the
            // loaded record.
            ShowHideControls();

            hdnCreatedOn.Value = Convert.ToString(objEmail.CreatedOn);
            hdnCreatedBy.Value = Convert.ToString(objEmail.CreatedBy);
            if (objEmail.CombinedEmailTo == 1)
            {
                chkCombinedEmail.Checked = true;
            }
            else
            {
                chkCombinedEmail.Checked = false;
            }

            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception ex)
        {

            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }


    #endregion " Buttons "

    #region " GridView "

    /// <summary>
    /// For the header row, sets column widths and captions, hides the id and trigger-day columns,
    /// and fills the search drop-down on first use. Because the drop-down is only filled when
    /// empty, view state keeps one copy across postbacks. For data rows, it turns the stored codes
    /// into display text.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.Header)
            {
                e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cEdit].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cConfigId].Visible = false;
                e.Row.Cells[cEmailTriggnerDate].Visible = false;

                e.Row.Cells[cEmailTempDesc].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cEmailTempDesc].Text = "Template Name";

                e.Row.Cells[cEmailSub].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cEmailSub].Text = "Subject";

                e.Row.Cells[cEmailTriggnerOn].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cEmailTriggnerOn].Text = "Trigger On";

                e.Row.Cells[cIsActive].Width = new Unit(5, UnitType.Percentage);
                e.Row.Cells[cIsActive].Text = "Is Active";

                e.Row.Cells[cCreatedOn].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cCreatedOn].Text = "Created On";

                e.Row.Cells[cCreatedBy].Width = new Unit(20, UnitType.Percentage);
                e.Row.Cells[cCreatedBy].Text = "Created By";

                e.Row.Cells[cEmailRemark].Width = new Unit(30, UnitType.Percentage);
                e.Row.Cells[cEmailRemark].Text = "Remark";

                if (drpFields.Items.Count == 0)
                {
                    // The blank first item is what the "Hide Filter" action selects to clear the
                    // search.
                    drpFields.Items.Add("");
                    drpFields.Items.Add(new ListItem("Template Name", "EmailTempDesc"));
                    drpFields.Items.Add(new ListItem("Subject", "EmailSub"));
                    drpFields.Items.Add(new ListItem("Trigger On", "EmailTriggnerOn"));
                    drpFields.Items.Add(new ListItem("Is Active", "IsActive"));
                    drpFields.Items.Add(new ListItem("Created On", "CreatedOn"));
                    drpFields.Items.Add(new ListItem("Created By", "CreatedBy"));
                }

            }
            else if (e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.DataRow)
            {
                e.Row.Cells[cConfigId].Visible = false;
                e.Row.Cells[cEmailTriggnerDate].Visible = false;

                // Any code other than "1" is shown as monthly, with the day taken from the hidden
                // cell. For example, code 2 with day 15 shows "Monthly ( Day : 15)".
                if (e.Row.Cells[cEmailTriggnerOn].Text == "1")
                {
                    e.Row.Cells[cEmailTriggnerOn].Text = "Daily";
                }
                else
                {
                    e.Row.Cells[cEmailTriggnerOn].Text = "Monthly ( Day : " + e.Row.Cells[cEmailTriggnerDate].Text + ")";
                }
                // Only "1" shows as "Yes". FillGrid maps the words back to 1 or 0 when searching.
                if (e.Row.Cells[cIsActive].Text == "1")
                {
                    e.Row.Cells[cIsActive].Text = "Yes";
                }
                else
                {
                    e.Row.Cells[cIsActive].Text = "No";
                }
            }

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// Runs after every bind. It shows an info message when the current filter matches no rows and
    /// clears the list labels otherwise.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
        else
        {
            lblMsg.Text = "";
            lblMsg0.Text = "";
        }
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// Changing the search column clears the old search text and rebinds. It then sorts the grid
    /// ascending on the chosen column.
    /// </summary>
    protected void drpFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            txtSearch.Text = "";
            FillGrid();
            GridView1.Sort(drpFields.SelectedValue, SortDirection.Ascending);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Walks the rows on the current grid page only, reading the "chkDetail" checkbox in each one.
    /// Each enabled and ticked row is deleted by its id from cell 2. flg records whether anything
    /// was ticked, and deleted records whether at least one delete succeeded. The grid is rebound
    /// only in that second case; failed deletes show no message.
    /// </summary>
    private void DeleteEmailConfig()
    {
        try
        {

            bool flg = false;
            bool deleted = false;
            objEmail = new EmailConfigMast(Convert.ToString(Session["Provider"]));
            for (var j = 0; j < GridView1.Rows.Count; j++)
            {
                CheckBox chkBxSelect = ((CheckBox)GridView1.Rows[j].FindControl("chkDetail"));
                if (chkBxSelect.Enabled == true)
                {
                    if (chkBxSelect.Checked == true)
                    {
                        flg = true;
                        objEmail.ConfigId = Convert.ToInt32(GridView1.Rows[j].Cells[2].Text);
                        if (objEmail.DeleteEmailConfigMast() == true)
                        {
                            deleted = true;
                        }
                    }
                }

            }
            if (flg == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
            else
            {
                if (deleted == true)
                {
                    FillGrid();
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Returns to the list without clearing the form; the next "Add New" or row selection
    /// overwrites it.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }
    /// <summary>
    /// The new page index must be set before rebinding, so FillGrid binds the requested page with
    /// the current filter.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        FillGrid();
    }


    #endregion

    /// <summary>
    /// Builds the fixed list of HR role names and codes for chkHRRoles. The code in the "Values"
    /// column is what GetEmailAlso writes after the "3" prefix, and what FillEmailConfig looks up
    /// when a record is reloaded.
    /// </summary>
    private void ShowRoles()
    {
        System.Data.DataTable dt = new System.Data.DataTable();
        dt.Columns.Add("Roles", typeof(string));
        dt.Columns.Add("Values", typeof(string));

        System.Data.DataRow dr = dt.NewRow();
        dr["Roles"] = "Admin";
        dr["Values"] = "2";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["Roles"] = "HR";
        dr["Values"] = "3";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["Roles"] = "HR -ATTEN";
        dr["Values"] = "4";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["Roles"] = "HR -LEAVE";
        dr["Values"] = "5";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["Roles"] = "HR -REIM";
        dr["Values"] = "6";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["Roles"] = "HR -EXPENSE";
        dr["Values"] = "7";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["Roles"] = "HR -TRAINING";
        dr["Values"] = "8";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["Roles"] = "HR -PMS";
        dr["Values"] = "9";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["Roles"] = "HR -MIS";
        dr["Values"] = "10";
        dt.Rows.Add(dr);
        dr = dt.NewRow();
        dr["Roles"] = "Faculty";
        dr["Values"] = "13";
        dt.Rows.Add(dr);
        dr = dt.NewRow();
        dr["Roles"] = "Security Guard";
        dr["Values"] = "14";
        dt.Rows.Add(dr);
        dr = dt.NewRow();
        dr["Roles"] = "HR -Recr";
        dr["Values"] = "15";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["Roles"] = "Vacancy Request";
        dr["Values"] = "16";
        dt.Rows.Add(dr);
        dr = dt.NewRow();
        dr["Roles"] = "HR -Travel";
        dr["Values"] = "17";
        dt.Rows.Add(dr);

        dr = dt.NewRow();
        dr["Roles"] = "HR ESSM";
        dr["Values"] = "18";
        dt.Rows.Add(dr);

        chkHRRoles.DataSource = dt;
        chkHRRoles.DataTextField = "Roles";
        chkHRRoles.DataValueField = "Values";
        chkHRRoles.DataBind();
    }

    /// <summary>
    /// WorkModule_Mast configures SqlDataSource2 by reference, and binding drpModules then loads
    /// the module list used for HOD recipients.
    /// </summary>
    private void FillModules()
    {
        int i = 0;
        WorkFlowRules.WorkModule_Mast(ref i, ref SqlDataSource2, Convert.ToString(Session["Provider"]));
        drpModules.DataBind();

    }

    /// <summary>
    /// Adds days 1 to 31 with identical text and value. Called only on the first request, so view
    /// state keeps the list from doubling on postbacks.
    /// </summary>
    private void FillDays()
    {
        for (var i = 1; i <= 31; i++)
        {
            drpDay.Items.Add(i.ToString());
        }
    }

    /// <summary>
    /// Each of these three handlers re-applies panel visibility for the changed control. It also
    /// keeps focus and scroll position so the postback does not jump the page.
    /// </summary>
    protected void chkHOD_CheckedChanged(object sender, EventArgs e)
    {
        ShowHideControls();
        chkHOD.Focus();

        this.MaintainScrollPositionOnPostBack = true;
    }

    protected void chkHR_CheckedChanged(object sender, EventArgs e)
    {
        ShowHideControls();
        chkHR.Focus();

        this.MaintainScrollPositionOnPostBack = true;
    }

    protected void rdbTriggerOn_SelectedIndexChanged(object sender, EventArgs e)
    {
        ShowHideControls();
        rdbTriggerOn.Focus();

        this.MaintainScrollPositionOnPostBack = true;
    }

    /// <summary>
    /// The module and role panels are switched with Visible, so they are not rendered at all when
    /// hidden. The day panel is hidden with CSS display instead, so its markup and drop-down are
    /// still rendered.
    /// </summary>
    private void ShowHideControls()
    {

        if (chkHOD.Checked == true)
        {
            pnlModulesList.Visible = true;
        }
        else
        {
            pnlModulesList.Visible = false;
        }
        if (chkHR.Checked == true)
        {
            pnlHRRoles.Visible = true;
        }
        else
        {
            pnlHRRoles.Visible = false;
        }

        if (rdbTriggerOn.SelectedValue == "2")
        {
            pnlDay.Attributes["style"] = "display:block;";
        }
        else
        {
            pnlDay.Attributes["style"] = "display:none;";
        }

    }

    /// <summary>
    /// The list is cleared first, so calling this again does not add duplicate operators.
    /// </summary>
    private void FillOperators()
    {
        ddlOperator.Items.Clear();
        ddlOperator.Items.Add(new ListItem("=", "="));
        ddlOperator.Items.Add(new ListItem(">=", ">="));
        ddlOperator.Items.Add(new ListItem("<=", "<="));
        ddlOperator.Items.Add(new ListItem("<>", "<>"));
    }
    /// <summary>
    /// Appends one clause to txtCondFilter, built as " &lt;join&gt;
    /// &lt;field&gt;&lt;operator&gt;&lt;value&gt;". For example, with a join value of AND, field
    /// EMPINFO.AGE, operator "&gt;=" and value 30, the text gets " AND MASTER1.AGE&gt;=30". The
    /// value is appended as typed, with no quoting. Exceptions here are caught without a message or
    /// redirect.
    /// </summary>
    protected void btnAddFilter_Click(object sender, EventArgs e)
    {
        try
        {
            string vField = "";
            StringBuilder str = new StringBuilder();
            // "0" is the "Select Field" entry in both field lists, so at least one real field is
            // required.
            if (ddlFieldName.SelectedValue == "0" && ddlMusterFieldName.SelectedValue == "0")
            {
                Message.ShowError_UP(this, " Please Select Field Name OR Muster Field Name", "Error");

                return;
            }
            // Employee fields go into the alias form. EMPINFO becomes MASTER1, and anything else
            // has only EMPUSERLOGIN replaced with MASTER2. Other prefixes, such as the milestone
            // expressions, pass through unchanged.
            if (ddlFieldName.SelectedValue != "0")
            {
                if (ddlFieldName.SelectedValue.Contains("EMPINFO"))
                {
                    vField = ddlFieldName.SelectedValue.Replace("EMPINFO", "MASTER1");
                }
                else
                {
                    vField = ddlFieldName.SelectedValue.Replace("EMPUSERLOGIN", "MASTER2");
                }


            }

            // A chosen muster field is assigned after the regular field, so it wins when both are
            // set. DAILYATTEN becomes MASTER3 and SHIFTS becomes MASTER4.
            if (ddlMusterFieldName.SelectedValue != "0")
            {
                if (ddlMusterFieldName.SelectedValue.Contains("DAILYATTEN"))
                {
                    if (roblst.SelectedIndex == 0)
                    {
                        vField = ddlMusterFieldName.SelectedValue.Replace("DAILYATTEN", "MASTER3");
                    }
                    else
                    {
                        vField = ddlMusterFieldName.SelectedValue.Replace("DAILYATTEN", "MASTER3");
                    }
                }

                if (ddlMusterFieldName.SelectedValue.Contains("SHIFTS"))
                {
                    if (roblst.SelectedIndex == 0)
                    {
                        vField = ddlMusterFieldName.SelectedValue.Replace("SHIFTS", "MASTER4");

                    }
                    else
                    {
                        vField = ddlMusterFieldName.SelectedValue.Replace("SHIFTS", "MASTER4");
                    }
                }

            }

            str.Append(" ");
            str.Append(ddlJon.SelectedValue);
            str.Append(" ");
            str.Append(vField);
            str.Append(ddlOperator.SelectedValue);
            str.Append(txtValue.Text);

            // For muster fields a day clause is managed. With the first day option, an existing
            // "And MASTER3.Dt=@YESTERDAY" is replaced by the option's value. The option's value is
            // then appended to the new clause unless "And MASTER3.Dt=@TODAY" is already present.
            // The second option mirrors this with the two strings swapped.
            if (ddlMusterFieldName.SelectedValue != "0")
            {
                if (roblst.SelectedIndex == 0)
                {
                    if (txtCondFilter.Text.Contains("And MASTER3.Dt=@YESTERDAY"))
                    {
                        txtCondFilter.Text = txtCondFilter.Text.Replace("And MASTER3.Dt=@YESTERDAY", roblst.SelectedValue);
                    }
                    if (!txtCondFilter.Text.Contains("And MASTER3.Dt=@TODAY"))
                    {
                        str.Append(roblst.SelectedValue);
                    }



                }
                else
                {

                    if (txtCondFilter.Text.Contains("And MASTER3.Dt=@TODAY"))
                    {
                        txtCondFilter.Text = txtCondFilter.Text.Replace("And MASTER3.Dt=@TODAY", roblst.SelectedValue);
                    }
                    if (!txtCondFilter.Text.Contains("And MASTER3.Dt=@YESTERDAY"))
                    {
                        str.Append(roblst.SelectedValue);
                    }



                }


            }

            // The clause is appended, never replacing earlier text; btnClearFilter_Click is the
            // way to start over.
            txtCondFilter.Text += str.ToString();
            txtCondFilter.Focus();

        }
        catch (Exception ex)
        {

        }
    }

    /// <summary>
    /// Binds ddlFieldName with employee fields as title and value pairs; the Visibility column is
    /// not bound to the list. The "0" row is the no-selection sentinel checked elsewhere. The
    /// values use real table names, which btnAddFilter turns into aliases.
    /// </summary>
    private void ShowCondFields()
    {
        System.Data.DataTable dtTemp = new System.Data.DataTable("FieldTable");
        dtTemp.Columns.Add("Title");
        dtTemp.Columns.Add("FieldName");
        dtTemp.Columns.Add("Visibility");

        dtTemp.Rows.Add("Select Field", "0", 0);

        dtTemp.Rows.Add("Title", "EMPINFO.NAMETITLE", 0);
        dtTemp.Rows.Add("Employee Code", "EMPINFO.EMP_T_CODE", 1);
        dtTemp.Rows.Add("Employee Name", "EMPINFO.EMP_NAME", 1);
        dtTemp.Rows.Add("Date of Birth", "EMPINFO.DO_BIRTH", 1);
        dtTemp.Rows.Add("Date Joined", "EMPINFO.DO_JOIN", 1);
        dtTemp.Rows.Add("Date of Confirmation", "EMPINFO.DATE_CM", 1);
        dtTemp.Rows.Add("Last Inc. Date", "EMPINFO.DT_PROMOT", 0);
        dtTemp.Rows.Add("Group Joining Date", "EMPINFO.GROUPJOINDT", 0);
        dtTemp.Rows.Add("Local Address 1", "EMPINFO.LOC_ADD1", 0);
        dtTemp.Rows.Add("Local Address 2", "EMPINFO.LOC_ADD2", 0);
        dtTemp.Rows.Add("Local Address 3", "EMPINFO.LOC_ADD3", 0);
        dtTemp.Rows.Add("Local Address 4", "EMPINFO.LOC_ADD4", 0);
        dtTemp.Rows.Add("Residence Tel No.", "EMPINFO.TEL_NO", 0);
        dtTemp.Rows.Add("Office Tel No.", "EMPINFO.OFF_TEL", 0);
        dtTemp.Rows.Add("Extension Tel No.", "EMPINFO.EXT_NO", 0);
        dtTemp.Rows.Add("Mobile Tel No.", "EMPINFO.MOB_TEL", 1);
        dtTemp.Rows.Add("E-Mail", "EMPINFO.EMAIL", 0);
        dtTemp.Rows.Add("Alt.Email", "EMPINFO.ALTEMAILID", 0);
        dtTemp.Rows.Add("Permanent Address 1", "EMPUSERLOGIN.PER_ADD1", 0);
        dtTemp.Rows.Add("Permanent Address 2", "EMPUSERLOGIN.PER_ADD2", 0);
        dtTemp.Rows.Add("Permanent Address 3", "EMPUSERLOGIN.PER_ADD3", 0);
        dtTemp.Rows.Add("Permanent Address 4", "EMPUSERLOGIN.PER_ADD4", 0);
        dtTemp.Rows.Add("UAN Number", "EMPUSERLOGIN.UANNO", 0);
        dtTemp.Rows.Add("Permanent Tel No.", "EMPINFO.PER_TEL", 0);
        dtTemp.Rows.Add("Spouse Name", "EMPINFO.HUSBAND_NAME", 0);
        dtTemp.Rows.Add("Children (For CED)", "EMPINFO.CHILD", 0);
        dtTemp.Rows.Add("Father's Name", "EMPINFO.FATHER_NAME", 0);
        dtTemp.Rows.Add("Gender", "EMPINFO.SEX", 1);
        dtTemp.Rows.Add("Age", "EMPINFO.AGE", 1);
        dtTemp.Rows.Add("Number of Months", "EMPINFO.NO_YEARS", 0);
        dtTemp.Rows.Add("Marital Status", "EMPINFO.MARITAL_STATUS", 0);
        dtTemp.Rows.Add("PAN Number", "EMPUSERLOGIN.PAN_NO_NEW", 0);
        dtTemp.Rows.Add("Aadhar Number", "EMPUSERLOGIN.AADHARNO_NEW", 0);
        dtTemp.Rows.Add("Probation Date", "EMPINFO.PROBDATE", 0);
        dtTemp.Rows.Add("Resign Offer Date", "EMPINFO.DO_RESIGNOFFER", 0);
        dtTemp.Rows.Add("Resignation Date", "EMPINFO.DO_RESIGN", 0);
        dtTemp.Rows.Add("Reason for Leaving", "EMPINFO.REASONOFLEAVE", 0);
        dtTemp.Rows.Add("Date Left", "EMPINFO.DO_LEFT", 0);
        dtTemp.Rows.Add("Passport Expiry Date", "PERSONALDETAIL.EXPIRYDATE", 0);
        dtTemp.Rows.Add("Visa Expiry Date", "VISAMASTER.EXPDATE", 0);
        dtTemp.Rows.Add("Insurance Policy Expiry Date", "POLICIES.LASTDATE", 0);

        dtTemp.Rows.Add("Created On", "EMPINFO.CREATEDON", 0);

        // When the session flag is set, one entry per milestone row is added. Its value wraps the
        // bracketed column in CONVERT with SQL Server style 103, which reads dd/mm/yyyy text as a
        // date.
        if (Convert.ToBoolean(System.Web.HttpContext.Current.Session["IsWebPayrollDB"]))
        {
            objEmail = new EmailConfigMast(Convert.ToString(Session["Provider"]));
            System.Data.DataSet ds = objEmail.GetMilestoneDateData();
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dtTemp.Rows.Add(ds.Tables[0].Rows[i]["MM_Name"].ToString(), " CONVERT(DATETIME,MASTER_MileStonesList.[" + ds.Tables[0].Rows[i]["MM_Name"].ToString() + "],103)", 0);
                }
            }
        }

        // These "_Todays" entries are added after any milestone rows, so their position in the
        // list depends on how many milestones exist.
        dtTemp.Rows.Add("Date of Birth_Todays", "EMPINFO.DO_BIRTH_TODAY", 0);
        dtTemp.Rows.Add("Date Joined_Todays", "EMPINFO.DO_JOIN_TODAY", 0);
        dtTemp.Rows.Add("Date of Confirmation_Todays", "EMPINFO.DATE_CM_TODAY", 1);
        dtTemp.Rows.Add("Last Inc. Date_Todays", "EMPINFO.DT_PROMOT_TODAY", 0);
        dtTemp.Rows.Add("Group Joining Date_Todays", "EMPINFO.GROUPJOINDT_TODAY", 0);
        dtTemp.Rows.Add("Probation Date_Todays", "EMPINFO.PROBDATE_TODAY", 0);
        dtTemp.Rows.Add("Resign Offer Date_Todays", "EMPINFO.DO_RESIGNOFFER_TODAY", 0);
        dtTemp.Rows.Add("Resignation Date_Todays", "EMPINFO.DO_RESIGN_TODAY", 0);

        ddlFieldName.DataSource = dtTemp;
        ddlFieldName.DataTextField = "Title";
        ddlFieldName.DataValueField = "FieldName";
        ddlFieldName.DataBind();
    }

    /// <summary>
    /// Binds the attendance and shift fields for ddlMusterFieldName, with "0" as the no-selection
    /// value. btnAddFilter maps DAILYATTEN to MASTER3 and SHIFTS to MASTER4.
    /// </summary>
    public void ShowMusterConFields()
    {
        System.Data.DataTable dtTemp = new System.Data.DataTable("FieldTable");
        dtTemp.Columns.Add("Title");
        dtTemp.Columns.Add("FieldName");
        dtTemp.Columns.Add("Visibility");

        dtTemp.Rows.Add("Select Field", "0", 0);

        dtTemp.Rows.Add("Atten Date", "DAILYATTEN.Dt", 0);
        dtTemp.Rows.Add("Shift  Code", "SHIFTS.SHIFTCODE", 0);
        dtTemp.Rows.Add("Tot Hrs", "DAILYATTEN.TotHrs", 0);
        dtTemp.Rows.Add("Late Hrs", "DAILYATTEN.LateHrs", 0);
        dtTemp.Rows.Add("Early Hrs", "DAILYATTEN.EarlyHrs", 0);
        dtTemp.Rows.Add("Extra Hrs", "DAILYATTEN.ExtraHrs", 0);
        dtTemp.Rows.Add("Ot Hrs", "DAILYATTEN.OtHrs", 0);
        dtTemp.Rows.Add("Spine DA Type 1", "DAILYATTEN.DAType1", 0);
        dtTemp.Rows.Add("Portion", "DAILYATTEN.Portion", 0);
        dtTemp.Rows.Add("Spine DA Type 2", "DAILYATTEN.DAType2", 0);
        dtTemp.Rows.Add("Remarks", "DAILYATTEN.Remarks", 0);
        dtTemp.Rows.Add("Late Mark", "DAILYATTEN.LateMark", 0);
        dtTemp.Rows.Add("Card Punch", "DAILYATTEN.CardPunch", 0);
        dtTemp.Rows.Add("In Time Approve", "DAILYATTEN.InTimeApprov", 0);
        dtTemp.Rows.Add("Out Time Approve", "DAILYATTEN.OutTimeApprov", 0);
        dtTemp.Rows.Add("In OT Approve", "DAILYATTEN.InOTApprov", 0);
        dtTemp.Rows.Add("Out OT Approve", "DAILYATTEN.OutOTApprov", 0);
        dtTemp.Rows.Add("User DA Type 1", "DAILYATTEN.UDAType1", 0);
        dtTemp.Rows.Add("User DA Type 2", "DAILYATTEN.UDAType2", 0);
        dtTemp.Rows.Add("Act OT Hrs", "DAILYATTEN.ActOTHrs", 0);
        dtTemp.Rows.Add("Effective Hrs", "DAILYATTEN.EffectiveHrs", 0);
        dtTemp.Rows.Add("Effective Hrs OT", "DAILYATTEN.EffectiveHrsOT", 0);
        dtTemp.Rows.Add("Effective Hrs Shift", "DAILYATTEN.EffectiveHrsShift", 0);
        dtTemp.Rows.Add("Companset MinHrs", "DAILYATTEN.CompMinHrs", 0);
        dtTemp.Rows.Add("Late Mark In", "DAILYATTEN.LatemarkIn", 0);
        dtTemp.Rows.Add("Late Mark Out", "DAILYATTEN.LatemarkOut", 0);
        dtTemp.Rows.Add("Day Lock", "DAILYATTEN.DayLock", 0);
        dtTemp.Rows.Add("Co_plus_credit", "DAILYATTEN.Co_plus_credit", 0);
        dtTemp.Rows.Add("LM_ABS", "DAILYATTEN.LM_ABS", 0);
        dtTemp.Rows.Add("In Late Mark", "DAILYATTEN.InLateMark", 0);
        dtTemp.Rows.Add("Out Late Mark", "DAILYATTEN.OutLateMark", 0);
        dtTemp.Rows.Add("Old DaType1", "DAILYATTEN.OldDaType1", 0);
        dtTemp.Rows.Add("Old DaType2", "DAILYATTEN.OldDaType2", 0);
        dtTemp.Rows.Add("AF1", "DAILYATTEN.AF1", 0);
        dtTemp.Rows.Add("AT1", "DAILYATTEN.AT1", 0);
        dtTemp.Rows.Add("AF2", "DAILYATTEN.AF2", 0);
        dtTemp.Rows.Add("AT2", "DAILYATTEN.AT2", 0);
        dtTemp.Rows.Add("AF3", "DAILYATTEN.AF3", 0);
        dtTemp.Rows.Add("AT3", "DAILYATTEN.AT3", 0);
        dtTemp.Rows.Add("AF4", "DAILYATTEN.AF4", 0);
        dtTemp.Rows.Add("AT4", "DAILYATTEN.AT4", 0);
        dtTemp.Rows.Add("AF5", "DAILYATTEN.AF5", 0);
        dtTemp.Rows.Add("AT5", "DAILYATTEN.AT5", 0);
        dtTemp.Rows.Add("AF6", "DAILYATTEN.AF6", 0);
        dtTemp.Rows.Add("AT6", "DAILYATTEN.AT6", 0);
        dtTemp.Rows.Add("AF7", "DAILYATTEN.AF7", 0);
        dtTemp.Rows.Add("AT7", "DAILYATTEN.AT7", 0);
        dtTemp.Rows.Add("AF8", "DAILYATTEN.AF8", 0);
        dtTemp.Rows.Add("AT8", "DAILYATTEN.AT8", 0);
        dtTemp.Rows.Add("AF9", "DAILYATTEN.AF9", 0);
        dtTemp.Rows.Add("AT9", "DAILYATTEN.AT9", 0);
        dtTemp.Rows.Add("AF10", "DAILYATTEN.AF10", 0);
        dtTemp.Rows.Add("AT10", "DAILYATTEN.AT10", 0);
        dtTemp.Rows.Add("Body Temp", "DAILYATTEN.BodyTemp", 0);

        ddlMusterFieldName.DataSource = dtTemp;
        ddlMusterFieldName.DataTextField = "Title";
        ddlMusterFieldName.DataValueField = "FieldName";
        ddlMusterFieldName.DataBind();
    }

    /// <summary>
    /// Shows the muster-field controls and preselects the day option from the current filter. The
    /// today clause gives the first option, the yesterday clause gives the second, and neither
    /// gives the first. Today is checked first, so if both clauses appear the first option wins.
    /// </summary>
    protected void lnkMusterfieldOpen_Click1(object sender, EventArgs e)
    {
        lblMusterField.Visible = true;
        ddlMusterFieldName.Visible = true;
        lnkMusterfieldOpen.Visible = false;
        lnkMusterfieldClose.Visible = true;
        roblst.Visible = true;
        if (txtCondFilter.Text.Contains("MASTER3.Dt=@TODAY"))
        {
            roblst.SelectedIndex = 0;
        }
        else if (txtCondFilter.Text.Contains("MASTER3.Dt=@YESTERDAY"))
        {
            roblst.SelectedIndex = 1;
        }
        else
        {
            roblst.SelectedIndex = 0;
        }
        lblDecValue.Text = "";
    }

    /// <summary>
    /// Hides the muster controls only. ddlMusterFieldName keeps its selection, so btnAddFilter
    /// still uses that field until it is reset to "0".
    /// </summary>
    protected void lnkMusterfieldClose_Click1(object sender, EventArgs e)
    {
        lblMusterField.Visible = false;
        ddlMusterFieldName.Visible = false;
        lnkMusterfieldClose.Visible = false;
        lnkMusterfieldOpen.Visible = true;
        roblst.Visible = false;
        lblDecValue.Text = "";
    }
    protected void roblst_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Resetting the other list keeps the two field sources mutually exclusive in the UI. The hint
    /// label shows the expected value format for a few flag fields.
    /// </summary>
    protected void ddlMusterFieldName_SelectedIndexChanged(object sender, EventArgs e)
    {
        ddlFieldName.SelectedValue = "0";
        if (ddlMusterFieldName.SelectedItem.Text == "Day Lock")
        {
            lblDecValue.Text = "eg. 0 / 1";
        }
        else if (ddlMusterFieldName.SelectedItem.Text == "In Time Approve")
        {
            lblDecValue.Text = "eg. Y / N";
        }
        else if (ddlMusterFieldName.SelectedItem.Text == "Out Time Approve")
        {
            lblDecValue.Text = "eg. Y / N";
        }
        else if (ddlMusterFieldName.SelectedItem.Text == "In OT Approve")
        {
            lblDecValue.Text = "eg. Y / N";
        }
        else if (ddlMusterFieldName.SelectedItem.Text == "Out OT Approve")
        {
            lblDecValue.Text = "eg. Y / N";
        }
        else
        {
            lblDecValue.Text = "";
        }
    }

    /// <summary>
    /// This is the mirror of the muster handler: picking an employee field clears the muster
    /// selection.
    /// </summary>
    protected void ddlFieldName_SelectedIndexChanged(object sender, EventArgs e)
    {
        ddlMusterFieldName.SelectedValue = "0";
    }
    /// <summary>
    /// Only the condition text is cleared. The grade, branch and other list filters stay and are
    /// still appended when saving.
    /// </summary>
    protected void btnClearFilter_Click(object sender, EventArgs e)
    {
        txtCondFilter.Text = "";
        this.MaintainScrollPositionOnPostBack = true;
    }
    /// <summary>
    /// Fires when the client-side picker changes HdnGrade. The value is copied into lGrade, and a
    /// non-empty grade list clears any individual employee list. One leading and one trailing comma
    /// are trimmed; for example, ",G1,G2," becomes "G1,G2". hdnFilterCond is then rebuilt from all
    /// lists.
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
            }

            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }

        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// This runs the same steps as HdnGrade_ValueChanged for the branch list.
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
            }

            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }

        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// This runs the same steps as HdnGrade_ValueChanged for the department list.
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
            }

            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }

        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// This runs the same steps as HdnGrade_ValueChanged for the division list.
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
            }

            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }

        }
        hdnFilterCond.Value = GetFilterCondition();
    }


    /// <summary>
    /// This runs the same steps as HdnGrade_ValueChanged for the unit list.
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
            }

            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }

        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// This runs the same steps as HdnGrade_ValueChanged for the category list.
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
            }

            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }

        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// This runs the same steps as HdnGrade_ValueChanged for the group list.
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
            }

            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }

        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// The employee-status radio list is synced from HdnEmp before the value is copied and trimmed
    /// of one leading and one trailing comma. Unlike the other list handlers, it neither clears
    /// other lists nor rebuilds hdnFilterCond.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus);

        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
            }

            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
        }
    }

    /// <summary>
    /// Returns one " AND EMPINFO.&lt;column&gt; IN (...)" clause per non-empty list textbox, in a
    /// fixed order. Grade, branch and department values are quoted through BuiltSqlString; the
    /// other lists are inserted as typed. For example, grade "G1,G2" and unit "4,7" give " AND
    /// EMPINFO.GR_CODE IN ('G1','G2') AND EMPINFO.UNITID IN (4,7)".
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder str = new StringBuilder();
        if (lGrade.Text != "")
        {
            str.Append(" AND EMPINFO.GR_CODE IN (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {

            str.Append(" AND EMPINFO.BR_CODE IN (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {

            str.Append(" AND EMPINFO.DEPT IN (" + BuiltSqlString(lDept.Text) + ")");

        }
        if (lDivision.Text != "")
        {

            str.Append(" AND EMPINFO.DIVISIONID IN (" + lDivision.Text + ")");

        }
        if (lGroup.Text != "")
        {
            str.Append(" AND EMPINFO.GROUPID IN (" + lGroup.Text + ")");
        }

        if (lCategory.Text != "")
        {
            str.Append(" AND EMPINFO.CATEGORYID IN (" + lCategory.Text + ")");
        }

        if (lUnit.Text != "")
        {
            str.Append(" AND EMPINFO.UNITID IN (" + lUnit.Text + ")");
        }

        if (lEmp.Text != "")
        {
            str.Append(" AND EMPINFO.EMP_CODE IN (" + lEmp.Text + ")");
        }
        return str.ToString();
    }

    /// <summary>
    /// Turns a comma list into quoted SQL literals. Empty entries are dropped, embedded quotes are
    /// doubled, and each item gets a trailing comma. For example, "A,B" first becomes "'A','B',".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder SN = new StringBuilder();
        String[] spearator = { "," };
        String[] strlist = mStr.Split(spearator, StringSplitOptions.RemoveEmptyEntries);
        foreach (string s in strlist)
        {
            SN.Append("'" + s.Replace("'", "''") + "',");
        }

        if (SN.ToString() != "")
        {
            if (SN.ToString().Substring(SN.ToString().Length - 1, 1) == "")
            {
                SN.Remove(SN.Length - 1, 1);
            }
        }
        // This drops the final comma, so "'A','B'," becomes "'A','B'". Callers only pass non-empty
        // text.
        string str = SN.ToString().Substring(0, SN.ToString().Length - 1);

        return str;
    }


    /// <summary>
    /// Returns an empty string when both date boxes are filled, parse with DateTime.TryParse under
    /// the current culture, and the from date is not after the to date. Otherwise it returns the
    /// first failing message. It reads txtFromDate and txtToDate directly, which are the same
    /// values SaveEmailConfig passes in.
    /// </summary>
    private string ValidateDate(string From, string To)
    {


        string strRetVal = "";
        DateTime FromDate = new DateTime();
        DateTime ToDate = new DateTime();

        if (txtFromDate.Text == "")
        {
            strRetVal = "Please Select From Date";
        }
        else if (txtToDate.Text == "")
        {
            strRetVal = "Please Select To Date";
        }

        else if (DateTime.TryParse(txtFromDate.Text, out FromDate) == false)

            strRetVal = "From Date should be in dd-MMM-yy format";

        else if (DateTime.TryParse(txtToDate.Text, out ToDate) == false)

            strRetVal = "To Date should be in dd-MMM-yy format";
        else if (FromDate > ToDate)
        {
            strRetVal = "From Date Should be less then To Date";
        }


        return strRetVal;
    }

    /// <summary>
    /// Stores the new status, clears the picked employees through ResetEmpFilter, and rebuilds
    /// hdnFilterCond.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
}
