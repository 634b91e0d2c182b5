/*
 * Runs one admin page in two modes chosen by the CallFrom query value: "NJ" keeps new-joinee
 * entries in MST_NewJoinee_Wishes_List and "RR" keeps reward entries in MST_Rewards_List.
 * Page_Load stores the mode in hdnCallFrom, and later handlers branch on it to pick the table, the
 * columns and the input boxes. Grid selection and menu clicks go through OpenPage, which switches
 * MultiView1 between the list view (index 0) and the entry view (index 1) and loads, blanks or
 * deletes the record named by hdnListId. Handlers share one command and connection, opening and
 * closing it around each query, and set Session["Ajax_Msg"], which the next Page_Load reads to
 * reset the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;

public partial class ADM_NewJoinee_Rewards : System.Web.UI.Page
{
    /// <summary>
    /// Plain fields are rebuilt on every request, so strPageId holds a value only during the first
    /// load, where the mode branches set it before FillOptCntrl and FillPageCntrl read it.
    /// </summary>
    string strCompId, strPageId;
    /// <summary>
    /// Control names from the comma-separated option string that FillOptCntrl splits, one entry per
    /// name.
    /// </summary>
    string[] PageControls;
    string strValues;
    /// <summary>
    /// Helper used to fetch page-control settings; FillPageCntrl declares its own local of the same
    /// type and name, which is the one it uses.
    /// </summary>
    clsEssPages objPageCntrl = new clsEssPages();
    clsDataAccess objData = new clsDataAccess();

    /// <summary>
    /// Reads the company id from session on every request. On the first load it checks CallFrom and
    /// configures the page for its mode; on postbacks it closes the modal message. In both cases it
    /// then acts on a pending "D" flag.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Session["CompId"] must be set; ToString on a missing entry throws NullReferenceException
        // before any other work runs.
        strCompId = Session["CompId"].ToString();
        // Registering these controls makes their postbacks partial (async) updates through
        // ScriptManager1 instead of full page reloads.
        ScriptManager1.RegisterAsyncPostBackControl(btnSave);
        ScriptManager1.RegisterAsyncPostBackControl(btnSaveList);
        ScriptManager1.RegisterAsyncPostBackControl(GridView1);

        if (!IsPostBack)
        {
            // The mode is copied into a hidden field so it survives postbacks; every later branch
            // reads hdnCallFrom.Value, not the query string.
            hdnCallFrom.Value = Request.QueryString["CallFrom"];
            // A missing or empty CallFrom ends the request with a redirect, so no mode-specific
            // setup runs.
            if (String.IsNullOrEmpty(hdnCallFrom.Value))
            {
                Response.Redirect("~/NotAuthorized.aspx");
            }
            else
            {
                Page.Title = objSys.GetCurentProjectName().Tables[0].Rows[0]["ProjectTitle"].ToString();
                // Only "NJ" and "RR" are handled; any other non-empty value leaves strPageId null
                // and the labels at their defaults, but FillOptCntrl and FillPageCntrl are still
                // called.
                if (hdnCallFrom.Value == "NJ")
                {
                    Label1.Text = "New Joinee";
                    NoteNewJoinee.Visible = true;
                    NoteRewards.Visible = false;

                    lblListHeader.Text = "List Of New Joinee";
                    lblListTabHeader.Text = "New Joinee";

                    // lblType shows the raw mode code ("NJ" or "RR") as the record type.
                    lblType.Text = hdnCallFrom.Value;
                    tblRewards.Visible = false;
                    tblNewJoineeDates.Visible = true;
                    chkHideDesign.Visible = false;
                    chkHideDept.Visible = true;

                    // This page id selects which option and page-control rows FillOptCntrl and
                    // FillPageCntrl load for new-joinee mode; "179" is used for rewards mode.
                    strPageId = "312";
                }
                else if (hdnCallFrom.Value == "RR")
                {
                    Label1.Text = "Rewards & Recognization";
                    NoteNewJoinee.Visible = false;
                    NoteRewards.Visible = true;

                    lblListHeader.Text = "List Of Rewards";
                    lblListTabHeader.Text = "Rewards";

                    lblType.Text = hdnCallFrom.Value;
                    tblRewards.Visible = true; ;
                    tblNewJoineeDates.Visible = false;
                    chkHideDesign.Visible = true;
                    chkHideDept.Visible = false;

                    strPageId = "179";
                }

                // Order matters: FillOptCntrl and FillPageCntrl both need strPageId, which is set
                // only in the branch above.
                FillOptCntrl();
                FillPageCntrl();
                // On first load MultiView1 is normally on view 0, so only btnSave is shown.
                HideShowCntrls(MultiView1.ActiveViewIndex);
            }

        }
        else
        {
            // On postbacks, any modal message left open from the previous response is closed
            // before handlers can show a new one.
            messageMgr.CloseModal();
        }

        // Page_Load acts only on the "D" flag. OpenPage, delete and grid selection set it, and the
        // next request then returns to the list view, reloads the grid and clears the inputs.
        if (Session["Ajax_Msg"] != null)
        {
            if (Session["Ajax_Msg"].ToString() == "D")
            {
                // The flag and the BackToAdd entry are cleared first so the reset runs once per
                // flag.
                Session["Ajax_Msg"] = null;
                Session["BackToAdd"] = null;
                MultiView1.ActiveViewIndex = 0;
                FillGrid();
                tbContainer.ActiveTabIndex = 0;
                clearControls();
            }
        }

        // Mirrors the current tab index into a hidden field, refreshed on every request, so client
        // script can read it.
        hdnActiveTab.Value = tbContainer.ActiveTabIndex.ToString();
        if (!IsPostBack)
        {
            // Builds a company-scoped employee filter and appends "And DOL is NULL"; it sits in a
            // hidden field so the page's client-side search functions can pass it along.
            hdnFilterCond.Value = objSysCntrl.GetLogBasedCompId(strCompId, "T_MST_Employee", "Employee", "CompId") + " And DOL is NULL";
            // New-joinee mode opens only the first tab (Details) and rewards mode opens only the
            // second (List); the other tab is disabled.
            if (hdnCallFrom.Value == "NJ")
            {
                tbContainer.Tabs[0].Enabled = true;
                tbContainer.Tabs[1].Enabled = false;
            }
            else
            {
                tbContainer.Tabs[0].Enabled = false;
                tbContainer.Tabs[1].Enabled = true;
            }
        }
    }

    #region FillPageControl
    /// <summary>
    /// Turns the page's optional-control settings into required-field validators. Each option row
    /// gives a control-type number, which clsCommon expands into a comma-separated list of control
    /// names. Each name is passed to reqVal according to the case rules below. With no rows, an
    /// error is shown and saving is blocked.
    /// </summary>
    protected void FillOptCntrl()
    {
        clsOptCntrl objOpt = new clsOptCntrl();
        DataSet dsPcNote;

        dsPcNote = objOpt.fnFillOption(strCompId, strPageId);

        if (dsPcNote.Tables[0].Rows.Count > 0)
        {
            for (int j = 0; j < dsPcNote.Tables[0].Rows.Count; j++)
            {
                int intIndex, ch;
                // TYPEOFCONTROL is parsed as a 16-bit integer, so a non-numeric or out-of-range
                // value throws here.
                intIndex = Convert.ToInt16(dsPcNote.Tables[0].Rows[j]["TYPEOFCONTROL"].ToString());
                clsOptCntrl objOptCntrl = new clsOptCntrl();

                // newControl is created once per option row and is not reset between names, so a
                // name that its case does not look up reuses the previous value in the null check
                // below.
                Control newControl = new Control();
                ch = int.Parse(clsCommon.Right(intIndex.ToString(), 0, 1));
                //gets int value of Optional Control from database
                clsCommon objCmn = new clsCommon();
                //function is in clscommon class to convert int value in form of comma sepetrated string
                strValues = objCmn.OptControlMailPages(intIndex);
                //array string is created for the value in the form of comma sepetrated string for splitting it
                PageControls = strValues.Split(',');

                for (int i = 0; i < PageControls.Length; i++)
                {
                    // ch picks which state or country dropdowns are left out of the lookup: case 1
                    // leaves out ddlTState, case 2 ddlPState, case 3 none, case 4 four dropdowns.
                    // Any other value does no lookup.
                    switch (ch)
                    {
                        case 1:
                            if (!string.Equals(PageControls[i], "ddlTState"))
                            {
                                newControl = clsCommon.FindOneControlRecursive(this.Page, PageControls[i]);
                            }
                            break;
                        case 2:
                            if (!string.Equals(PageControls[i], "ddlPState"))
                            {
                                newControl = clsCommon.FindOneControlRecursive(this.Page, PageControls[i]);
                            }
                            break;
                        case 3:
                            newControl = clsCommon.FindOneControlRecursive(this.Page, PageControls[i]);
                            break;
                        case 4:
                            if (!(string.Equals(PageControls[i], "ddlBState") || string.Equals(PageControls[i], "ddlBCountry") || string.Equals(PageControls[i], "ddlPanCountry") || string.Equals(PageControls[i], "ddlPassCountry")))
                            {
                                newControl = clsCommon.FindOneControlRecursive(this.Page, PageControls[i]);
                            }
                            break;
                    }
                    // A found (non-null) control gets a validator via reqVal, which looks the name
                    // up again itself.
                    if (newControl != null)
                    {
                        reqVal(PageControls[i]);
                    }
                }
            }
        }
        else
        {
            // An empty option table means validation cannot be configured, so the Save button is
            // disabled.
            lblErrMsg.Text = "Please alert administrator for the option of controls.";
            btnSave.Enabled = false;
        }
    }
    /// <summary>
    /// Applies per-control display modes from the page-control table. CONTROLCODE maps to a control
    /// through fnGetControlValues(code, "C"). Mode E or H hides the control and D disables it.
    /// REMARKS "M" also adds a required validator. With no rows, saving is blocked.
    /// </summary>
    protected void FillPageCntrl()
    {
        clsEssPages objPageCntrl = new clsEssPages();
        DataSet dsPcNote;

        dsPcNote = objPageCntrl.fnFillPageControl(strCompId, strPageId);

        if (dsPcNote.Tables[0].Rows.Count > 0)
        {
            for (int j = 0; j < dsPcNote.Tables[0].Rows.Count; j++)
            {
                int iControlCode;
                string sControlMode, sControlValid;
                iControlCode = Convert.ToInt16(dsPcNote.Tables[0].Rows[j]["CONTROLCODE"].ToString());
                sControlMode = dsPcNote.Tables[0].Rows[j]["CONTROLMODE"].ToString();
                sControlValid = dsPcNote.Tables[0].Rows[j]["REMARKS"].ToString();

                clsCommon objCmn = new clsCommon();
                // Any mode other than E, H or D leaves the control as it is.
                switch (sControlMode)
                {
                    case "E": case "H":
                        clsCommon.FindControlRecursive(this.Page, objCmn.fnGetControlValues(iControlCode, "C")).Visible = false; break;
                    // The cast requires the found control to be a WebControl; an HtmlControl or a
                    // null result makes this line throw.
                    case "D":
                        ((WebControl)clsCommon.FindControlRecursive(this.Page, objCmn.fnGetControlValues(iControlCode, "C"))).Enabled = false; break;
                }
                // The mandatory check runs after the mode switch, so a hidden or disabled control
                // can still receive a validator.
                if (sControlValid == "M")
                {
                    //calls sub procedure to make validation in mandatory cntrls wrt optional cntrls
                    reqVal(clsCommon.FindControlRecursive(this.Page, objCmn.fnGetControlValues(iControlCode, "C")).ToString());
                }
            }
        }
        else
        {
            lblErrMsg.Text = "Please alert administrator for the mode of controls.";
            btnSave.Enabled = false;
        }
    }

    /// <summary>
    /// Attaches a required-field validator to the named control. It strips a literal '
    /// runat="server"' from the name and maps it through fnSetDateTxtBox. It then finds the control
    /// and picks the dropdown or textbox validator by the "ddl" prefix of its ID.
    /// </summary>
    protected void reqVal(string sCntrlId)
    {
        //removes html nametage and takes actual control id in a string
        sCntrlId = sCntrlId.Replace(" runat=\"server\"", "");
        //finds the control recursively and selects the ID from it
        clsCommon objCmn = new clsCommon();
        string strVal;
        // The validator text comes from fnGetControlValues with "V"; Convert.ToInt16 turns a
        // missing Session["IntRegFormCompId"] into 0 rather than throwing.
        strVal = objCmn.fnGetControlValues(Convert.ToInt16(Session["IntRegFormCompId"]), "V");
        sCntrlId = objOPT.fnSetDateTxtBox(sCntrlId);
        // The control must exist under this id; a null result makes the .ID access throw.
        string sValue = ((Control)clsCommon.FindOneControlRecursive(this.Page, sCntrlId)).ID;

        // Dropdowns get AppendRequiredFieldValidator and every other control gets
        // AppendReqFieldValidator, so the control ID's prefix decides the validator type.
        if (sValue.StartsWith("ddl"))
        {
            clsCommon.AppendRequiredFieldValidator(this.Page, sCntrlId, strVal);
        }
        else
        {
            clsCommon.AppendReqFieldValidator(this.Page, sCntrlId, strVal);
        }
    }
    #endregion

    #region Sub Procedure

    /// <summary>
    /// View 0 (list) shows only btnSave. Any other index (entry view) hides btnSave and btnCancel
    /// and shows the list save/cancel pair.
    /// </summary>
    private void HideShowCntrls(int SVIndex)
    {
        switch (SVIndex)
        {
            case 0:
                btnSave.Visible = true;
                btnCancel.Visible = false;
                btnSaveList.Visible = false;
                btnCancelList.Visible = false;
                break;
            default:
                btnSave.Visible = false;
                btnCancel.Visible = false;
                btnSaveList.Visible = true;
                btnCancelList.Visible = true;
                break;
        }
    }

    /// <summary>
    /// Routes menu and grid actions by code: 1 opens a blank entry view, 2 loads the selected row
    /// for editing, and 3 deletes the selected row. It always starts by resetting to the list view
    /// with hdnDetailId "0".
    /// </summary>
    protected void OpenPage(int SVIndex)
    {
        MultiView1.ActiveViewIndex = 0;
        hdnDetailId.Value = "0";
        Session["BackToAdd"] = null;
        // Code 2 needs at least one grid row and a selected row whose second cell is neither blank
        // nor the "&nbsp;" that GridView renders for empty values.
        if (SVIndex == 2 && (GridView1.Rows.Count > 0 && !(string.IsNullOrEmpty(GridView1.SelectedRow.Cells[1].Text.Trim()) || GridView1.SelectedRow.Cells[1].Text == "&nbsp;")))
        {
            MultiView1.ActiveViewIndex = 1;
            hdnListId.Value = GridView1.SelectedRow.Cells[1].Text;
            // In new-joinee mode the entry form is blanked rather than filled; in rewards mode the
            // record is loaded and the "D" flag is set.
            if (hdnCallFrom.Value == "NJ")
            {
                blank();
            }
            else
            {
                fillDetails();
                Session["Ajax_Msg"] = "D";
            }
            tbContainer.ActiveTabIndex = 1;
        }
        else if ((SVIndex == 3 && GridView1.Rows.Count > 0) || SVIndex == 1)
        {
            // The same blank or "&nbsp;" test as for editing stops a delete when no row is
            // selected.
            if (SVIndex == 3 && (string.IsNullOrEmpty(GridView1.SelectedRow.Cells[1].Text.Trim()) || GridView1.SelectedRow.Cells[1].Text == "&nbsp;"))
            {
                messageMgr.ShowError("*Please select a record to Delete.");
            }
            else
            {
                if (SVIndex == 3)
                {
                    hdnListId.Value = GridView1.SelectedRow.Cells[1].Text;
                    // fillDetails runs before delete so the form holds the row being removed. A
                    // missing row sends the page back to view 0.
                    fillDetails();
                    delete();
                    Session["Ajax_Msg"] = "D";

                }
                else
                {
                    // For code 1 the active view becomes 1, the entry view.
                    MultiView1.ActiveViewIndex = SVIndex;
                    if (hdnCallFrom.Value == "NJ")
                    {
                        blank();
                    }
                    else
                    {
                        Session["Ajax_Msg"] = "D";
                    }
                    tbContainer.ActiveTabIndex = 1;
                }

            }
        }
    }

    /// <summary>
    /// Deletes the row whose id is in hdnListId from the mode's table, then rebinds the grid. Any
    /// exception, including a failed connection, redirects to NotAuthorized.aspx.
    /// </summary>
    private void delete()
    {
        // The shared command keeps parameters from earlier calls, so they are cleared before
        // @ListId is added again.
        objSqlCmd.Parameters.Clear();
        if (hdnCallFrom.Value == "NJ")
        {
            objSqlCmd.CommandText = "Delete from MST_NewJoinee_Wishes_List Where ListId = @ListId";
        }
        else
        {
            objSqlCmd.CommandText = "Delete from MST_Rewards_List Where ListId = @ListId";
        }
        objSqlCmd.Parameters.AddWithValue("@ListId", hdnListId.Value);
        try
        {
            objSqlConn.Open();
            objSqlCmd.ExecuteNonQuery();
            objSqlConn.Close();
            if (hdnCallFrom.Value == "NJ")
            {
                messageMgr.ShowInfo("Details deleted successfully.");
            }
            else
            {
                messageMgr.ShowInfo("Details deleted successfully.");
            }
            FillGrid();
        }
        catch (Exception ex)
        {
            Response.Redirect("~/NotAuthorized.aspx");
        }
    }

    /// <summary>
    /// Loads every row of the mode's table into GridView1. SQL Server style 106 formats the From/To
    /// dates as "dd mon yyyy". Rewards columns are aliased to the same headers as new-joinee
    /// columns so the grid layout matches in both modes.
    /// </summary>
    private void FillGrid()
    {
        if (hdnCallFrom.Value == "NJ")
        {
            objSqlCmd.CommandText = "Select ListId, Convert(varchar, [From], 106) As [Visible Start], Convert(varchar, [To], 106) As [Visible End], [DisplayOrder] as [Display Order], [EmpName] as [Employee], " +
                "CommonTitle as [Common Title], CustomTitle as [Custom Title], IsActive as Active, Date" +
                " from MST_NewJoinee_Wishes_List";
        }
        else
        {
            objSqlCmd.CommandText = "Select ListId, Convert(varchar, [From], 106) As [Visible Start], Convert(varchar, [To], 106) As [Visible End], [DisplayOrder] as [Display Order], [EmpName] as [Employee], " +
                "[Title] as [Common Title], [Description] as [Custom Title], IsActive as Active, Date" +
                " from MST_Rewards_List";
        }

        // No parameters are cleared or added here; the SELECT has none, and leftover parameters on
        // the shared command are ignored.
        try
        {
            objSqlConn.Open();
            SqlDataAdapter objAdap = new SqlDataAdapter(objSqlCmd);
            DataSet objDs = new DataSet();
            objAdap.Fill(objDs);
            GridView1.DataSource = objDs;
            GridView1.DataBind();
            objSqlConn.Close();
        }
        catch (Exception ex)
        {
            Response.Redirect("~/NotAuthorized.aspx");
        }
    }

    /// <summary>
    /// Resets the form for a fresh entry: first tab, inputs blanked, and both ids set to "0" so the
    /// next save inserts.
    /// </summary>
    private void clearControls()
    {
        tbContainer.ActiveTabIndex = 0;

        blank();

        hdnListId.Value = "0";
        hdnDetailId.Value = "0";
    }

    #endregion

    #region Button Events

    /// <summary>
    /// Saves the current form. When hdnDetailId is "0" it first inserts a row and stores the id
    /// returned by Scope_Identity in hdnListId. It then always runs an UPDATE by hdnListId with the
    /// same values, so a new row is written twice. Afterwards it reloads the form and sets the "S"
    /// flag. Any exception redirects to NotAuthorized.aspx.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // bolIsDate is never set to true in this method, so HideDate is stored as false on
            // both insert and update.
            bool bolIsDept, bolIsDesign, bolIsDate;
            bolIsDept = false;
            bolIsDesign = false;
            bolIsDate = false;

            // Only the checkbox for the current mode is read: Hide Department for new-joinee mode
            // and Hide Designation for rewards mode. The other flag stays false.
            if (hdnCallFrom.Value == "NJ")
            {
                if (chkHideDept.Checked)
                {
                    bolIsDept = true;
                }
            }
            else
            {
                if (chkHideDesign.Checked)
                {
                    bolIsDesign = true;
                }
            }

            if (hdnDetailId.Value == "0")
            {
                objSqlCmd.Parameters.Clear();
                // The literal 1 in the VALUES list sets ValidEmp for every row inserted here.
                if (hdnCallFrom.Value == "NJ")
                {
                    // ValidEmp is always stored as 1
                    objSqlCmd.CommandText = "Insert Into MST_NewJoinee_Wishes_List ([IsActive],[From],[To],[DisplayOrder],[EmpCode],[EmpName],[ValidEmp],[CustomTitle],[CustomDescription], HideDepartment, HideDesignation,HideDate, UserName, DateTimeStamp)" +
                   " Values (@IsActive, @From, @To, @DisplayOrder, @EmpCode, @EmpName, 1, @CustomTitle, @CustomDescription, @HideDepartment, @HideDesignation, @HideDate, @UserName, getdate());Select Scope_Identity()";
                    objSqlCmd.Parameters.AddWithValue("@IsActive", chkIsActiveList.Checked);
                    objSqlCmd.Parameters.AddWithValue("@From", txtNJStartDate.Text);
                    objSqlCmd.Parameters.AddWithValue("@To", txtNJEndDate.Text);
                    objSqlCmd.Parameters.AddWithValue("@DisplayOrder", txtOrder.Text);
                    objSqlCmd.Parameters.AddWithValue("@EmpCode", hdnEmpCode.Value);
                    objSqlCmd.Parameters.AddWithValue("@EmpName", txtEmpName.Text);
                    objSqlCmd.Parameters.AddWithValue("@CustomTitle", txtCustTitle.Text);
                    objSqlCmd.Parameters.AddWithValue("@CustomDescription", txtCustDesc.Text);
                    objSqlCmd.Parameters.AddWithValue("@HideDepartment", bolIsDept);
                    objSqlCmd.Parameters.AddWithValue("@HideDesignation", bolIsDesign);
                    objSqlCmd.Parameters.AddWithValue("@HideDate", bolIsDate);
                    objSqlCmd.Parameters.AddWithValue("@UserName", Session["Username"].ToString());
                }
                else
                {
                    objSqlCmd.CommandText = "Insert Into MST_Rewards_List ([Title],[Description],[From],[To],[DisplayOrder],[EmpCode],[EmpName],[IsActive], DepartmentId, HideDesignation,HideDate, UserName, DateTimeStamp)" +
                   " Values (@Title, @Description, @From, @To, @DisplayOrder, @EmpCode, @EmpName, @IsActive, @DepartmentId, @HideDesignation, @HideDate, @UserName, getDate());Select Scope_Identity()";
                    objSqlCmd.Parameters.AddWithValue("@Title", txtTitle.Text);
                    objSqlCmd.Parameters.AddWithValue("@Description", txtDescription.Text);
                    objSqlCmd.Parameters.AddWithValue("@From", txtStartDate.Text);
                    objSqlCmd.Parameters.AddWithValue("@To", txtEndDate.Text);
                    objSqlCmd.Parameters.AddWithValue("@DisplayOrder", txtOrder.Text);
                    objSqlCmd.Parameters.AddWithValue("@EmpCode", hdnEmpCode.Value);
                    objSqlCmd.Parameters.AddWithValue("@EmpName", txtEmpName.Text);
                    objSqlCmd.Parameters.AddWithValue("@IsActive", chkIsActiveList.Checked);
                    objSqlCmd.Parameters.AddWithValue("@DepartmentId", HdnDept.Value);
                    objSqlCmd.Parameters.AddWithValue("@HideDesignation", bolIsDesign);
                    objSqlCmd.Parameters.AddWithValue("@HideDate", bolIsDate);
                    objSqlCmd.Parameters.AddWithValue("@UserName", Convert.ToString(Session["Username"]));
                }
                objSqlConn.Open();
                // The batch runs the INSERT and then SELECT Scope_Identity(), so the reader's
                // first result holds the new id. If no row comes back, hdnListId keeps its old
                // value.
                SqlDataReader objRd = objSqlCmd.ExecuteReader();
                if (objRd.HasRows)
                {
                    objRd.Read();
                    hdnListId.Value = objRd.FieldCount == 0 ? "0" : objRd.GetValue(0).ToString();
                }
                objSqlConn.Close();
            }

            // The update path also runs right after an insert and uses the hdnListId just read.
            objSqlCmd.Parameters.Clear();
            if (hdnCallFrom.Value == "NJ")
            {
                objSqlCmd.CommandText = "Update MST_NewJoinee_Wishes_List Set " +
                "[From]=@From" +
                ",[To]=@To" +
                ",[DisplayOrder]=@DisplayOrder" +
                ",[EmpCode]=@EmpCode" +
                ",[EmpName]=@EmpName" +
                ",[CustomTitle]=@CustomTitle" +
                ",[CustomDescription]=@CustomDescription,[IsActive]=@IsActive" +
                ", HideDepartment=@HideDepartment, HideDesignation=@HideDesignation,HideDate=@HideDate,UserName=@UserName,DateTimeStamp=getdate()" +
                " Where ListId = @ListId";
                objSqlCmd.Parameters.AddWithValue("@From", txtNJStartDate.Text);
                objSqlCmd.Parameters.AddWithValue("@To", txtNJEndDate.Text);
                objSqlCmd.Parameters.AddWithValue("@DisplayOrder", txtOrder.Text);
                objSqlCmd.Parameters.AddWithValue("@EmpCode", hdnEmpCode.Value);
                objSqlCmd.Parameters.AddWithValue("@EmpName", txtEmpName.Text);
                objSqlCmd.Parameters.AddWithValue("@CustomTitle", txtCustTitle.Text);
                objSqlCmd.Parameters.AddWithValue("@CustomDescription", txtCustDesc.Text);
                objSqlCmd.Parameters.AddWithValue("@IsActive", chkIsActiveList.Checked);
                objSqlCmd.Parameters.AddWithValue("@HideDepartment", bolIsDept);
                objSqlCmd.Parameters.AddWithValue("@HideDesignation", bolIsDesign);
                objSqlCmd.Parameters.AddWithValue("@HideDate", bolIsDate);
                objSqlCmd.Parameters.AddWithValue("@UserName", Session["UserName"].ToString());
                // Dates, order and names are passed as raw text; SQL Server converts them to the
                // column types, so a badly formatted date fails here and lands in the catch.
                objSqlCmd.Parameters.AddWithValue("@ListId", hdnListId.Value);
            }
            else
            {
                objSqlCmd.CommandText = "Update MST_Rewards_List Set [Title]=@Title" +
                    ",[Description]=@Description" +
                    ",[From]=@From" +
                    ",[To]=@To" +
                    ",[DisplayOrder]=@DisplayOrder" +
                    ",[EmpCode]=@EmpCode" +
                    ",[EmpName]=@EmpName" +
                    ",[IsActive]=@IsActive, DepartmentId=@DepartmentId" +
                    ", HideDesignation=@HideDesignation,HideDate=@HideDate,UserName=@UserName" +
                    ", DateTimeStamp=getdate()" +
                    " Where ListId = @ListId";
                objSqlCmd.Parameters.AddWithValue("@Title", txtTitle.Text);
                objSqlCmd.Parameters.AddWithValue("@Description", txtDescription.Text);
                objSqlCmd.Parameters.AddWithValue("@From", txtStartDate.Text);
                objSqlCmd.Parameters.AddWithValue("@To", txtEndDate.Text);
                objSqlCmd.Parameters.AddWithValue("@DisplayOrder", txtOrder.Text);
                objSqlCmd.Parameters.AddWithValue("@EmpCode", hdnEmpCode.Value);
                objSqlCmd.Parameters.AddWithValue("@EmpName", txtEmpName.Text);
                objSqlCmd.Parameters.AddWithValue("@IsActive", chkIsActiveList.Checked);
                objSqlCmd.Parameters.AddWithValue("@DepartmentId", HdnDept.Value);
                objSqlCmd.Parameters.AddWithValue("@HideDesignation", bolIsDesign);
                objSqlCmd.Parameters.AddWithValue("@HideDate", bolIsDate);
                objSqlCmd.Parameters.AddWithValue("@UserName", Session["UserName"].ToString());
                objSqlCmd.Parameters.AddWithValue("@ListId", hdnListId.Value);
            }

            objSqlConn.Open();
            objSqlCmd.ExecuteNonQuery();
            objSqlConn.Close();

            if (hdnCallFrom.Value == "NJ")
            {
                messageMgr.ShowInfo("Record saved successfully.");
            }
            else
            {
                messageMgr.ShowInfo("Record saved successfully.");
            }
            // Reloading the saved row fills the employee details and, in rewards mode, the master
            // name boxes.
            fillDetails();
            Session["Ajax_Msg"] = "S";
        }
        catch (Exception ex)
        {
             Response.Redirect("~/NotAuthorized.aspx");
        }


    }
    /// <summary>
    /// Cancels the detail edit. When hdnDetailId is "0" it deletes the row named by hdnListId,
    /// which delete then reports and rebinds; otherwise it returns to the list view on the second
    /// tab with the "C" flag.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        try
        {
            int iIndex = 0;
            Session["BackToAdd"] = null;

            if (hdnDetailId.Value == "0")
            {
                delete();
            }
            else
            {
                MultiView1.ActiveViewIndex = iIndex;
                tbContainer.ActiveTabIndex = 1;
                Session["Ajax_Msg"] = "C";
            }
        }
        catch (Exception ex)
        {
             Response.Redirect("~/NotAuthorized.aspx");
        }

    }
    /// <summary>
    /// Inserts one row per checked employee in the employee-picker grid of the current mode
    /// (ucItems for new-joinee, ucEmployees for rewards). All rows get the shared dates, display
    /// order, flags and HdnBranch. Afterwards it checks hdnListId in MST_NewJoinee_Wishes_List to
    /// choose the message and rebinds the list.
    /// </summary>
    protected void btnSaveList_Click(object sender, EventArgs e)
    {
        if (hdnCallFrom.Value == "NJ")
        {
            // Filter and PopulateGridView rebuild the picker grid before its rows are read, and
            // its checkbox state is what the loop reads next.
            ucItems.Filter();
            ucItems.PopulateGridView();

            foreach (GridViewRow dr in ucItems.grvTeam.Rows)
            {
                // Each row is expected to hold a "chkItem" checkbox; a row without one makes the
                // as-cast null and the Checked access throws.
                CheckBox ch = dr.FindControl("chkItem") as CheckBox;
                if (ch.Checked == true)
                {
                    // The picker grid's second and third cells supply the employee code and name,
                    // in that order.
                    string EmpCode = dr.Cells[1].Text;
                    string empName = dr.Cells[2].Text;
                    objSqlCmd.Parameters.Clear();
                    objSqlCmd.CommandText = "Insert Into MST_NewJoinee_Wishes_List ([IsActive],[From],[To],[DisplayOrder],[EmpCode],[EmpName],ValidEmp,Branch,[HideDepartment],[HideDesignation], UserName, DateTimeStamp)" +
                   "	Values (@IsActive, @From, @To, @DisplayOrder, @EmpCode, @EmpName, 1, @Branch, @HideDepartment, @HideDesignation, @UserName, getdate());";
                    objSqlCmd.Parameters.AddWithValue("@IsActive", chkIsActiveList.Checked);
                    objSqlCmd.Parameters.AddWithValue("@From", txtNJStartDate.Text);
                    objSqlCmd.Parameters.AddWithValue("@To", txtNJEndDate.Text);
                    objSqlCmd.Parameters.AddWithValue("@DisplayOrder", txtOrder.Text);
                    objSqlCmd.Parameters.AddWithValue("@EmpCode", EmpCode);
                    objSqlCmd.Parameters.AddWithValue("@EmpName", empName);
                    objSqlCmd.Parameters.AddWithValue("@Branch", HdnBranch.Value);
                    objSqlCmd.Parameters.AddWithValue("@HideDepartment", chkHideDept.Checked);
                    objSqlCmd.Parameters.AddWithValue("@HideDesignation", chkHideDesign.Checked);
                    objSqlCmd.Parameters.AddWithValue("@UserName", Session["Username"].ToString());

                    // The connection is opened and closed once per checked employee, so with five
                    // checked rows there are five round trips.
                    objSqlConn.Open();
                    objSqlCmd.ExecuteReader();
                    objSqlConn.Close();
                }
            }
        }
        else
        {
            // Rewards rows also carry the common title, description and HdnDept as the department.
            ucEmployees.Filter();
            ucEmployees.PopulateGridView();
            foreach (GridViewRow dr in ucEmployees.grvTeam.Rows)
            {
                CheckBox ch = dr.FindControl("chkItem") as CheckBox;
                if (ch.Checked == true)
                {
                    string EmpCode = dr.Cells[1].Text;
                    string empName = dr.Cells[2].Text;

                    objSqlCmd.Parameters.Clear();
                    objSqlCmd.CommandText = "Insert Into MST_Rewards_List ([IsActive],[Title],[Description],[From],[To],[DisplayOrder],[EmpCode],[EmpName],ValidEmp,[DepartmentId],Branch,[HideDesignation], UserName, DateTimeStamp)" +
                   "	Values (@IsActive, @Title, @Description, @From, @To, @DisplayOrder, @EmpCode, @EmpName, 1, @DepartmentId, @Branch, @HideDesignation, @UserName, getdate());";
                    objSqlCmd.Parameters.AddWithValue("@IsActive", chkIsActiveList.Checked);
                    objSqlCmd.Parameters.AddWithValue("@Title", txtTitle.Text);
                    objSqlCmd.Parameters.AddWithValue("@Description", txtDescription.Text);
                    objSqlCmd.Parameters.AddWithValue("@From", txtStartDate.Text);
                    objSqlCmd.Parameters.AddWithValue("@To", txtEndDate.Text);
                    objSqlCmd.Parameters.AddWithValue("@DisplayOrder", txtOrder.Text);
                    objSqlCmd.Parameters.AddWithValue("@EmpCode", EmpCode);
                    objSqlCmd.Parameters.AddWithValue("@EmpName", empName);
                    objSqlCmd.Parameters.AddWithValue("@DepartmentId", HdnDept.Value);
                    objSqlCmd.Parameters.AddWithValue("@Branch", HdnBranch.Value);
                    objSqlCmd.Parameters.AddWithValue("@HideDesignation", chkHideDesign.Checked);
                    objSqlCmd.Parameters.AddWithValue("@UserName", Session["Username"].ToString());

                    objSqlConn.Open();
                    objSqlCmd.ExecuteReader();
                    objSqlConn.Close();
                }
            }
        }

        DataSet dsCountList;

        objSqlCmd.Parameters.Clear();
        // The count is read from MST_NewJoinee_Wishes_List for the current hdnListId in both
        // modes, and a non-zero count chooses the success path.
        objSqlCmd.CommandText = "Select Count(ListId) as Counts from MST_NewJoinee_Wishes_List Where ListId = @ListId";
        objSqlCmd.Parameters.AddWithValue("@ListId", hdnListId.Value);
        objSqlConn.Open();
        dsCountList = objSqlCmd.ExecuteDataSet();

        if (dsCountList.Tables[0].Rows[0]["Counts"].ToString() != "0")
        {
            int iIndex = 0;
            tbContainer.ActiveTabIndex = 1;
            MultiView1.ActiveViewIndex = iIndex;
            messageMgr.ShowInfo("Record saved successfully.");
            Session["Ajax_Msg"] = "S";
            hdnActiveTab.Value = "1";
        }
        else
        {
            messageMgr.ShowError("Record not saved.");
        }
        // The grid is rebound whatever the count was, so newly inserted rows are listed.
        FillGrid();
    }

    /// <summary>
    /// Returns to the list view without saving and sets the "C" flag; Page_Load takes no reset
    /// action for "C".
    /// </summary>
    protected void btnCancelList_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
        Session["Ajax_Msg"] = "C";
    }

    #endregion

    #region Event Handling
    /// <summary>
    /// Formats each grid row as it binds. It hides the first header cell and writes a running
    /// serial number into the first data cell. It copies cell text into tooltips and shows
    /// True/False as Yes/No. Some default date strings become empty.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Visible = false;
        }

        if ((e.Row.RowType == DataControlRowType.DataRow))
        {
            e.Row.Attributes["onmouseover"] = "javascript:SetMouseOver(this)";
            e.Row.Attributes["onmouseout"] = "javascript:SetMouseOut(this)";

            int intRecords;
            // Serial number = PageIndex * PageSize + RowIndex + 1; with paging off PageIndex is 0,
            // so the fourth row (RowIndex 3) shows 4.
            intRecords = GridView1.PageIndex * GridView1.PageSize;
            e.Row.Cells[0].Text = Convert.ToString((e.Row.RowIndex + 1) + intRecords);
        }

        // Header, footer and pager rows have RowIndex -1, so the tooltip and value rewriting below
        // applies only to data rows.
        if (e.Row.RowIndex == -1)
        {
            return;
        }

        foreach (TableCell cell in e.Row.Cells)
        {
            if (cell.Text != "")
            {
                // An existing tooltip is kept; otherwise the trimmed cell text becomes the
                // tooltip, set before the text is rewritten below.
                cell.ToolTip = cell.ToolTip == "" ? cell.Text.Trim() : cell.ToolTip;
            }
            if (cell.Text == "True" || cell.Text == "False")
            {
                cell.Text = cell.Text == "True" ? "Yes" : "No";
            }
            else if (cell.Text == "1/1/1900 12:00:00 AM" || cell.Text == "1/1/1800 12:00:00 AM" || cell.Text == "01-Jan-1900")
            {
                // Cells whose text is exactly one of these three date strings are shown as empty.
                cell.Text = "";
            }
        }
    }
    /// <summary>
    /// Selecting a row (the Edit button) sets the "D" flag and calls OpenPage(1), which opens a
    /// blank entry view rather than loading the selected row.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        Session["Ajax_Msg"] = "D";
        OpenPage(1);
    }
    /// <summary>
    /// Putting the header row in a thead element is needed by the DataTables script that the page
    /// applies to the grid's tblGrid class.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        GridView1.UseAccessibleHeader = true;
        GridView1.HeaderRow.TableSection = TableRowSection.TableHeader;
    }
    #endregion

    #region INITIALISATION
    /// <summary>
    /// Runs before the master page and controls are set up. When the posted event argument is
    /// "RunScript", a script tag calling Fireworks() is written straight into the response ahead of
    /// the page markup.
    /// </summary>
    protected void Page_PreInit(object sender, EventArgs e)
    {
        Page.MaintainScrollPositionOnPostBack = true;

        var eventArg = Request.Params.Get("__EVENTARGUMENT");
        if (eventArg == "RunScript") Response.Write("<SCRIPT>Fireworks()</SCRIPT>");
    }

    /// <summary>
    /// Applies the theme's skin to the page itself during initialization.
    /// </summary>
    protected void Page_Init(object sender, EventArgs e)
    {
        this.ApplyStyleSheetSkin(this.Page);
    }
    #endregion

    #region hidden fields

    /// <summary>
    /// Each master hidden field's ValueChanged handler copies the raw value, such as an id, into
    /// its matching text box; CascadingBindControl later replaces these with names in rewards mode.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
    }

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
    }

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
    }

    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
    }

    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
    }

    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
    }

    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
    }

    /// <summary>
    /// A changed employee code in the hidden field triggers a reload of that employee's details.
    /// </summary>
    protected void hdnEmpCode_ValueChanged(object sender, EventArgs e)
    {
        fnGetEmployeeDetails();
    }

    /// <summary>
    /// Looks up the employee in hdnEmpCode for the current company, using left joins to the
    /// work-group map and unit tables. It fills the detail labels and the photo from the first
    /// matching row. An empty code or no match leaves the labels unchanged.
    /// </summary>
    private void fnGetEmployeeDetails()
    {
        if (hdnEmpCode.Value != "")
        {
            objSqlCmd.Parameters.Clear();
            objSqlCmd.CommandText = "Select Designation, Branch, Department, DivisionId, a.UnitID, a.CategoryId, GroupId, [Date] JoinDate, Image, [EmpName] " +
            "from T_MST_EMPLOYEE a left Join T_MST_WRKGRP_TO_UNIT_MAP b on a.UnitID = b.UnitID and a.CategoryId = b.CategoryId left Join MST_UNIT c on a.UnitId = c.UnitID where a.COMPID = @CompId AND EmpCode = @EmpCode";
            objSqlCmd.Parameters.AddWithValue("@CompId", strCompId);
            objSqlCmd.Parameters.AddWithValue("@EmpCode", hdnEmpCode.Value);
            objSqlConn.Open();
            SqlDataReader dr = objSqlCmd.ExecuteReader();
            if (dr.HasRows)
            {
                dr.Read();
                lblDiv.Text = dr["Division"].ToString();
                lblDesg.Text = dr["Grade"].ToString();
                lblBrach.Text = dr["Branch"].ToString();
                lblUnit.Text = dr["Unit"].ToString();
                lblGroup.Text = dr["Group"].ToString();
                lblDept.Text = dr["Department"].ToString();
                lblCat.Text = dr["Category"].ToString();
                lblDoj.Text = dr["JoinDate"].ToString();

                // The photo path is the employee's stored Image value appended under
                // ESSEmployeeProfileFiles/Pictures, resolved relative to the application root.
                imgphoto.ImageUrl = this.ResolveUrl("~/ESSEmployeeProfileFiles/Pictures/" + dr["Image"].ToString());
            }
            // Closing the connection also ends the open reader, which frees the shared command for
            // the next caller.
            objSqlConn.Close();
        }
    }
    #endregion

    /// <summary>
    /// Loads the record named by hdnListId into the form fields for the current mode. When found,
    /// it then refreshes the employee details and the master names; when not found, it returns to
    /// the list view with hdnDetailId "0". Any exception redirects to NotAuthorized.aspx.
    /// </summary>
    private void fillDetails()
    {
        objSqlCmd.Parameters.Clear();
        if (hdnCallFrom.Value == "NJ")
        {
            objSqlCmd.CommandText = "Select ListId, Date, [From], [To], DisplayOrder, EmpCode, EmpName, CustomTitle, CustomDescription, IsActive, HideDepartment, HideDesignation,  HideDate, UserName, DateTimeStamp  from MST_NewJoinee_Wishes_List Where ListId = @ListId";
        }
        else
        {
            objSqlCmd.CommandText = "Select ListId, Date,  [From], Title, Description, [To], DisplayOrder, EmpCode, EmpName, IsActive, DepartmentId, HideDesignation, HideDate, UserName, DateTimeStamp from MST_Rewards_List Where ListId = @ListId";
        }
        objSqlCmd.Parameters.AddWithValue("@ListId", hdnListId.Value);

        try
        {
            objSqlConn.Open();
            SqlDataReader objRdr = objSqlCmd.ExecuteReader();
            bool bolFound = objRdr.HasRows;
            if (bolFound)
            {
                objRdr.Read();
                hdnEmpCode.Value = objRdr["EmpCode"].ToString();
                txtOrder.Text = objRdr["DisplayOrder"].ToString();
                txtEmpName.Text = objRdr["EmpName"].ToString();
                // Flags are converted from their string form; a NULL column gives "", which
                // Convert.ToBoolean rejects with a FormatException that the catch below handles.
                chkIsActiveList.Checked = Convert.ToBoolean(objRdr["IsActive"].ToString());

                if (hdnCallFrom.Value == "NJ")
                {
                    txtNJStartDate.Text = objRdr["From"].ToString();
                    txtNJEndDate.Text = objRdr["To"].ToString();
                    txtCustTitle.Text = objRdr["CustomTitle"].ToString();
                    txtCustDesc.Text = objRdr["CustomDescription"].ToString();
                    chkHideDept.Checked = Convert.ToBoolean(objRdr["HideDepartment"].ToString());
                    chkHideDesign.Checked = Convert.ToBoolean(objRdr["HideDesignation"].ToString());
                    chkHideDate.Checked = Convert.ToBoolean(objRdr["HideDate"].ToString());
                }
                else
                {
                    txtTitle.Text = objRdr["Title"].ToString();
                    txtDescription.Text = objRdr["Description"].ToString();
                    txtStartDate.Text = objRdr["From"].ToString();
                    txtEndDate.Text = objRdr["To"].ToString();
                    HdnDept.Value = objRdr["DepartmentId"].ToString();
                    chkHideDesign.Checked = Convert.ToBoolean(objRdr["HideDesignation"].ToString());
                    chkHideDate.Checked = Convert.ToBoolean(objRdr["HideDate"].ToString());
                }
            }
            else
            {
                MultiView1.ActiveViewIndex = 0;
                tbContainer.ActiveTabIndex = 0;
                hdnDetailId.Value = "0";
            }
            // The reader and the connection are closed before the follow-up calls because
            // fnGetEmployeeDetails and CascadingBindControl reuse the same command and connection.
            objRdr.Close();
            objSqlConn.Close();

            if (bolFound)
            {
                fnGetEmployeeDetails();
                CascadingBindControl();
            }
        }
        catch (Exception ex)
        {
             Response.Redirect("~/NotAuthorized.aspx");
        }
    }
    /// <summary>
    /// Clears the entry fields for the current mode and resets the shared ones, with Is Active
    /// checked by default. The employee code is emptied, so fnGetEmployeeDetails returns without
    /// querying and the employee labels keep their previous text.
    /// </summary>
    protected void blank()
    {
        if (hdnCallFrom.Value == "RR")
        {
            txtTitle.Text = "";
            txtDescription.Text = "";
            txtStartDate.Text = "";
            txtEndDate.Text = "";

            chkHideDesign.Checked = false;

            hdnEmpCode.Value = "";

            fnGetEmployeeDetails();
        }
        else
        {
            txtNJStartDate.Text = "";
            txtNJEndDate.Text = "";

            chkHideDept.Checked = false;

            hdnEmpCode.Value = "";

            fnGetEmployeeDetails();

        }

        // These shared fields are cleared in both modes, including the custom title and
        // description boxes.
        txtOrder.Text = "";
        txtEmpName.Text = "";

        txtCustTitle.Text = "";
        txtCustDesc.Text = "";
        chkIsActiveList.Checked = true;
    }

    /// <summary>
    /// Empties the seven master name boxes in both employee-picker user controls; the page's own
    /// Hdn* hidden fields are not touched.
    /// </summary>
    protected void btnRestMaster_Click(object sender, EventArgs e)
    {
        ucItems.lGrade.Text = "";
        ucItems.lBranch.Text = "";
        ucItems.lDept.Text = "";
        ucItems.lDivision.Text = "";
        ucItems.lUnit.Text = "";
        ucItems.lCategory.Text = "";
        ucItems.lGroup.Text = "";

        ucEmployees.lGrade.Text = "";
        ucEmployees.lBranch.Text = "";
        ucEmployees.lDept.Text = "";
        ucEmployees.lDivision.Text = "";
        ucEmployees.lUnit.Text = "";
        ucEmployees.lCategory.Text = "";
        ucEmployees.lGroup.Text = "";

    }
    /// <summary>
    /// Only the "Add New" and "Delete" menu values are handled; any other value does nothing.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        switch (e.Item.Value)
        {
            case "Add New":
                OpenPage(1);
                break;
            case "Delete":
                OpenPage(3);
                break;
        }

    }

    /// <summary>
    /// In rewards mode, replaces each master id held in a hidden field with its name from the
    /// matching master table. Ids that are empty or "0" are skipped, and a lookup with no row
    /// leaves the box as it was.
    /// </summary>
    protected void CascadingBindControl()
    {
        // The grade id is looked up in MST_Desg, so the grade box shows a designation name.
        if (hdnCallFrom.Value == "RR" && HdnGrade.Value != "" && HdnGrade.Value != "0")
        {
            objSqlCmd.Parameters.Clear();
            objSqlCmd.CommandText = "Select [Desg] from MST_Desg Where DesgId = @Id";
            objSqlCmd.Parameters.AddWithValue("@Id", HdnGrade.Value);
            DataSet objDs = objSqlCmd.ExecuteDataSet();
            if (objDs.Tables[0].Rows.Count > 0)
                lGrade.Text = objDs.Tables[0].Rows[0]["Desg"].ToString();
        }
        if (hdnCallFrom.Value == "RR" && HdnDept.Value != "" && HdnDept.Value != "0")
        {
            objSqlCmd.Parameters.Clear();
            objSqlCmd.CommandText = "Select [Dept] from MST_Department Where DeptId = @Id";
            objSqlCmd.Parameters.AddWithValue("@Id", HdnDept.Value);
            DataSet objDs = objSqlCmd.ExecuteDataSet();
            if (objDs.Tables[0].Rows.Count > 0)
                lDept.Text = objDs.Tables[0].Rows[0]["Dept"].ToString();
        }
        // The remaining five lookups share a single mode check and otherwise follow the same
        // id-to-name pattern.
        if (hdnCallFrom.Value == "RR")
        {
            if (HdnBranch.Value != "" && HdnBranch.Value != "0")
            {
                objSqlCmd.Parameters.Clear();
                objSqlCmd.CommandText = "Select [Branch] from MST_Branch Where BranchId = @Id";
                objSqlCmd.Parameters.AddWithValue("@Id", HdnBranch.Value);
                DataSet objDs = objSqlCmd.ExecuteDataSet();
                if (objDs.Tables[0].Rows.Count > 0)
                    lBranch.Text = objDs.Tables[0].Rows[0]["Branch"].ToString();
            }
            if (HdnDivision.Value != "" && HdnDivision.Value != "0")
            {
                objSqlCmd.Parameters.Clear();
                objSqlCmd.CommandText = "Select [Division] from MST_Division Where DivId = @Id";
                objSqlCmd.Parameters.AddWithValue("@Id", HdnDivision.Value);
                DataSet objDs = objSqlCmd.ExecuteDataSet();
                if (objDs.Tables[0].Rows.Count > 0)
                    lDivision.Text = objDs.Tables[0].Rows[0]["Division"].ToString();
            }
            if (HdnUnit.Value != "" && HdnUnit.Value != "0")
            {
                objSqlCmd.Parameters.Clear();
                objSqlCmd.CommandText = "Select [Unit] from MST_Unit Where UnitId = @Id";
                objSqlCmd.Parameters.AddWithValue("@Id", HdnUnit.Value);
                DataSet objDs = objSqlCmd.ExecuteDataSet();
                if (objDs.Tables[0].Rows.Count > 0)
                    lUnit.Text = objDs.Tables[0].Rows[0]["Unit"].ToString();
            }
            if (HdnCategory.Value != "" && HdnCategory.Value != "0")
            {
                objSqlCmd.Parameters.Clear();
                objSqlCmd.CommandText = "Select [Category] from MST_WorkerCategory Where CatId = @Id";
                objSqlCmd.Parameters.AddWithValue("@Id", HdnCategory.Value);
                DataSet objDs = objSqlCmd.ExecuteDataSet();
                if (objDs.Tables[0].Rows.Count > 0)
                    lCategory.Text = objDs.Tables[0].Rows[0]["Category"].ToString();
            }
            if (HdnGroup.Value != "" && HdnGroup.Value != "0")
            {
                objSqlCmd.Parameters.Clear();
                objSqlCmd.CommandText = "Select [Group] from MST_WorkerGroup Where GroupId = @Id";
                objSqlCmd.Parameters.AddWithValue("@Id", HdnGroup.Value);
                DataSet objDs = objSqlCmd.ExecuteDataSet();
                if (objDs.Tables[0].Rows.Count > 0)
                    lGroup.Text = objDs.Tables[0].Rows[0]["Group"].ToString();
            }
        }
    }
}
