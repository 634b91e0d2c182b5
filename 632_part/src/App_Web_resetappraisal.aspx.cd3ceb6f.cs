public partial class PMS_ResetAppraisal : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    /// <summary>
    /// Grid column positions: 0 is the row checkbox, 1 the employee code, 2 the name and 3 another
    /// code column. GridView1_RowDataBound and btnYes_Click address cells by these same positions
    /// as literals, so moving a column means changing those methods too.
    /// </summary>
    private const int gvChk = 0;
    private const int gvEmpCode = 1;
    private const int gvEmpname = 2;
    private const int gvEmptcode = 3;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label lblErrMsg2;
    protected global::System.Web.UI.WebControls.Button btnYes;
    protected global::System.Web.UI.WebControls.Label lblHeading;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblcal;
    protected global::System.Web.UI.WebControls.TextBox lAppraisalPeriod;
    protected global::System.Web.UI.WebControls.ImageButton imgApprPeriod;
    protected global::System.Web.UI.WebControls.Label lblCompany;
    protected global::System.Web.UI.WebControls.TextBox txtCompanyName;
    protected global::System.Web.UI.WebControls.Label lblGrade;
    protected global::System.Web.UI.WebControls.TextBox lGrade;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton2;
    protected global::System.Web.UI.WebControls.Label lblBranch;
    protected global::System.Web.UI.WebControls.TextBox lBranch;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton3;
    protected global::System.Web.UI.WebControls.Label lblDepartment;
    protected global::System.Web.UI.WebControls.TextBox lDept;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton4;
    protected global::System.Web.UI.WebControls.Label lblDivision;
    protected global::System.Web.UI.WebControls.TextBox lDivision;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton5;
    protected global::System.Web.UI.WebControls.Label lblUnit;
    protected global::System.Web.UI.WebControls.TextBox lUnit;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton6;
    protected global::System.Web.UI.WebControls.Label lblCategory;
    protected global::System.Web.UI.WebControls.TextBox lCategory;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton7;
    protected global::System.Web.UI.WebControls.Label lblGroup;
    protected global::System.Web.UI.WebControls.TextBox lGroup;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton8;
    protected global::System.Web.UI.WebControls.Label lblEmployeeStatus;
    protected global::System.Web.UI.WebControls.RadioButtonList rdoEmp;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpStatus;
    protected global::System.Web.UI.WebControls.Label Label14;
    protected global::System.Web.UI.WebControls.TextBox lEmp;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton9;
    protected global::System.Web.UI.WebControls.Button btnOk;
    protected global::System.Web.UI.WebControls.Button btnReset;
    protected global::System.Web.UI.WebControls.View View1;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected global::System.Web.UI.HtmlControls.HtmlInputButton btnStart;
    protected global::System.Web.UI.WebControls.Button btnback;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trView;
    protected global::System.Web.UI.WebControls.View View2;
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    protected global::System.Web.UI.WebControls.HiddenField hdnCallFrm;
    protected global::System.Web.UI.WebControls.HiddenField txtHFld;
    protected global::System.Web.UI.WebControls.HiddenField hdnFilterCond;
    protected global::System.Web.UI.WebControls.HiddenField HdnPeriod;
    protected global::System.Web.UI.WebControls.HiddenField HdnGrade;
    protected global::System.Web.UI.WebControls.HiddenField HdnBranch;
    protected global::System.Web.UI.WebControls.HiddenField HdnDept;
    protected global::System.Web.UI.WebControls.HiddenField HdnDivision;
    protected global::System.Web.UI.WebControls.HiddenField HdnUnit;
    protected global::System.Web.UI.WebControls.HiddenField HdnCategory;
    protected global::System.Web.UI.WebControls.HiddenField HdnGroup;
    protected global::System.Web.UI.WebControls.HiddenField HdnEmp;
    protected global::System.Web.UI.WebControls.HiddenField HdnCompany;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    
    /// <summary>
    /// Casts the request's profile to DefaultProfile. If the configured profile is of another type,
    /// the cast throws InvalidCastException.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected new AlreRex.MvcApplication ApplicationInstance {
        get {
            return ((AlreRex.MvcApplication)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// All three message labels are blanked on every request, so text from an earlier postback is
    /// never shown again. On the first load the title comes from the "mnusr" query value. If
    /// ValidatePageAccess returns 0, the method returns at once, so the role check, the view choice
    /// and ClearText are all skipped. Otherwise the filter view (index 0) is shown with every
    /// filter empty.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e) {
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        lblErrMsg2.Text = "";
        if ((this.IsPostBack == false)) {
            this.lblHeading.Text = General.GetMenuTitle(System.Convert.ToString(Request["mnusr"] ?? ""), "");
            if ((General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)) {
                return;
            }
            General.ValidateRoleEmp("3,9");
            MultiView1.ActiveViewIndex = 0;
            ClearText();
        }
    }
    
    /// <summary>
    /// The theme is set here because ASP.NET accepts Page.Theme only during PreInit or earlier;
    /// setting it later throws InvalidOperationException.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e) {
        this.Page.Theme = General.LoadTheme();
        
    }
    
    /// <summary>
    /// The hidden field holds the calendar picked on the client. Its full text is copied to the
    /// visible box, and any stored filter condition is cleared. Then only the second piece, split
    /// by getSplitChar, is kept in HdnPeriod, because FillGRid and btnYes_Click convert it to an
    /// int. For example, text A, separator, 12 leaves the box showing the whole text and HdnPeriod
    /// holding "12". Text with no separator makes fromDate[1] throw; the catch records the
    /// exception and sends the user to the error page.
    /// </summary>
    protected void HdnPeriod_ValueChanged(object sender, System.EventArgs e) {
        try {
            lAppraisalPeriod.Text = HdnPeriod.Value;
            hdnFilterCond.Value = string.Empty;
            if ((lAppraisalPeriod.Text.Trim() != string.Empty)) {
                string[] calarray = SpineCommon.GlobalFunctions.getSplitChar();
                string[] fromDate = lAppraisalPeriod.Text.Split(calarray, System.StringSplitOptions.None);
                HdnPeriod.Value = System.Convert.ToString( fromDate[1]);
            }
        }
        catch (System.Exception ex) {
            SpineCommon.GlobalFunctions.gException = ex;
            // Passing false to Redirect does not end the response, so the rest of the page
            // lifecycle still runs after this line.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    
    /// <summary>
    /// Visible boxes and their hidden fields are cleared together. GetFilterCondition reads the
    /// boxes, while the client pickers write the hidden fields, so the two must agree. The employee
    /// status goes back to "1" in both the radio list and hdnEmpStatus. SelectedValue throws
    /// ArgumentOutOfRangeException if no list item has the value "1".
    /// </summary>
    private void ClearText() {
        this.lAppraisalPeriod.Text = "";
        this.HdnPeriod.Value = "";
        this.lGrade.Text = "";
        this.lBranch.Text = "";
        this.lDept.Text = "";
        this.lDivision.Text = "";
        this.lUnit.Text = "";
        this.lCategory.Text = "";
        this.lGroup.Text = "";
        this.lEmp.Text = "";
        this.txtCompanyName.Text = "";
        this.HdnGrade.Value = "";
        this.HdnBranch.Value = "";
        this.HdnDept.Value = "";
        this.HdnDivision.Value = "";
        this.HdnUnit.Value = "";
        this.HdnCategory.Value = "";
        this.HdnGroup.Value = "";
        this.HdnEmp.Value = "";
        this.HdnCompany.Value = "";
        this.hdnFilterCond.Value = "";
        this.rdoEmp.SelectedValue = "1";
        this.hdnEmpStatus.Value = "1";
    }
    
    /// <summary>
    /// Runs the query again through FillGRid, so the data source is set up with the current period
    /// and filter before the new page is shown.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, System.EventArgs e) {
        FillGRid();
    }
    
    /// <summary>
    /// Rows.Count counts only the rows of the current page. When it is zero, an info message is
    /// shown and the filter view returns; otherwise the grid view (index 1) is shown.
    /// </summary>
    protected void GridView1_DataBound(object sender, System.EventArgs e) {
        if ((GridView1.Rows.Count == 0)) {
            Message.ShowInfo_UP(this, "No details available", "Info");
            MultiView1.ActiveViewIndex = 0;
        }
        else {
            MultiView1.ActiveViewIndex = 1;
        }
    }
    
    /// <summary>
    /// Cell 1, the employee code, is hidden in header and data rows but still bound. btnYes_Click
    /// reads the code from this cell's Text. The header texts for cells 2 and 3 are set here, not
    /// taken from the data source.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e) {
        if (((e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.DataRow) 
                    || (e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.Header))) {
            e.Row.Cells[1].Visible = false;
        }
        if ((e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.Header)) {
            e.Row.Cells[2].Text = "Employee Name";
            e.Row.Cells[3].Text = "Employee Code";
            e.Row.Cells[0].Width = System.Web.UI.WebControls.Unit.Pixel(10);
        }
    }
    
    /// <summary>
    /// Builds a new AppraisalProcess from the session's "Provider" value, with a filter built fresh
    /// from the current boxes rather than from hdnFilterCond. The business object sets up
    /// SqlDataSource1 by ref, and DataBind then runs the query, which raises GridView1_DataBound to
    /// choose the view. An empty or non-numeric HdnPeriod makes Convert.ToInt32 throw; the catch
    /// sends the user to the error page.
    /// </summary>
    private void FillGRid() {
        try {
            objAppraisal = new SynoDor.AppraisalProcess(System.Convert.ToString(Session["Provider"]));
            string _Cond = this.GetFilterCondition();
            this.objAppraisal.GetEmployeeDetailsForAppraisalReset(ref this.SqlDataSource1, System.Convert.ToInt32(HdnPeriod.Value), _Cond, this.hdnEmpStatus.Value);
            GridView1.DataBind();
        }
        catch (System.Exception ex) {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    
    /// <summary>
    /// Checking the header box ticks only the rows whose first cell is enabled. Unchecking it
    /// clears every row whether enabled or not. The same variable is reused for each row's
    /// "chkItem" box.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, System.EventArgs e) {
        int i = 0;
        System.Web.UI.WebControls.CheckBox chkDeptSelectAll = ((System.Web.UI.WebControls.CheckBox)(GridView1.HeaderRow.FindControl("chkAll")));
        if ((chkDeptSelectAll.Checked == true)) {
            for (i = 0; (i < GridView1.Rows.Count); i++) {
                chkDeptSelectAll = ((System.Web.UI.WebControls.CheckBox)(GridView1.Rows[i].FindControl("chkItem")));
                if ((GridView1.Rows[i].Cells[0].Enabled == true)) {
                    chkDeptSelectAll.Checked = true;
                }
            }
        }
        else {
            if ((chkDeptSelectAll.Checked == false)) {
                for (i = 0; (i < GridView1.Rows.Count); i++) {
                    chkDeptSelectAll = ((System.Web.UI.WebControls.CheckBox)(GridView1.Rows[i].FindControl("chkItem")));
                    chkDeptSelectAll.Checked = false;
                }
            }
        }
    }
    
    /// <summary>
    /// The client picker writes a comma list into the hidden field. At most one comma is then cut
    /// from each end, so ",A,B," becomes "A,B", but ",,A" becomes only ",A". A non-empty grade
    /// choice clears the employee box, so names picked before no longer narrow the query. The
    /// stored condition is then rebuilt from every box.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, System.EventArgs e) {
        lGrade.Text = HdnGrade.Value;
        if ((lGrade.Text != "")) {
            lEmp.Text = "";
            if ((lGrade.Text.Substring((lGrade.Text.Length - 1), 1) == ",")) {
                lGrade.Text = lGrade.Text.Substring(0, (lGrade.Text.Length - 1));
            }
            if ((lGrade.Text.Substring(0, 1) == ",")) {
                lGrade.Text = lGrade.Text.Substring(1, (lGrade.Text.Length - 1));
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    
    /// <summary>
    /// Same steps as HdnGrade_ValueChanged, applied to the branch box.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, System.EventArgs e) {
        lBranch.Text = HdnBranch.Value;
        if ((lBranch.Text != "")) {
            lEmp.Text = "";
            if ((lBranch.Text.Substring((lBranch.Text.Length - 1), 1) == ",")) {
                lBranch.Text = lBranch.Text.Substring(0, (lBranch.Text.Length - 1));
            }
            if ((lBranch.Text.Substring(0, 1) == ",")) {
                lBranch.Text = lBranch.Text.Substring(1, (lBranch.Text.Length - 1));
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    
    /// <summary>
    /// Same steps as HdnGrade_ValueChanged, applied to the department box.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, System.EventArgs e) {
        lDept.Text = HdnDept.Value;
        if ((lDept.Text != "")) {
            lEmp.Text = "";
            if ((lDept.Text.Substring((lDept.Text.Length - 1), 1) == ",")) {
                lDept.Text = lDept.Text.Substring(0, (lDept.Text.Length - 1));
            }
            if ((lDept.Text.Substring(0, 1) == ",")) {
                lDept.Text = lDept.Text.Substring(1, (lDept.Text.Length - 1));
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    
    /// <summary>
    /// Same steps as HdnGrade_ValueChanged, applied to the division box; GetFilterCondition keeps
    /// only the numeric items of this list.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, System.EventArgs e) {
        lDivision.Text = HdnDivision.Value;
        if ((lDivision.Text != "")) {
            lEmp.Text = "";
            if ((lDivision.Text.Substring((lDivision.Text.Length - 1), 1) == ",")) {
                lDivision.Text = lDivision.Text.Substring(0, (lDivision.Text.Length - 1));
            }
            if ((lDivision.Text.Substring(0, 1) == ",")) {
                lDivision.Text = lDivision.Text.Substring(1, (lDivision.Text.Length - 1));
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    
    /// <summary>
    /// Same steps as HdnGrade_ValueChanged, applied to the unit box.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, System.EventArgs e) {
        lUnit.Text = HdnUnit.Value;
        if ((lUnit.Text != "")) {
            lEmp.Text = "";
            if ((lUnit.Text.Substring((lUnit.Text.Length - 1), 1) == ",")) {
                lUnit.Text = lUnit.Text.Substring(0, (lUnit.Text.Length - 1));
            }
            if ((lUnit.Text.Substring(0, 1) == ",")) {
                lUnit.Text = lUnit.Text.Substring(1, (lUnit.Text.Length - 1));
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    
    /// <summary>
    /// Same steps as HdnGrade_ValueChanged, applied to the category box.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, System.EventArgs e) {
        lCategory.Text = HdnCategory.Value;
        if ((lCategory.Text != "")) {
            lEmp.Text = "";
            if ((lCategory.Text.Substring((lCategory.Text.Length - 1), 1) == ",")) {
                lCategory.Text = lCategory.Text.Substring(0, (lCategory.Text.Length - 1));
            }
            if ((lCategory.Text.Substring(0, 1) == ",")) {
                lCategory.Text = lCategory.Text.Substring(1, (lCategory.Text.Length - 1));
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    
    /// <summary>
    /// Same steps as HdnGrade_ValueChanged, applied to the group box.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, System.EventArgs e) {
        lGroup.Text = HdnGroup.Value;
        if ((lGroup.Text != "")) {
            lEmp.Text = "";
            if ((lGroup.Text.Substring((lGroup.Text.Length - 1), 1) == ",")) {
                lGroup.Text = lGroup.Text.Substring(0, (lGroup.Text.Length - 1));
            }
            if ((lGroup.Text.Substring(0, 1) == ",")) {
                lGroup.Text = lGroup.Text.Substring(1, (lGroup.Text.Length - 1));
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    
    /// <summary>
    /// The shared SetEmpStatusRDB helper is given the employee hidden field, the status radio list
    /// and hdnEmpStatus before the text is copied. Unlike the other filters, an employee pick
    /// clears no other box. The comma trimming follows HdnGrade_ValueChanged.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, System.EventArgs e) {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmp.Text = HdnEmp.Value;
        if ((lEmp.Text != "")) {
            if ((lEmp.Text.Substring((lEmp.Text.Length - 1), 1) == ",")) {
                lEmp.Text = lEmp.Text.Substring(0, (lEmp.Text.Length - 1));
            }
            if ((lEmp.Text.Substring(0, 1) == ",")) {
                lEmp.Text = lEmp.Text.Substring(1, (lEmp.Text.Length - 1));
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Builds the extra condition text passed to GetEmployeeDetailsForAppraisalReset. Each part
    /// begins with " and " or " AND ", and empty boxes add nothing, so no filters gives "". Grade,
    /// branch and department become quoted lists; division, group, category, unit and employee
    /// become numeric lists. For example, lGrade "G1,G2" with lDivision "4,x" gives " AND
    /// EMPINFO.GR_CODE IN ('G1','G2') AND EMPINFO.DIVISIONID IN (4)".
    /// </summary>
    private string GetFilterCondition() {
        System.Text.StringBuilder _OpSql = new System.Text.StringBuilder();
        if ((this.txtCompanyName.Text != string.Empty)) {
            // Only the text after the last '-' in the company box is used. For example, "X - 7"
            // yields " and empinfo.CompId =7". A tail with no number yields "=NULL", which SQL
            // never treats as true, so no rows match.
            _OpSql.Append(" and empinfo.CompId =" + this.BuiltNumericString(this.txtCompanyName.Text.Split('-')[this.txtCompanyName.Text.Split('-').Length - 1]));
        }
        if ((this.lGrade.Text != "")) {
            _OpSql.Append((" AND EMPINFO.GR_CODE IN (" 
                            + (this.BuiltSqlString(this.lGrade.Text) + ")")));
        }
        if ((this.lBranch.Text != "")) {
            _OpSql.Append((" AND EMPINFO.BR_CODE IN (" 
                            + (this.BuiltSqlString(this.lBranch.Text) + ")")));
        }
        if ((this.lDept.Text != "")) {
            _OpSql.Append((" AND EMPINFO.DEPT IN (" 
                            + (this.BuiltSqlString(this.lDept.Text) + ")")));
        }
        if ((this.lDivision.Text != "")) {
            _OpSql.Append((" AND EMPINFO.DIVISIONID IN (" 
                            + (this.BuiltNumericString(this.lDivision.Text) + ")")));
        }
        if ((this.lGroup.Text != "")) {
            _OpSql.Append((" AND EMPINFO.GROUPID IN (" 
                            + (this.BuiltNumericString(this.lGroup.Text) + ")")));
        }
        if ((this.lCategory.Text != "")) {
            _OpSql.Append((" AND EMPINFO.CATEGORYID IN (" 
                            + (this.BuiltNumericString(this.lCategory.Text) + ")")));
        }
        if ((this.lUnit.Text != "")) {
            _OpSql.Append((" AND EMPINFO.UNITID IN (" 
                            + (this.BuiltNumericString(this.lUnit.Text) + ")")));
        }
        if ((this.lEmp.Text != "")) {
            _OpSql.Append((" AND EMPINFO.EMP_CODE IN (" 
                            + (this.BuiltNumericString(this.lEmp.Text) + ")")));
        }
        // The two session fragments are appended word for word, and only when both keys are set;
        // either one alone adds nothing.
        if (((Session["AllowALL"] != null) 
                    && (Session["RestrictALL"] != null))) {
            _OpSql.Append(" AND ");
            _OpSql.Append(System.Convert.ToString(Session["AllowALL"]));
            _OpSql.Append(" AND ");
            _OpSql.Append(System.Convert.ToString(Session["RestrictALL"]));
        }
        return _OpSql.ToString();
    }
    
    /// <summary>
    /// Splits on commas, dropping empty items, and wraps each item in single quotes with any quote
    /// inside doubled. The final Substring cuts the trailing comma. For example, "A,O'B" becomes
    /// "'A','O''B'". Items are not trimmed, so "A, B" becomes "'A',' B'".
    /// </summary>
    private string BuiltSqlString(string mStr) {
        string[] Split = mStr.Split(new char[] {
                    ','}, System.StringSplitOptions.RemoveEmptyEntries);
        System.Text.StringBuilder strSql = new System.Text.StringBuilder();
        foreach (string s in Split) {
            strSql.Append("\'" + (s.Replace("\'", "\'\'") + "\',"));
        }
        if ((strSql.ToString() != "")) {
            if ((strSql.ToString().Substring((strSql.ToString().Length - 1), 1) == "")) {
                strSql.Remove((strSql.Length - 1), 1);
            }
        }
        string _retSql = strSql.ToString().Substring(0, (strSql.ToString().Length - 1));
        return _retSql;
    }
    
    /// <summary>
    /// Keeps only the items that parse as a long after trimming and writes them in invariant form;
    /// all others are dropped without notice. For example, "3, x,12" becomes "3,12". If nothing
    /// parses, "NULL" is returned, so "IN (NULL)" matches no row.
    /// </summary>
    private string BuiltNumericString(string mStr) {
        System.Collections.Generic.List<string> items = new System.Collections.Generic.List<string>();
        foreach (string s in mStr.Split(new char[] {
                    ','}, System.StringSplitOptions.RemoveEmptyEntries)) {
            long value;
            if (long.TryParse(s.Trim(), out value)) {
                items.Add(value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
        }
        if ((items.Count == 0)) {
            return "NULL";
        }
        return string.Join(",", items);
    }
    
    /// <summary>
    /// Only the visible calendar box is checked, not whether HdnPeriod holds a number. If it is
    /// blank, an error is shown and no query runs.
    /// </summary>
    protected void btnOk_Click(object sender, System.EventArgs e) {
        bool _isCheck = true;
        if ((this.lAppraisalPeriod.Text.Trim() == "")) {
            Message.ShowError_UP(this, "* Calendar can not be blank", "Error");
            _isCheck = false;
        }
        if (_isCheck) {
            FillGRid();
        }
    }
    
    /// <summary>
    /// Shows the filter view again. The filter boxes and grid keep their state, so a second search
    /// starts from the same choices.
    /// </summary>
    protected void btnBack_Click(object sender, System.EventArgs e) {
        MultiView1.ActiveViewIndex = 0;
    }
    
    protected void btnReset_Click(object sender, System.EventArgs e) {
        ClearText();
    }
    
    /// <summary>
    /// Visits only the rows of the current grid page. For each checked row it reads the code from
    /// hidden cell 1 and calls ResetAppraisalRatings with the period from HdnPeriod. The first
    /// false result stops the loop; resets already done for earlier rows are not undone, and the
    /// grid is not refreshed. The failure check comes before the no-selection check. After a full
    /// pass the grid is filled again with the same filter.
    /// </summary>
    protected void btnYes_Click(object sender, System.EventArgs e) {
        try {
            bool _isCheck = false;
            bool _flag = true;
            objAppraisal = new SynoDor.AppraisalProcess(System.Convert.ToString(Session["Provider"]));
            System.Web.UI.WebControls.CheckBox chkDpt = null;
            int _empcode = 0;
            for (int i = 0; (i < GridView1.Rows.Count); i++) {
                chkDpt = ((System.Web.UI.WebControls.CheckBox)(GridView1.Rows[i].FindControl("chkItem")));
                if ((chkDpt.Checked == true)) {
                    _isCheck = true;
                    _empcode = System.Convert.ToInt32(GridView1.Rows[i].Cells[1].Text);
                    if ((objAppraisal.ResetAppraisalRatings(_empcode, System.Convert.ToInt32(this.HdnPeriod.Value)) == false)) {
                        _flag = false;
                        break;
                    }
                }
            }
            if ((_flag == false)) {
                Message.ShowError_UP(this, "* Unable to reset some Employee Appraisal Ratings.", "Error");
                return;
            }
            if ((_isCheck == false)) {
                Message.ShowError_UP(this, "* Select Employee to reset Appraisal ratings.", "Error");
                return;
            }
            this.FillGRid();
        }
        catch (System.Exception ex) {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    
    /// <summary>
    /// hdnEmpStatus carries the chosen status into FillGRid's query. ResetEmpFilter receives the
    /// employee hidden field and box, and then the stored condition is rebuilt.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, System.EventArgs e) {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
    
    /// <summary>
    /// Created again on each call to FillGRid or btnYes_Click, from the session provider value; it
    /// stays null until one of them runs on the current request.
    /// </summary>
    private SynoDor.AppraisalProcess objAppraisal = null;

    /// <summary>
    /// The company value is copied without comma trimming, since GetFilterCondition reads only the
    /// part after its last '-'. Picking a company clears the employee box, as the other filters do.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, System.EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
}
