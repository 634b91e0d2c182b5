/*
 * Lets a signed-in user pick an employee and year, review that employee's appraisal headers and
 * parameter rows that are not yet self-submitted, and submit self, HOD and HR ratings. The first
 * request fills the employee list and the header grid. The detail grid's rating columns are built
 * in code from template builders, each with range and required validators. Submit saves every
 * detail row through Cmnpms, marks the header submitted, edits the page's HTML into a static copy
 * and passes a PDF path to clsBAL for emailing, then redirects. Session (UserID, EmpID, RoleID,
 * Add, Edit) and ViewState (Rating, WtgCode, HeaderID) carry shared state, while ddlYear and
 * lblEmpIdHide supply the query keys.
 */
using System;
using System.Configuration;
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
using System.Data.SqlTypes;
using System.Net.Mail;
using System.IO;

public partial class AppraisalSelf : System.Web.UI.Page
{
    #region GLOBAL VARIABLES
    /// <summary>
    /// Helpers created for each request: Cmn runs the matrix query and supplies the page HTML in
    /// EmailPDF, Cmnpms saves detail rows and writes the error log, and clsPMS is consulted in
    /// Submit.
    /// </summary>
    Common Cmn = new Common();
    CommonPMS Cmnpms = new CommonPMS();
    SynoDor clsPMS = new SynoDor();
    /// <summary>
    /// State for each request written by EmailPDF: Filename and DirectoryPath build the PDF path
    /// held in savepdfPath, and msg receives the result text of the email call; Page_Load resets
    /// msg on every request.
    /// </summary>
    string Filename, DirectoryPath, savepdfPath, msg;
    /// <summary>
    /// Shared Text of every validator, so a failing field shows a red asterisk beside it while
    /// ErrorMessage carries the wording.
    /// </summary>
    const string RequiredMark = "<span style=\"color:Red; font-size:25px; display:inline\">*</span>";
    #endregion

    #region PAGELOAD
    protected void Page_Load(object sender, EventArgs e)
    {
        // Without a UserID in session the request goes to the login page with logout=yes, and
        // Response.Redirect ends processing, so nothing below runs.
        if (Session["UserID"] == null)
        {
            Response.Redirect("~/Login.aspx?logout=yes");
        }
        else
        {
            try
            {
                // AllID is cleared on every request, postbacks included.
                Session["AllID"] = null;
                // Only the first request sets up state. Add and Edit start as N, so
                // DisableControls leaves Panel2 alone until something sets them to Y. Rating Emp
                // later names the pnlRatingEmp panel that EmailPDF shrinks.
                if (IsPostBack == false)
                {
                    Session["Add"] = "N";
                    Session["Edit"] = "N";
                    Session["View"] = "Y";
                    ViewState["Rating"] = "Emp";
                    // FillDDL runs before FillGridHeader, but the header query keys on
                    // lblEmpIdHide and ddlYear, not on ddlEmp.
                    FillDDL();
                    FillGridHeader();
                }

                msg = "";

            }
            catch (Exception ex)
            {
                // Any failure during setup is shown in lblError instead of an error page.
                lblError.Text = ex.Message.ToString();
            }
        }
    }
    #endregion

    #region DATA ACCESS
    /// <summary>
    /// Runs a parameterized SELECT and returns its result sets in a new DataSet. The adapter opens
    /// and closes the connection itself, and the using blocks dispose both objects. Callers read
    /// Tables[0], so the query must return at least one result set.
    /// </summary>
    private DataSet FillData(string Qry, params SqlParameter[] parameters)
    {
        DataSet ds = new DataSet();
        using (SqlConnection con = new SqlConnection(Common.ConnectionStrings()))
        using (SqlDataAdapter da = new SqlDataAdapter(Qry, con))
        {
            // Parameters go onto the adapter's SelectCommand; a SqlParameter can belong to only
            // one collection, so each call needs fresh parameter objects.
            da.SelectCommand.Parameters.AddRange(parameters);
            da.Fill(ds);
        }
        return ds;
    }

    /// <summary>
    /// Executes a parameterized non-query. Unlike the adapter, SqlCommand needs the connection
    /// opened explicitly. The affected row count is discarded, so an update that matches no rows
    /// passes silently.
    /// </summary>
    private void UpdateData(string Qry, params SqlParameter[] parameters)
    {
        using (SqlConnection con = new SqlConnection(Common.ConnectionStrings()))
        using (SqlCommand cmd = new SqlCommand(Qry, con))
        {
            cmd.Parameters.AddRange(parameters);
            con.Open();
            cmd.ExecuteNonQuery();
        }
    }
    #endregion

    #region FILL HEADER DATA
    /// <summary>
    /// Binds Grid to the active headers of the employee in lblEmpIdHide for the year in ddlYear
    /// that are not self-submitted and have status 4 or more, ordered by PMSmHeader.Ord. With rows,
    /// pnlData and trView are shown. With none, they and LblMsg are hidden, and Grid keeps whatever
    /// it was bound to before.
    /// </summary>
    private void FillGridHeader()
    {
        DataSet ds = new DataSet();
        string Qry = " SELECT tblAppraisalHeader.AppraisalHeaderID, PMSmHeader.AppraisalHeader,tblAppraisalHeader.Weightage FROM tblAppraisalHeader" +
                " INNER JOIN PMSmHeader  ON tblAppraisalHeader.AppraisalHeaderID = PMSmHeader.AppraisalHeaderID" +
                " where PMSmHeader.Active = 'Y' and tblAppraisalHeader.YearId=@YearId" +
                " and tblAppraisalHeader.EmployeeId=@EmployeeId" +      
                " and tblAppraisalHeader.SelfSubmitted='N' and tblAppraisalHeader.AppraisalStatusID >= '4'" +
                " ORDER BY PMSmHeader.Ord";
        ds = FillData(Qry, new SqlParameter("@YearId", ddlYear.SelectedValue), new SqlParameter("@EmployeeId", lblEmpIdHide.Text));
        if (ds.Tables[0].Rows.Count > 0)
        {
            this.Grid.DataSource = ds;
            this.Grid.DataBind();
            pnlData.Visible = true;
            trView.Visible = true;
        }
        else
        {
            pnlData.Visible = false;
            LblMsg.Visible = false;
            trView.Visible = false;
        }
    }
    #endregion

    #region FILL DETAILS GRID
    private void FillGridDetails(string AppraisalHeaderID)
    {
        string str = "";
        if (AppraisalHeaderID.Length > 0)
            str = " AND tblAppraisalHeader.AppraisalHeaderID = @AppraisalHeaderID";
        DataSet ds = new DataSet();
        string Qry = "SELECT tblAppraisalDetails.AppraisalDetailsID, tblAppraisalHeader.EmployeeId, tblAppraisalHeader.PositionId, " +
                     " tblAppraisalHeader.AppraisalHeaderID, PMSmHeader.AppraisalHeader, tblAppraisalDetails.MatrixID, " +
                     " pmsTrnAppraisal.Parameter, pmsTrnAppraisal.Weightage,tblAppraisalDetails.SelfVal, tblAppraisalHeader.StatusId " +
                     "FROM tblAppraisalHeader " +
                     "INNER JOIN tblAppraisalDetails ON tblAppraisalHeader.AppraisalHeaderID = tblAppraisalDetails.AppraisalHeaderID " +
                     " INNER JOIN PMSmHeader  ON tblAppraisalHeader.AppraisalHeaderID = PMSmHeader.AppraisalHeaderID" +
                     " INNER JOIN pmsTrnAppraisal  ON tblAppraisalDetails.MatrixID = pmsTrnAppraisal.MatrixID" +
                     " WHERE PMSmHeader.Active = 'Y' " +
                     " AND pmsTrnAppraisal.PmsStatus='A' and tblAppraisalHeader.YearId=@YearId" +
                     " and tblAppraisalHeader.EmployeeId=@EmployeeId" +     
                     " and tblAppraisalHeader.SelfSubmitted='N' and tblAppraisalHeader.AppraisalStatusID >= '4' " +
                     str +
                     " ORDER BY  tblAppraisalHeader.AppraisalHeaderID, pmsTrnAppraisal.MatrixID, PMSmHeader.Ord, pmsTrnAppraisal.Ord ";

        ds = FillData(Qry, new SqlParameter("@YearId", ddlYear.SelectedValue), new SqlParameter("@EmployeeId", lblEmpIdHide.Text),
            new SqlParameter("@AppraisalHeaderID", AppraisalHeaderID));
        // An empty result gets one blank row, so the grid still renders its header and template
        // columns; that row's labels and boxes are empty.
        if (ds.Tables[0].Rows.Count <= 0)
        {
            ds.Tables[0].Rows.Add(ds.Tables[0].NewRow());
        }

        this.gvDetail.DataSource = ds;
        this.gvDetail.DataBind();
        // Runs after DataBind because it reads lblStatusID from the bound rows.
        DisableControls();
    }
    #endregion

    #region FILL MATRIX DDL
    /// <summary>
    /// Caches the matrix choices in ViewState as a DataSet: a '0' --Select-- entry united with the
    /// active parameters. The ORDER BY applies to the whole UNION, so the placeholder is sorted by
    /// its Parameter text along with the rest. When the query returns nothing, the earlier cached
    /// value stays.
    /// </summary>
    private void FillDDlMatrice()
    {
        DataSet ds = new DataSet();
        string Qry = "SELECT '0' as MatrixID,'--Select--' as Parameter " +
                     "Union Select MatrixID, Parameter FROM pmsTrnAppraisal WHERE pmsTrnAppraisal.PmsStatus = 'A'  ORDER BY Parameter";
        ds = Cmn.FillData(Qry);
        if (ds.Tables[0].Rows.Count > 0)
        {
            ViewState["DDLMatrice"] = ds;
        }
    }
    #endregion

    #region
    /// <summary>
    /// Acts only when Session Edit or Add is Y. With no detail rows, Panel2 is disabled. Otherwise
    /// each row sets Panel2.Enabled from its status, where 3, 5, 6 or 7 disable and any other value
    /// enables, and each row overwrites the one before it, so the last row decides. Example:
    /// statuses 5 then 2 leave Panel2 enabled.
    /// </summary>
    private void DisableControls()
    {
        if (Session["Edit"].ToString() == "Y" || Session["Add"].ToString() == "Y")
        {
            if (gvDetail.Rows.Count == 0)
            {
                Panel2.Enabled = false;
            }
            else
            {
                for (int i = 0; i < gvDetail.Rows.Count; i++)
                {
                    Label lblStatusID = (Label)gvDetail.Rows[i].FindControl("lblStatusID");
                    if (lblStatusID.Text == "3" || lblStatusID.Text == "5" || lblStatusID.Text == "6" || lblStatusID.Text == "7")
                    {
                        Panel2.Enabled = false;

                    }
                    else
                    {
                        Panel2.Enabled = true;
                    }
                }
            }
        }
    }
    #endregion

    #region FILL EMPLYOEES
    /// <summary>
    /// Fills ddlEmp with employees for the selected year whose header is not self-submitted, has
    /// status 4 or more and is not skipped. The first half of the UNION takes employees whose
    /// PMS_Mapping SessionId, uppercased, starts with the first three characters of their
    /// EmployeeId; CHARINDEX returns 1 only for a match at position 1. The second half takes every
    /// other such employee whose HodID equals the signed-in EmpID. UNION drops duplicate rows.
    /// </summary>
    private void FillDDL()
    {
        DataSet ds = new DataSet();
        // The first half requires PMSSkip to be exactly N, which excludes NULL, while the second
        // half treats NULL as N through ISNULL.
        string Qry = " SELECT distinct tblAppraisalHeader.EmployeeId, EmployeeFirstName, " +
       " OwnerId = CHARINDEX(UPPER(LEFT(tblAppraisalHeader.EmployeeId,3)),UPPER(SessionId)) FROM DEPT_EMP " +
       " INNER JOIN tblAppraisalHeader ON DEPT_EMP.EmployeeId = tblAppraisalHeader.EmployeeId " +
       " INNER JOIN PMS_Mapping ON tblAppraisalHeader.EmployeeId = PMS_Mapping.EmployeeId " +
       " where tblAppraisalHeader.YearId=@YearId" +
       " and tblAppraisalHeader.SelfSubmitted='N' and tblAppraisalHeader.AppraisalStatusID >= '4'" +
       " AND tblAppraisalHeader.PMSSkip = 'N' " +
       " and tblAppraisalHeader.EmployeeId in (select EmployeeId from PMS_Mapping where " +
       " CHARINDEX(UPPER(LEFT(EmployeeId,3)),UPPER(SessionId))  = '1') " +
       " UNION " +
       " SELECT distinct tblAppraisalHeader.EmployeeId, EmployeeFirstName, " +
       " OwnerId = CHARINDEX(UPPER(LEFT(tblAppraisalHeader.EmployeeId,3)),UPPER(SessionId)) FROM DEPT_EMP " +
       " INNER JOIN tblAppraisalHeader ON DEPT_EMP.EmployeeId = tblAppraisalHeader.EmployeeId " +
       " INNER JOIN PMS_Mapping ON tblAppraisalHeader.EmployeeId = PMS_Mapping.EmployeeId " +
       " where tblAppraisalHeader.YearId=@YearId" +
       " and tblAppraisalHeader.SelfSubmitted='N' and tblAppraisalHeader.AppraisalStatusID >= '4'" +
       " AND ISNULL(tblAppraisalHeader.PMSSkip,'N') = 'N' " +
       " and tblAppraisalHeader.EmployeeId not in (select EmployeeId from PMS_Mapping where " +
       " CHARINDEX(UPPER(LEFT(EmployeeId,3)),UPPER(SessionId))  = '1') " +
       " and  HodID =@HodID";
        // Fill opens and closes the connection itself.
        SqlConnection con = new SqlConnection(Common.ConnectionStrings());
        SqlDataAdapter da = new SqlDataAdapter(Qry, con);
        da.SelectCommand.Parameters.AddWithValue("@YearId", ddlYear.SelectedValue);
        // Convert.ToString gives an empty string rather than throwing when EmpID is missing from
        // the session.
        da.SelectCommand.Parameters.AddWithValue("@HodID", Convert.ToString(Session["EmpID"]));
        da.Fill(ds);
        ddlEmp.DataSource = ds;
        ddlEmp.DataTextField = "EmployeeFirstName";
        ddlEmp.DataValueField = "EmployeeId";
        ddlEmp.DataBind();
        // The placeholder is inserted after DataBind so binding does not remove it; its value -1
        // is what Clear selects to reset the list.
        ddlEmp.Items.Insert(0, new ListItem("--SELECT--", "-1"));
        ddlEmp.Enabled = true;
    }
    #endregion

    #region Button_Click
    protected void Button_Click(Object sender, EventArgs e)
    {
    }
    #endregion

    #region TEXT CHANGED
    /// <summary>
    /// Shared TextChanged handler for the rating boxes. Whichever box raised it, it checks the
    /// three boxes in the first detail row. If any of those three values is zero it shows a prompt
    /// in LblMsg; otherwise it clears and hides the label. Convert.ToDecimal needs numeric text in
    /// all three boxes.
    /// </summary>
    protected void txtSelfVal_TextChanged(object sender, EventArgs e)
    {
        TextBox txt1 = (TextBox)gvDetail.Rows[0].FindControl("txtSelfVal");
        TextBox txt2 = (TextBox)gvDetail.Rows[0].FindControl("txtHeadVal");
        TextBox txt3 = (TextBox)gvDetail.Rows[0].FindControl("txtHRVal");

        decimal val1 = Convert.ToDecimal(txt1.Text);
        decimal val2 = Convert.ToDecimal(txt2.Text);
        decimal val3 = Convert.ToDecimal(txt3.Text);

        if (val1 == 0 || val2 == 0 || val3 == 0)
        {
            LblMsg.Text = "Please select the rating first";
            LblMsg.Visible = true;
        }
        else
        {
            LblMsg.Text = "";
            LblMsg.Visible = false;
        }
    }
    #endregion

    #region GRIDVIEW
    protected void gvWeightage_DataRow(Object sender, GridViewRowEventArgs e)
    {
    }
    #endregion

    #region DETAIL GRID LAYOUT
    /// <summary>
    /// Appends eight template columns in display order. The last three are the self, HOD and HR
    /// rating columns built below, whose controls use fixed IDs that SavePMSAppraisal and EmailPDF
    /// look up.
    /// </summary>
    private void BuildDetailColumns(DataControlFieldCollection columns)
    {
        columns.Add(BuildSelectColumn());
        columns.Add(BuildCommandColumn());
        columns.Add(BuildHeaderColumn());
        columns.Add(BuildParameterColumn());
        columns.Add(BuildWeightageColumn());
        columns.Add(BuildSelfColumn());
        columns.Add(BuildHeadColumn());
        columns.Add(BuildHRColumn());
    }

    /// <summary>
    /// The grid calls back through CompiledTemplateBuilder each time it instantiates the header or
    /// item template, passing the cell as the container.
    /// </summary>
    private TemplateField BuildSelfColumn()
    {
        TemplateField field = new TemplateField();
        field.HeaderTemplate = new CompiledTemplateBuilder(BuildSelfHeader);
        field.ItemTemplate = new CompiledTemplateBuilder(BuildSelfItem);
        field.HeaderStyle.HorizontalAlign = HorizontalAlign.Left;
        field.HeaderStyle.VerticalAlign = VerticalAlign.Top;
        field.ItemStyle.VerticalAlign = VerticalAlign.Top;
        return field;
    }

    /// <summary>
    /// Order within the cell is box, range check, required check; both validators find the box by
    /// the ID txtSelfVal inside the same row's naming container.
    /// </summary>
    private void BuildSelfItem(Control container)
    {
        container.Controls.Add(CreateSelfValueBox());
        container.Controls.Add(CreateRangeValidator("ValidateVal", "txtSelfVal"));
        container.Controls.Add(CreateRequiredValidator("RequiredVal", "txtSelfVal", "Self value can not be empty."));
    }

    private TemplateField BuildHeadColumn()
    {
        TemplateField field = new TemplateField();
        field.HeaderTemplate = new CompiledTemplateBuilder(BuildHeadHeader);
        field.ItemTemplate = new CompiledTemplateBuilder(BuildHeadItem);
        field.HeaderStyle.HorizontalAlign = HorizontalAlign.Left;
        field.HeaderStyle.VerticalAlign = VerticalAlign.Top;
        field.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
        return field;
    }

    /// <summary>
    /// The header cell stacks the caption, a line break and a read-only total box.
    /// </summary>
    private void BuildHeadHeader(Control container)
    {
        Label lblHeadWtg = new Label();
        lblHeadWtg.ID = "lblHeadWtg";
        lblHeadWtg.Text = "HOD<br>Rating";
        container.Controls.Add(lblHeadWtg);
        container.Controls.Add(new LiteralControl("<br />"));
        container.Controls.Add(CreateTotalBox("txtHeadValTotal"));
    }

    /// <summary>
    /// Same layout as the self cell, with its own validator IDs so EmailPDF can hide them by ID.
    /// </summary>
    private void BuildHeadItem(Control container)
    {
        container.Controls.Add(CreateRatingBox("txtHeadVal"));
        container.Controls.Add(CreateRangeValidator("ValidateHeadVal", "txtHeadVal"));
        container.Controls.Add(CreateRequiredValidator("RequiredHeadVal", "txtHeadVal", "HOD value can not be empty."));
    }

    private TemplateField BuildHRColumn()
    {
        TemplateField field = new TemplateField();
        field.HeaderTemplate = new CompiledTemplateBuilder(BuildHRHeader);
        field.ItemTemplate = new CompiledTemplateBuilder(BuildHRItem);
        field.HeaderStyle.HorizontalAlign = HorizontalAlign.Left;
        field.HeaderStyle.VerticalAlign = VerticalAlign.Top;
        field.ItemStyle.VerticalAlign = VerticalAlign.Top;
        return field;
    }

    private void BuildHRHeader(Control container)
    {
        Label lblHRWtg0 = new Label();
        lblHRWtg0.ID = "lblHRWtg0";
        lblHRWtg0.Text = "HR<br>Rating";
        container.Controls.Add(lblHRWtg0);
        container.Controls.Add(new LiteralControl("<br />"));
        container.Controls.Add(CreateTotalBox("txtHRValTotal"));
    }

    private void BuildHRItem(Control container)
    {
        container.Controls.Add(CreateRatingBox("txtHRVal"));
        container.Controls.Add(CreateRangeValidator("ValidateHRVal", "txtHRVal"));
        container.Controls.Add(CreateRequiredValidator("RequiredHRVal", "txtHRVal", "HR value can not be empty."));
    }

    /// <summary>
    /// A read-only, borderless, transparent total display that starts at 0.00; it belongs to
    /// grpSave but takes no input.
    /// </summary>
    private TextBox CreateTotalBox(string id)
    {
        TextBox txt = new TextBox();
        txt.ID = id;
        txt.CssClass = "input1";
        txt.Font.Bold = true;
        txt.Font.Size = FontUnit.Point(8);
        txt.Height = Unit.Pixel(18);
        txt.MaxLength = 10;
        txt.ForeColor = System.Drawing.Color.FromArgb(255, 204, 0);
        txt.ReadOnly = true;
        txt.Attributes["Style"] = "text-align: right; background-color: Transparent; border-width: 0";
        txt.ValidationGroup = "grpSave";
        txt.Width = Unit.Pixel(50);
        txt.Text = "0.00";
        return txt;
    }

    /// <summary>
    /// An editable rating box that starts at 0.00 and is wired to txtSelfVal_TextChanged. With
    /// AutoPostBack off, the event fires only on a later postback made by another control, and only
    /// if the text changed.
    /// </summary>
    private TextBox CreateRatingBox(string id)
    {
        TextBox txt = new TextBox();
        txt.ID = id;
        txt.CssClass = "input1";
        txt.Height = Unit.Pixel(18);
        txt.MaxLength = 10;
        txt.Attributes["Style"] = "text-align: right";
        txt.Width = Unit.Pixel(50);
        txt.ValidationGroup = "grpSave";
        txt.AutoPostBack = false;
        txt.Text = "0.00";
        txt.TextChanged += new EventHandler(txtSelfVal_TextChanged);
        return txt;
    }

    /// <summary>
    /// Accepts numbers from 0 to 100 inclusive, compared as Double, so 99.5 passes and 100.01
    /// fails. Empty text passes this check, which is why each box also gets a required validator.
    /// Dynamic display takes layout space only while the check fails.
    /// </summary>
    private RangeValidator CreateRangeValidator(string id, string controlToValidate)
    {
        RangeValidator validator = new RangeValidator();
        validator.ID = id;
        validator.ControlToValidate = controlToValidate;
        validator.Display = ValidatorDisplay.Dynamic;
        validator.ErrorMessage = "Invalid value !";
        validator.MaximumValue = "100";
        validator.MinimumValue = "0";
        validator.ToolTip = "Invalid value !";
        validator.Type = ValidationDataType.Double;
        validator.ValidationGroup = "grpSave";
        validator.Text = RequiredMark;
        return validator;
    }

    /// <summary>
    /// Rejects empty input. The message serves as both ErrorMessage and tooltip, while Text shows
    /// the asterisk.
    /// </summary>
    private RequiredFieldValidator CreateRequiredValidator(string id, string controlToValidate, string message)
    {
        RequiredFieldValidator validator = new RequiredFieldValidator();
        validator.ID = id;
        validator.ControlToValidate = controlToValidate;
        validator.ErrorMessage = message;
        validator.ToolTip = message;
        validator.ValidationGroup = "grpSave";
        validator.Text = RequiredMark;
        return validator;
    }

    /// <summary>
    /// Sets row, selected-row, pager and header styling on the given grid; it changes appearance
    /// only.
    /// </summary>
    private void ApplyDetailGridStyles(GridView grid)
    {
        grid.RowStyle.CssClass = "tablerow";
        grid.SelectedRowStyle.CssClass = "SpineSelectorRowstyle";
        grid.PagerStyle.BackColor = System.Drawing.Color.White;
        grid.PagerStyle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        grid.PagerStyle.HorizontalAlign = HorizontalAlign.Left;
        grid.HeaderStyle.CssClass = "SpineTDLight";
        grid.HeaderStyle.Font.Bold = true;
        grid.HeaderStyle.ForeColor = System.Drawing.Color.White;
    }
    #endregion

    #region VALIDATION
    /// <summary>
    /// Saves each detail row through Cmnpms.UpdateAppraisalSelfDetails, using the header, detail
    /// and matrix ids from labels, the three ratings and Session EmpID. Rows lacking any of the six
    /// controls are skipped. Save turns true once any row succeeds and a later failure does not
    /// reset it. Example: with three rows where the second fails, the method returns true and
    /// lblError shows the failure.
    /// </summary>
    public Boolean SavePMSAppraisal()
    {
        Boolean Save = false;
        Label lblHeaderID;
        Label lblDetailID;
        Label lblMatrixID;
        TextBox txtSelfVal;
        TextBox txtHeadVal;
        TextBox txtHRVal;

        for (int i = 0; i <= gvDetail.Rows.Count - 1; ++i)
        {
            lblHeaderID = ((Label)this.gvDetail.Rows[i].FindControl("lblHeaderID"));
            lblDetailID = ((Label)this.gvDetail.Rows[i].FindControl("lblID"));
            lblMatrixID = ((Label)this.gvDetail.Rows[i].FindControl("lblMatrixID"));
            txtSelfVal = ((TextBox)this.gvDetail.Rows[i].FindControl("txtSelfVal"));
            txtHeadVal = ((TextBox)this.gvDetail.Rows[i].FindControl("txtHeadVal"));
            txtHRVal = ((TextBox)this.gvDetail.Rows[i].FindControl("txtHRVal"));

            if (lblHeaderID != null && lblDetailID != null && lblMatrixID != null && txtSelfVal != null && txtHeadVal != null && txtHRVal != null)
            {
                // Ratings go through Convert.ToInt16, so each box must hold a whole number within
                // short range.
                if (Cmnpms.UpdateAppraisalSelfDetails(Convert.ToInt32(lblHeaderID.Text), Convert.ToInt32(lblDetailID.Text), Convert.ToInt32(lblMatrixID.Text),
                    Convert.ToInt16(txtSelfVal.Text), Convert.ToInt16(txtHeadVal.Text), Convert.ToInt16(txtHRVal.Text), Session["EmpID"].ToString()) == true)
                {
                    Save = true;
                }
                else
                {
                    lblError.Text = "Error : Transaction failed !!!";
                }
            }
        }
        return Save;
    }
    #endregion

    #region Button_Click
    /// <summary>
    /// Does nothing when lblInitiatedFlg reads 0. Otherwise, with a RoleID in session and
    /// clsPMS.IsEmployee returning false for the selected header row, it saves the rows, marks the
    /// header, builds and emails the PDF, and redirects to SentBox. A missing RoleID shows a
    /// contact message. Exceptions are logged through Cmnpms.Writelog and shown in LblMsg.
    /// </summary>
    public void Submit(Object sender, EventArgs e)
    {
        try
        {
            if (lblInitiatedFlg.Text != "0")
            {
                string btnClick = "Submit";
                LblMsg.Text = "";

                if (Session["RoleID"] != null)
                {
                    if (clsPMS.IsEmployee(Grid.SelectedRow) == false)
                    {
                        // btnClick is fixed to Submit, so only that case runs.
                        switch (btnClick)
                        {
                            // Update 
                            case "Submit":
                                // Header status, email and redirect happen only after at least one
                                // detail row has saved.
                                if (SavePMSAppraisal() == true)
                                {
                                    UpdateHeaderStatus("", "");
                                    EmailPDF(gvDetail, "", "");
                                    Response.Redirect("~/PMS/SentBox.aspx");
                                }
                                else
                                {
                                    lblError.Text = "Transaction failed ! ";
                                }
                                break;
                        }
                    }
                }
                else
                {
                    lblError.Text = "Please contact IT department";
                }
            }

        }
        catch (Exception ex)
        {
            // The log entry carries the page name and Session EmpID as context.
            Cmnpms.Writelog(ex.Message, ex.StackTrace.ToString(), "AppraisalSelf.aspx", Session["EmpID"].ToString());
            LblMsg.Text = "Error : " + ex.Message.ToString();
        }
    }
    #endregion

    #region Button_Click
    /// <summary>
    /// Resets the form. It clears lblErrorMsg, reloads the employee list, selects the -1
    /// placeholder, rebinds the details for all headers of the current employee and year, and
    /// rebinds the header grid.
    /// </summary>
    public void Clear(Object sender, EventArgs e)
    {
        lblErrorMsg.Text = "";
        FillDDL();
        ddlEmp.SelectedValue = "-1";
        FillGridDetails("");
        FillGridHeader();
    }
    #endregion

    #region UPDATE HEADER STATUS
    /// <summary>
    /// Marks one header as self-submitted with status 8. The header id comes from ViewState
    /// HeaderID and is converted to an integer before it joins the SQL text; the employee ids go in
    /// as parameters. The WHERE skips headers already submitted, below status 4, or belonging to
    /// the signed-in user, so a repeat call changes nothing.
    /// </summary>
    private void UpdateHeaderStatus(string RatingCode, string WtgCode)
    {
        // Empty arguments fall back to the ViewState Rating and WtgCode values.
        if (RatingCode == "")
        {
            if (ViewState["Rating"].ToString() != "")
                RatingCode = ViewState["Rating"].ToString();
        }
        if (WtgCode == "")
        {
            if (ViewState["WtgCode"].ToString() != "")
                WtgCode = ViewState["WtgCode"].ToString();
        }

        string qry = "update tblAppraisalHeader SET SelfSubmitted = 'Y', AppraisalStatusID='8' where " +
            " tblAppraisalHeader.AppraisalHeaderID = '" + Convert.ToInt32(ViewState["HeaderID"]) + "'" +
            " and tblAppraisalHeader.EmployeeId=@EmployeeId" +
            " and tblAppraisalHeader.SelfSubmitted <> 'Y'" +
            " and tblAppraisalHeader.EmployeeId <> @EmpID" +
            " and tblAppraisalHeader.AppraisalStatusID >= '4'";
        UpdateData(qry, new SqlParameter("@EmployeeId", lblEmpIdHide.Text), new SqlParameter("@EmpID", Convert.ToString(Session["EmpID"])));
    }
   
    #endregion

    # region PDF and EMAIL FUNCTIONS
    #region Get Name
    /// <summary>
    /// Looks up an item's name in tblPMS_ItemMaster by id and returns an empty string when no row
    /// matches; EmailPDF uses it to turn rating and weightage codes into names.
    /// </summary>
    public string GetName(string ID)
    {
        DataSet ds = new DataSet();
        string qry = "Select ItemName from tblPMS_ItemMaster where ItemId=@ItemId";
        ds = FillData(qry, new SqlParameter("@ItemId", ID));
        if (ds.Tables[0].Rows.Count > 0)
            return ds.Tables[0].Rows[0]["ItemName"].ToString();
        else
            return "";
    }
    #endregion

    #region EMAIL FUNCTIONS
    /// <summary>
    /// Reads the header row, resolves its rating codes to names, edits the page HTML into a static
    /// copy and hands the PDF path and the names to clsBAL.Appraisal_emailFunc. When the returned
    /// message contains "successfully", it records an approval entry and deletes the PDF.
    /// Exceptions inside the try are swallowed.
    /// </summary>
    public void EmailPDF(GridView gvParam, string Rating, string WtgCode)
    {
        if (Rating == "")
        {
            if (ViewState["Rating"].ToString() != "")
                Rating = ViewState["Rating"].ToString();
        }
        if (WtgCode == "")
        {
            if (ViewState["WtgCode"].ToString() != "")
                WtgCode = ViewState["WtgCode"].ToString();
        }
        // PdfFiles under the application root is created if absent; this happens before the try,
        // so a failure here reaches the caller.
        string placePath = @"~\PdfFiles";
        string rootPath = Server.MapPath(placePath);
        if (Directory.Exists(rootPath) == false)
        {
            Directory.CreateDirectory(rootPath);
        }

        try
        {
            // These defaults matter only if a row is found; with no header row nothing below runs.
            string HODRating = "0"; string HRRating = "0"; string Whtg = "0";

            DataSet ds = new DataSet();
            // Same employee, header and status filters as UpdateHeaderStatus, plus the selected
            // year.
            string qry = " Select tblAppraisalHeader.* from tblAppraisalHeader where " +                
                " tblAppraisalHeader.EmployeeId=@EmployeeId" +
                " and tblAppraisalHeader.YearID = @YearId" +
                " and tblAppraisalHeader.AppraisalHeaderID = '" + Convert.ToInt32(ViewState["HeaderID"]) + "'" +
                " and tblAppraisalHeader.SelfSubmitted <> 'Y'" +
                " and tblAppraisalHeader.EmployeeId <> @EmpID" +
                " and tblAppraisalHeader.AppraisalStatusID >= '4'";
            ds = FillData(qry, new SqlParameter("@EmployeeId", lblEmpIdHide.Text), new SqlParameter("@YearId", ddlYear.SelectedValue),
                new SqlParameter("@EmpID", Convert.ToString(Session["EmpID"])));

            if (ds.Tables[0].Rows.Count > 0)
            {
                // An empty code reads as No Rating, while a code with no item match gives an empty
                // name from GetName.
                if (ds.Tables[0].Rows[0]["HODRating"].ToString() != "")
                {
                    HODRating = GetName(ds.Tables[0].Rows[0]["HODRating"].ToString());
                }
                else
                {
                    HODRating = "No Rating";
                }
                if (ds.Tables[0].Rows[0]["HRRating"].ToString() != "")
                {
                    HRRating = GetName(ds.Tables[0].Rows[0]["HRRating"].ToString());
                }
                else
                {
                    HRRating = "No Rating";
                }
                // The weightage name prefers the HOD code, falls back to the HR code, then to No
                // Rating.
                if (ds.Tables[0].Rows[0]["WtgCodeHOD"].ToString() != "")
                {
                    Whtg = GetName(ds.Tables[0].Rows[0]["WtgCodeHOD"].ToString());
                }
                else if (ds.Tables[0].Rows[0]["WtgCodeHR"].ToString() != "")
                {
                    Whtg = GetName(ds.Tables[0].Rows[0]["WtgCodeHR"].ToString());
                }
                else
                {
                    Whtg = "No Rating";
                }


                // The HTML is edited by plain string replacement, so each pattern must match the
                // markup character for character.
                string html = Cmn.CreatePageHTML("PMS/AppraisalSelf.aspx");
                // Replacing an id attribute with a style attribute hides the element and removes
                // its id in one step.
                html = html.Replace("id=\"Panelback\"", "style='display:none'");
                // Example: with Rating Emp, id="pnlRatingEmp" becomes a 1px box with hidden
                // overflow.
                html = html.Replace("id=\"pnlRating" + Rating + "\"", "style='width:1px;height:1px;overflow:hidden;'");
                html = html.Replace("id=\"pnlBtn\"", "style ='display:none'");
                html = html.Replace("id=\"lblSuccess\"", "style ='display:none'");
                html = html.Replace("id=\"RequiredVal\"", "style ='display:none'");
                html = html.Replace("id=\"ValidateVal\"", "style ='display:none'");
                html = html.Replace("id=\"ShowLink\"", "style ='display:none'");
                html = html.Replace("id=\"RequiredHeadVal\"", "style ='display:none'");
                html = html.Replace("id=\"ValidateHeadVal\"", "style ='display:none'");
                html = html.Replace("id=\"RequiredHRVal\"", "style ='display:none'");
                html = html.Replace("id=\"ValidateHRVal\"", "style ='display:none'");
                html = html.Replace("id=\"SelfSubmit\"", "style ='display:''");
                html = html.Replace("id=\"ServerPath\"", "style ='display:none'");

                // Master-page prefixes are stripped from ids and names so the copy uses short
                // names.
                html = html.Replace("ctl00_ContentPlaceHolder1_pnlSaveBtn", "pnlSaveBtn");
                html = html.Replace("ctl00$ContentPlaceHolder1$Grid", "Grid");
                html = html.Replace("ctl00$ContentPlaceHolder1$gvWeightage", "Weightage");

                html = html.Replace("ctl00_ContentPlaceHolder1_lblBack", "lblBack");
                html = html.Replace("ctl00$ContentPlaceHolder1$lblBack", "lblBack");

                // Postback links on the back label are emptied in both quote styles, so the copy
                // keeps no live navigation.
                html = html.Replace("href=\"javascript:__doPostBack(&#39;ctl00$ContentPlaceHolder1$lblBack&#39;,&#39;&#39;)\"", "");
                html = html.Replace("href='javascript:__doPostBack(&#39;ctl00$ContentPlaceHolder1$lblBack&#39;,&#39;&#39;)'", "");

                html = html.Replace("href=\"javascript:__doPostBack(&#39;lblback&#39;,&#39;&#39;)\"", "");
                html = html.Replace("href='lblBack'", "");

                html = html.Replace("id=\"hr1\"", "style='width:100%;'");

                // Every occurrence of the selected employee's display text is removed, wherever it
                // appears in the markup.
                html = html.Replace(ddlEmp.SelectedItem.Text, "");

                // The logout link is pointed at the login page under the configured ServerPath.
                html = html.Replace("/MainPages/Login.aspx?logout=yes", ConfigurationManager.AppSettings["ServerPath"] + "/Login.aspx");

                // Every occurrence of the current year's digits is removed, including inside other
                // text.
                html = html.Replace(DateTime.Now.Year.ToString(), "");

                // Submit buttons become hidden inputs, so no button is drawn.
                html = html.Replace("<input type=\"submit\"", "<input style='display:none'; type=\"hidden\"");

                // The three rating boxes stay visible while the two total boxes are hidden.
                html = html.Replace("id=\"txtSelfVal\"", "style =\"display:inline-block\"");

                html = html.Replace("id=\"txtHeadVal\"", "style =\"display:inline-block\"");
                html = html.Replace("id=\"txtHeadValTotal\"", "style =\"display:none\"");
                html = html.Replace("id=\"txtHRVal\"", "style =\"display:inline-block\"");
                html = html.Replace("id=\"txtHRValTotal\"", "style =\"display:none\"");


                // Ampersands are escaped after the postback-link replacements, which depend on the
                // raw &#39; entities; from here on, any entity in the markup starts with &amp;.
                html = html.Replace("&", "&amp;");

                html = html.Replace("id=\"Padding1\"", "style =\"display:none\"");
                html = html.Replace("id=\"Padding2\"", "style =\"display:none\"");
                html = html.Replace("id=\"Padding3\"", "style =\"display:none\"");
                html = html.Replace("&#13;&#10;", "<br>");

                // Cuts everything from the form tag up to the SpineHeading div. Example: form at
                // 100 and div at 900 removes 800 characters starting at 100. If either marker is
                // missing, IndexOf gives -1 and Remove throws into the catch.
                html = html.Remove(html.IndexOf("<form"), html.IndexOf("<div class=\"SpineHeading\"") - html.IndexOf("<form"));

                html = html.Replace(" ( C ) 2012", "");
                html = html.Replace(" ( C ) 2013", "");
                html = html.Replace(" ( C ) 2014", "");
                html = html.Replace(" ( C ) 2015", "");
                html = html.Replace(" ( C ) 2016", "");
                html = html.Replace(" ( C ) 2017", "");
                html = html.Replace(" ( C ) 2018", "");
                html = html.Replace(" ( C ) 2019", "");
                html = html.Replace(" ( C ) 2020", "");
                html = html.Replace(" ( C ) 2021", "");
                html = html.Replace(" ( C ) 2022", "");
                html = html.Replace(" ( C ) 2023", "");
                html = html.Replace(" ( C ) 2024", "");
                html = html.Replace(" ( C ) 2025", "");
                html = html.Replace(" ( C ) 2026", "");
                html = html.Replace(" ( C ) 2027", "");
                html = html.Replace(" ( C ) 2028", "");
                html = html.Replace(" ( C ) 2029", "");

                html = html.Replace("id=\"lblSuccess\"","");
                html = html.Replace("id=\"RequiredVal\"", "");
                html = html.Replace("id=\"ValidateVal\"", "");
                html = html.Replace("id=\"ShowLink\"", "");
                html = html.Replace("id=\"RequiredHeadVal\"", "");
                html = html.Replace("id=\"ValidateHeadVal\"", "");
                html = html.Replace("id=\"RequiredHRVal\"", "");
                html = html.Replace("id=\"ValidateHRVal\"", "");
                html = html.Replace("id=\"SelfSubmit\"", "");
                html = html.Replace("id=\"ServerPath\"", "");

                // Inline widths of 45 or 40 pixels become right-aligned 50-pixel boxes.
                html = html.Replace("display: inline-block; width: 45px;", "text-align: right !important;width:50px !important;");
                html = html.Replace("display: inline-block; width: 40px;", "text-align: right !important;width:50px !important;");

                // The file name is fixed, so every submission uses the same path and any leftover
                // file is deleted first.
                Filename = "FF_Appraisal_self_";
                DirectoryPath = rootPath + "/" + Filename;
                if (File.Exists(DirectoryPath + ".pdf"))
                {
                    File.Delete(DirectoryPath + ".pdf");
                }

                savepdfPath = DirectoryPath + ".pdf";

                clsBAL objclsBAL = new clsBAL();
                // Passes the selected employee, the year, the tenth cell of the selected header
                // row, the user, the SelfSubmitted action, the resolved names and the PDF path;
                // the outcome text comes back through msg.
                objclsBAL.Appraisal_emailFunc(ddlEmp.SelectedValue.ToString(), ddlYear.SelectedValue.ToString(), Grid.SelectedRow.Cells[9].Text, Session["EmpID"].ToString(), "SelfSubmitted", HODRating, HRRating, savepdfPath, ref msg, Whtg);
                // Success is judged by the word "successfully" appearing anywhere in msg, ignoring
                // case.
                if (msg.ToLower().Contains("successfully"))
                {
                    int HeaderID = Convert.ToInt32(ViewState["HeaderID"].ToString());
                    // The approval trail gets an A entry for the header before the PDF file is
                    // removed.
                    Common.Set_ApprovalDetails(HeaderID, "A", "Self rating submitted", Session["EmpID"].ToString());
                    File.Delete(DirectoryPath + ".pdf");
                }
            }
        }
        catch (Exception ex)
        {
            msg = ex.Message.ToString(); msg = "";
        }
    }
    #endregion

    #endregion

}
