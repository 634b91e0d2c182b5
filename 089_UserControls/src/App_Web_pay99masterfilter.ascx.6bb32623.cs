/*
 * A web user control that collects employee filter choices (company, grade, branch, department,
 * division, unit, category, group, employee and optionally batch) and turns them into a SQL
 * condition fragment. On first load, Page_Load sets each image button's OnClientClick to a script
 * call that receives a hidden field's client ID. On postback, that hidden field's ValueChanged
 * handler copies the comma-separated choice into the matching text box, strips one trailing and
 * one leading comma, and stores GetFilterCondition's result in hdnFilterCond. GetFilterCondition
 * reads the text boxes, not the hidden fields, so each handler must copy the value across before
 * it calls it. Host pages set the For* and batch properties before the control loads so that
 * Page_Load can read them.
 */
#pragma warning disable 1591

public class Pay99MasterFilter : System.Web.UI.UserControl {
    
    protected System.Web.UI.WebControls.Label lblCompany;
    
    protected System.Web.UI.WebControls.TextBox txtCompanyName;
    
    protected System.Web.UI.WebControls.ImageButton imgCompnyName;
    
    protected System.Web.UI.WebControls.Label lblGrade;
    
    protected System.Web.UI.WebControls.TextBox lGrade;
    
    protected System.Web.UI.WebControls.ImageButton imgGrade;
    
    protected System.Web.UI.WebControls.Label lblBranch;
    
    protected System.Web.UI.WebControls.TextBox lBranch;
    
    protected System.Web.UI.WebControls.ImageButton imgBranch;
    
    protected System.Web.UI.WebControls.Label lblDepartment;
    
    protected System.Web.UI.WebControls.TextBox lDept;
    
    protected System.Web.UI.WebControls.ImageButton imgDept;
    
    protected System.Web.UI.WebControls.Label lblDivision;
    
    protected System.Web.UI.WebControls.TextBox lDivision;
    
    protected System.Web.UI.WebControls.ImageButton imgDivision;
    
    protected System.Web.UI.WebControls.Label lblUnit;
    
    protected System.Web.UI.WebControls.TextBox lUnit;
    
    protected System.Web.UI.WebControls.ImageButton imgUnit;
    
    protected System.Web.UI.WebControls.Label lblCategory;
    
    protected System.Web.UI.WebControls.TextBox lCategory;
    
    protected System.Web.UI.WebControls.ImageButton imgCategory;
    
    protected System.Web.UI.WebControls.Label lblGroup;
    
    protected System.Web.UI.WebControls.TextBox lGroup;
    
    protected System.Web.UI.WebControls.ImageButton imgGroup;
    
    protected System.Web.UI.WebControls.Label lblBatch;
    
    protected System.Web.UI.WebControls.TextBox txtbatch;
    
    protected System.Web.UI.WebControls.ImageButton ImgBatchbtn;
    
    protected System.Web.UI.HtmlControls.HtmlTableRow trBatch;
    
    protected System.Web.UI.WebControls.RadioButtonList rdoEmp;
    
    protected System.Web.UI.WebControls.Label lblEmp;
    
    protected System.Web.UI.WebControls.TextBox lEmp;
    
    protected System.Web.UI.WebControls.ImageButton imgEmp;
    
    /// <summary>
    /// Every search script receives the literal string 'txtHFld' as its second argument, not this
    /// field's ClientID.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField txtHFld;
    
    /// <summary>
    /// Holds the last condition built by GetFilterCondition; employee searches also receive this
    /// field's client ID.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hdnFilterCond;
    
    /// <summary>
    /// Set on every request while batch is visible to a fragment comparing batchmast.mnth_year with
    /// ForYear; its client ID is passed to the batch search script.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hdnBatchFilterCond;
    
    /// <summary>
    /// Each Hdn* field receives the raw value from its search popup and raises ValueChanged on
    /// postback.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField HdnGrade;
    
    protected System.Web.UI.WebControls.HiddenField HdnBranch;
    
    protected System.Web.UI.WebControls.HiddenField HdnDept;
    
    protected System.Web.UI.WebControls.HiddenField HdnDivision;
    
    protected System.Web.UI.WebControls.HiddenField HdnUnit;
    
    protected System.Web.UI.WebControls.HiddenField HdnCategory;
    
    protected System.Web.UI.WebControls.HiddenField HdnGroup;
    
    protected System.Web.UI.WebControls.HiddenField HdnEmp;
    
    protected System.Web.UI.WebControls.HiddenField HdnBatch;
    
    /// <summary>
    /// Holds "HR" or empty, set on first load from ForHR; both GetFilterCondition overloads compare
    /// it case-insensitively.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hdnCallFrm;
    
    protected System.Web.UI.WebControls.HiddenField hdnBatchYear;
    
    /// <summary>
    /// The employee status string returned by getEmpStatus; it is "1" after first load or
    /// ClearSelection.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hdnEmpStatus;
    
    protected System.Web.UI.WebControls.HiddenField HdnCompany;
    
    /// <summary>
    /// Profile property.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile {
        get {
            // Casts the request's profile, so a profile of any other type throws
            // InvalidCastException.
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// ApplicationInstance property.
    /// </summary>
    protected new AlreRex.MvcApplication ApplicationInstance {
        get {
            // Casts the running application instance to the site's application class; any other
            // type throws InvalidCastException.
            return ((AlreRex.MvcApplication)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Replaced with a new builder at the start of each GetFilterCondition call, so nothing carries
    /// over between calls.
    /// </summary>
    private System.Text.StringBuilder sb;
    
    private bool forHODAtten;
    
    private bool forHODLeave;
    
    private bool forHODTE;
    
    private bool forHR;
    
    private bool isbatchVisible;
    
    /// <summary>
    /// Concatenated unchanged into hdnBatchFilterCond and copied into hdnBatchYear.
    /// </summary>
    private string forYear;
    
    /// <summary>
    /// ForHODAtten property.
    /// </summary>
    public bool ForHODAtten {
        // Employee search type uses the first true flag in the order ForHODAtten, ForHODLeave,
        // ForHODTE, so this flag wins when several are set.
        get {
            return this.forHODAtten;
        }
        set {
            this.forHODAtten = value;
        }
    }
    
    /// <summary>
    /// ForHODLeave property.
    /// </summary>
    public bool ForHODLeave {
        // Only consulted when ForHODAtten is false.
        get {
            return this.forHODLeave;
        }
        set {
            this.forHODLeave = value;
        }
    }
    
    /// <summary>
    /// ForHODTE property.
    /// </summary>
    public bool ForHODTE {
        // Only consulted when neither ForHODAtten nor ForHODLeave is true; if all three are false
        // the search type is 'Employee'.
        get {
            return this.forHODTE;
        }
        set {
            this.forHODTE = value;
        }
    }
    
    /// <summary>
    /// ForHR property.
    /// </summary>
    public bool ForHR {
        // Read only on first load, where it fills hdnCallFrm; later requests rely on the posted
        // hidden value.
        get {
            return this.forHR;
        }
        set {
            this.forHR = value;
        }
    }
    
    /// <summary>
    /// IsbatchVisible property.
    /// </summary>
    public bool IsbatchVisible {
        // Read on every request: Page_Load uses it for the batch search wiring, and
        // GetFilterCondition adds the batch clause only while it is true.
        get {
            return this.isbatchVisible;
        }
        set {
            this.isbatchVisible = value;
        }
    }
    
    /// <summary>
    /// ForYear property.
    /// </summary>
    public string ForYear {
        // With ForYear "X", hdnBatchFilterCond becomes " And batchmast.mnth_year = 'X'".
        get {
            return this.forYear;
        }
        set {
            this.forYear = value;
        }
    }
    
    /// <summary>
    /// Batch wiring runs on every request, and the remaining setup runs only on the first GET,
    /// relying on view state to keep button scripts and visibility across postbacks.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e) {
        // Runs before the IsPostBack check, so the batch condition and the batch button script
        // follow whatever ForYear the host set on this request.
        if (this.IsbatchVisible) {
            this.hdnBatchFilterCond.Value = (" And batchmast.mnth_year = \'" 
                        + (this.ForYear + "\'"));
            this.ImgBatchbtn.OnClientClick = "openBatchSearch(\'" + this.HdnBatch.ClientID + "\',\'txtHFld\',\'Batch\',\'" + this.hdnBatchFilterCond.ClientID + "\')";
        }
        // Button scripts, row visibility, caller type and default employee status are set once;
        // view state keeps them afterwards.
        if ((this.IsPostBack == false)) {
            this.imgGrade.OnClientClick = (((("openSearch(\'" 
                        + (this.HdnGrade.ClientID + ("\',\'txtHFld\',\'Grade\')" + ""))))));
            this.imgBranch.OnClientClick = (((("openSearch(\'" 
                        + (this.HdnBranch.ClientID + ("\',\'txtHFld\',\'Branch\')" + ""))))));
            this.imgDept.OnClientClick = (((("openSearch(\'" 
                        + (this.HdnDept.ClientID + ("\',\'txtHFld\',\'Department\')" + ""))))));
            this.imgDivision.OnClientClick = (((("openSearch(\'" 
                        + (this.HdnDivision.ClientID + ("\',\'txtHFld\',\'Division\')" + ""))))));
            this.imgGroup.OnClientClick = (((("openSearch(\'" 
                        + (this.HdnGroup.ClientID + ("\',\'txtHFld\',\'Group\')" + ""))))));
            this.imgUnit.OnClientClick = (((("openSearch(\'" 
                        + (this.HdnUnit.ClientID + ("\',\'txtHFld\',\'Unit\')" + ""))))));
            this.imgCategory.OnClientClick = (((("openSearch(\'" 
                        + (this.HdnCategory.ClientID + ("\',\'txtHFld\',\'Category\')" + ""))))));
            // Company calls openSearchSingle, while the other masters call openSearch.
            this.imgCompnyName.OnClientClick = (((("openSearchSingle(\'" 
                        + (this.HdnCompany.ClientID + ("\',\'txtHFld\',\'Company\')" + ""))))));
            // Operation On UI
            this.trBatch.Visible = false;
            if (this.IsbatchVisible) {
                this.hdnBatchYear.Value = this.ForYear;
                this.trBatch.Visible = true;
            }
            // Only the employee search receives hdnFilterCond's client ID; the third argument
            // names the search type chosen by the flags.
            if (this.ForHODAtten) {
                this.imgEmp.OnClientClick = " openEmployeeSearch(\'" + this.HdnEmp.ClientID + "\',\'txtHFld\',\'AttendanceEmployee\',\'" + this.hdnFilterCond.ClientID + "\')";
            }
            else {
                if (this.ForHODLeave) {
                    this.imgEmp.OnClientClick = " openEmployeeSearch(\'" + this.HdnEmp.ClientID + "\',\'txtHFld\',\'LeaveEmployee\',\'" + this.hdnFilterCond.ClientID + "\')";
                }
                else {
                    if (this.ForHODTE) {
                        this.imgEmp.OnClientClick = " openEmployeeSearch(\'" + this.HdnEmp.ClientID + "\',\'txtHFld\',\'TEEmployee\',\'" + this.hdnFilterCond.ClientID + "\')";
                    }
                    else {
                        this.imgEmp.OnClientClick = " openEmployeeSearch(\'" + this.HdnEmp.ClientID + "\',\'txtHFld\',\'Employee\',\'" + this.hdnFilterCond.ClientID + "\')";
                    }
                }
            }
            if (this.ForHR) {
                this.hdnCallFrm.Value = "HR";
            }
            else {
                this.hdnCallFrm.Value = "";
            }
            // Index 1 is the second item, so the list needs at least two items or this throws
            // ArgumentOutOfRangeException.
            this.rdoEmp.Items[1].Selected = true;
            this.hdnEmpStatus.Value = "1";
        }
    }
    
    /// <summary>
    /// Copies the chosen grades into lGrade, strips one trailing and one leading comma, then
    /// rebuilds the condition. Example: ",A,B," becomes "A,B" and yields " and empinfo.gr_code in
    /// ('A','B')". An empty value skips trimming, leaves lGrade empty and rebuilds the condition
    /// without a grade clause.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, System.EventArgs e) {
        this.lGrade.Text = this.HdnGrade.Value;
        if ((this.lGrade.Text != "")) {
            // A non-empty grade selection blanks the employee text box, so GetFilterCondition
            // drops the employee clause; HdnEmp itself keeps its value.
            this.lEmp.Text = "";
            // If the value was only "," it becomes empty and the method returns before
            // hdnFilterCond is rebuilt.
            if ((this.lGrade.Text.Substring((this.lGrade.Text.Length - 1), 1) == ",")) {
                this.lGrade.Text = this.lGrade.Text.Substring(0, (this.lGrade.Text.Length - 1));
                if ((this.lGrade.Text == "")) {
                    return;
                }
            }
            // Only one leading comma is removed: ",,A" becomes ",A".
            if ((this.lGrade.Text.Substring(0, 1) == ",")) {
                this.lGrade.Text = this.lGrade.Text.Substring(1, (this.lGrade.Text.Length - 1));
            }
        }
        this.hdnFilterCond.Value = this.GetFilterCondition();
    }
    
    /// <summary>
    /// Follows the same steps as HdnGrade_ValueChanged for branches, feeding the br_code clause.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, System.EventArgs e) {
        this.lBranch.Text = this.HdnBranch.Value;
        if ((this.lBranch.Text != "")) {
            this.lEmp.Text = "";
            if ((this.lBranch.Text.Substring((this.lBranch.Text.Length - 1), 1) == ",")) {
                this.lBranch.Text = this.lBranch.Text.Substring(0, (this.lBranch.Text.Length - 1));
                if ((this.lBranch.Text == "")) {
                    return;
                }
            }
            if ((this.lBranch.Text.Substring(0, 1) == ",")) {
                this.lBranch.Text = this.lBranch.Text.Substring(1, (this.lBranch.Text.Length - 1));
            }
        }
        this.hdnFilterCond.Value = this.GetFilterCondition();
    }
    
    /// <summary>
    /// Follows the same steps as HdnGrade_ValueChanged for departments, feeding the dept clause.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, System.EventArgs e) {
        this.lDept.Text = this.HdnDept.Value;
        if ((this.lDept.Text != "")) {
            this.lEmp.Text = "";
            if ((this.lDept.Text.Substring((this.lDept.Text.Length - 1), 1) == ",")) {
                this.lDept.Text = this.lDept.Text.Substring(0, (this.lDept.Text.Length - 1));
                if ((this.lDept.Text == "")) {
                    return;
                }
            }
            if ((this.lDept.Text.Substring(0, 1) == ",")) {
                this.lDept.Text = this.lDept.Text.Substring(1, (this.lDept.Text.Length - 1));
            }
        }
        this.hdnFilterCond.Value = this.GetFilterCondition();
    }
    
    /// <summary>
    /// Follows the same steps as HdnGrade_ValueChanged for divisions; GetFilterCondition lists
    /// these through BuiltSqlList, so numeric codes stay unquoted.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, System.EventArgs e) {
        this.lDivision.Text = this.HdnDivision.Value;
        if ((this.lDivision.Text != "")) {
            this.lEmp.Text = "";
            if ((this.lDivision.Text.Substring((this.lDivision.Text.Length - 1), 1) == ",")) {
                this.lDivision.Text = this.lDivision.Text.Substring(0, (this.lDivision.Text.Length - 1));
                if ((this.lDivision.Text == "")) {
                    return;
                }
            }
            if ((this.lDivision.Text.Substring(0, 1) == ",")) {
                this.lDivision.Text = this.lDivision.Text.Substring(1, (this.lDivision.Text.Length - 1));
            }
        }
        this.hdnFilterCond.Value = this.GetFilterCondition();
    }
    
    /// <summary>
    /// Follows the same steps as HdnGrade_ValueChanged for units, listed through BuiltSqlList.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, System.EventArgs e) {
        this.lUnit.Text = this.HdnUnit.Value;
        if ((this.lUnit.Text != "")) {
            this.lEmp.Text = "";
            if ((this.lUnit.Text.Substring((this.lUnit.Text.Length - 1), 1) == ",")) {
                this.lUnit.Text = this.lUnit.Text.Substring(0, (this.lUnit.Text.Length - 1));
                if ((this.lUnit.Text == "")) {
                    return;
                }
            }
            if ((this.lUnit.Text.Substring(0, 1) == ",")) {
                this.lUnit.Text = this.lUnit.Text.Substring(1, (this.lUnit.Text.Length - 1));
            }
        }
        this.hdnFilterCond.Value = this.GetFilterCondition();
    }
    
    /// <summary>
    /// Follows the same steps as HdnGrade_ValueChanged for categories, listed through BuiltSqlList.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, System.EventArgs e) {
        this.lCategory.Text = this.HdnCategory.Value;
        if ((this.lCategory.Text != "")) {
            this.lEmp.Text = "";
            if ((this.lCategory.Text.Substring((this.lCategory.Text.Length - 1), 1) == ",")) {
                this.lCategory.Text = this.lCategory.Text.Substring(0, (this.lCategory.Text.Length - 1));
                if ((this.lCategory.Text == "")) {
                    return;
                }
            }
            if ((this.lCategory.Text.Substring(0, 1) == ",")) {
                this.lCategory.Text = this.lCategory.Text.Substring(1, (this.lCategory.Text.Length - 1));
            }
        }
        this.hdnFilterCond.Value = this.GetFilterCondition();
    }
    
    /// <summary>
    /// Follows the same steps as HdnGrade_ValueChanged for groups, listed through BuiltSqlList.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, System.EventArgs e) {
        this.lGroup.Text = this.HdnGroup.Value;
        if ((this.lGroup.Text != "")) {
            this.lEmp.Text = "";
            if ((this.lGroup.Text.Substring((this.lGroup.Text.Length - 1), 1) == ",")) {
                this.lGroup.Text = this.lGroup.Text.Substring(0, (this.lGroup.Text.Length - 1));
                if ((this.lGroup.Text == "")) {
                    return;
                }
            }
            if ((this.lGroup.Text.Substring(0, 1) == ",")) {
                this.lGroup.Text = this.lGroup.Text.Substring(1, (this.lGroup.Text.Length - 1));
            }
        }
        this.hdnFilterCond.Value = this.GetFilterCondition();
    }
    
    /// <summary>
    /// Like the other handlers but it leaves lEmp in place, and it first passes HdnEmp, rdoEmp and
    /// hdnEmpStatus by reference to a shared helper.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, System.EventArgs e) {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref this.HdnEmp, ref this.rdoEmp, ref this.hdnEmpStatus, true);
        this.lEmp.Text = this.HdnEmp.Value;
        if ((this.lEmp.Text != "")) {
            if ((this.lEmp.Text.Substring((this.lEmp.Text.Length - 1), 1) == ",")) {
                this.lEmp.Text = this.lEmp.Text.Substring(0, (this.lEmp.Text.Length - 1));
                if ((this.lEmp.Text == "")) {
                    return;
                }
            }
            if ((this.lEmp.Text.Substring(0, 1) == ",")) {
                this.lEmp.Text = this.lEmp.Text.Substring(1, (this.lEmp.Text.Length - 1));
            }
        }
        this.hdnFilterCond.Value = this.GetFilterCondition();
    }
    
    /// <summary>
    /// No comma trimming here; the whole hidden value becomes the company text, whose last
    /// '-'-separated part GetFilterCondition uses.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, System.EventArgs e) {
        this.txtCompanyName.Text = this.HdnCompany.Value;
        if ((this.txtCompanyName.Text != string.Empty)) {
            this.lEmp.Text = "";
        }
        this.hdnFilterCond.Value = this.GetFilterCondition();
    }
    
    /// <summary>
    /// Splits on commas, drops empty parts, wraps each part in single quotes with inner quotes
    /// doubled, and joins with commas. Example: "A,B'C" gives "'A','B''C'". Spaces are kept, so "A,
    /// B" gives "'A',' B'"; empty input gives "".
    /// </summary>
    private string BuiltSqlString(string mStr) {
        string mSqlStr = "";
        string[] mArr = mStr.Split(new string[] {
                ","}, System.StringSplitOptions.RemoveEmptyEntries);
        foreach (string s in mArr) {
            mSqlStr = (mSqlStr + ("\'" + (s.Replace("\'", "\'\'") + "\',")));
        }
        if ((mSqlStr != "")) {
            // Removes the comma left after the last quoted item.
            if ((mSqlStr.Substring((mSqlStr.Length - 1), 1) == ",")) {
                mSqlStr = mSqlStr.Substring(0, (mSqlStr.Length - 1));
            }
        }
        return mSqlStr;
    }
    
    /// <summary>
    /// Trims the input and returns it bare when it is all digits with an optional leading minus;
    /// otherwise returns it as one quoted literal. Examples: " 42 " gives 42, "-7" gives -7, "-"
    /// gives '-', and "" gives ''.
    /// </summary>
    private string BuiltSqlValue(string mStr) {
        string s = mStr.Trim();
        bool isNumber = (s.Length > 0);
        for (int i = 0; i < s.Length; i++) {
            // A minus sign is accepted only at position 0 and only when digits follow, so "-"
            // alone counts as text.
            if (!((s[i] >= '0' && s[i] <= '9') || (i == 0 && s[i] == '-' && s.Length > 1))) {
                isNumber = false;
                break;
            }
        }
        if (isNumber) {
            return s;
        }
        // Input already wrapped in quotes is unwrapped and its doubled quotes undone before
        // quoting again, so "'O''Brien'" and "O'Brien" both give 'O''Brien'.
        if ((s.Length >= 2) && (s[0] == '\'') && (s[s.Length - 1] == '\'')) {
            s = s.Substring(1, (s.Length - 2)).Replace("\'\'", "\'");
        }
        return ("\'" + (s.Replace("\'", "\'\'") + "\'"));
    }
    
    /// <summary>
    /// Splits on commas, skips blank parts and formats each through BuiltSqlValue. Example: "10,
    /// abc,,  " gives "10,'abc'".
    /// </summary>
    private string BuiltSqlList(string mStr) {
        System.Collections.Generic.List<string> mList = new System.Collections.Generic.List<string>();
        foreach (string s in mStr.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries)) {
            if ((s.Trim() != "")) {
                mList.Add(this.BuiltSqlValue(s));
            }
        }
        return string.Join(",", mList);
    }
    
    /// <summary>
    /// Builds a fragment in which every clause starts with " and ", so callers append it to an
    /// existing WHERE; with nothing chosen it returns "". Grade, branch and department always use
    /// quoted lists, while the other lists leave numeric codes bare.
    /// </summary>
    public string GetFilterCondition() {
        this.sb = new System.Text.StringBuilder();
        if ((this.txtCompanyName.Text != string.Empty)) {
            // Uses the text after the last '-', or the whole text when there is none. Example:
            // "Main-5" compares CompId with 5, and "Main" compares it with 'Main'.
            this.sb.Append((" and empinfo.CompId =" + this.BuiltSqlValue(this.txtCompanyName.Text.Split('-')[(this.txtCompanyName.Text.Split('-').Length - 1)])));
        }
        if ((this.lGrade.Text != "")) {
            this.sb.Append(" and empinfo.gr_code in (");
            this.sb.Append(this.BuiltSqlString(this.lGrade.Text));
            this.sb.Append(")");
        }
        if ((this.lBranch.Text != "")) {
            this.sb.Append(" and empinfo.br_code in (");
            this.sb.Append(this.BuiltSqlString(this.lBranch.Text));
            this.sb.Append(")");
        }
        if ((this.lDept.Text != "")) {
            this.sb.Append(" and empinfo.dept in (");
            this.sb.Append(this.BuiltSqlString(this.lDept.Text));
            this.sb.Append(")");
        }
        if ((this.lDivision.Text != "")) {
            this.sb.Append(" and empinfo.divisionid in (");
            this.sb.Append(this.BuiltSqlList(this.lDivision.Text));
            this.sb.Append(")");
        }
        if ((this.lGroup.Text != "")) {
            this.sb.Append(" and empinfo.Groupid in (");
            this.sb.Append(this.BuiltSqlList(this.lGroup.Text));
            this.sb.Append(")");
        }
        if ((this.lCategory.Text != "")) {
            this.sb.Append(" and empinfo.Categoryid in (");
            this.sb.Append(this.BuiltSqlList(this.lCategory.Text));
            this.sb.Append(")");
        }
        if ((this.lUnit.Text != "")) {
            this.sb.Append(" and empinfo.Unitid in (");
            this.sb.Append(this.BuiltSqlList(this.lUnit.Text));
            this.sb.Append(")");
        }
        if ((this.lEmp.Text != "")) {
            this.sb.Append(" and empinfo.emp_code in (");
            this.sb.Append(this.BuiltSqlList(this.lEmp.Text));
            this.sb.Append(")");
        }
        // The batch clause refers to the atten table, so the query using this fragment must
        // include it; it is added only while IsbatchVisible is true on this request.
        if (((this.txtbatch.Text != "") 
                    && this.IsbatchVisible)) {
            this.sb.Append(" and atten.Batchid in (");
            this.sb.Append(this.BuiltSqlList(this.txtbatch.Text));
            this.sb.Append(")");
        }
        // For HR callers, the two session values are appended as they are, and only when both are
        // present.
        if ((this.hdnCallFrm.Value.ToLower() == "hr")) {
            if (((this.Session["AllowALL"] != null) 
                        && (this.Session["RestrictALL"] != null))) {
                this.sb.Append(" AND ");
                this.sb.Append(System.Convert.ToString(this.Session["AllowALL"]));
                this.sb.Append(" AND ");
                this.sb.Append(System.Convert.ToString(this.Session["RestrictALL"]));
            }
        }
        return this.sb.ToString();
    }
    
    /// <summary>
    /// Builds the same clauses with the caller's table prefix in place of empinfo, but with no
    /// company or batch clause. Example: tableName "t" and grade "A" give " and t.gr_code in
    /// ('A')".
    /// </summary>
    public string GetFilterCondition(string tableName) {
        this.sb = new System.Text.StringBuilder();
        if ((this.lGrade.Text != "")) {
            this.sb.Append(" and ");
            this.sb.Append(tableName);
            this.sb.Append(".gr_code in (");
            this.sb.Append(this.BuiltSqlString(this.lGrade.Text));
            this.sb.Append(")");
        }
        if ((this.lBranch.Text != "")) {
            this.sb.Append(" and ");
            this.sb.Append(tableName);
            this.sb.Append(".br_code in (");
            this.sb.Append(this.BuiltSqlString(this.lBranch.Text));
            this.sb.Append(")");
        }
        if ((this.lDept.Text != "")) {
            this.sb.Append(" and ");
            this.sb.Append(tableName);
            this.sb.Append(".dept in (");
            this.sb.Append(this.BuiltSqlString(this.lDept.Text));
            this.sb.Append(")");
        }
        if ((this.lDivision.Text != "")) {
            this.sb.Append(" and ");
            this.sb.Append(tableName);
            this.sb.Append(".divisionid in (");
            this.sb.Append(this.BuiltSqlList(this.lDivision.Text));
            this.sb.Append(")");
        }
        if ((this.lGroup.Text != "")) {
            this.sb.Append(" and ");
            this.sb.Append(tableName);
            this.sb.Append(".Groupid in (");
            this.sb.Append(this.BuiltSqlList(this.lGroup.Text));
            this.sb.Append(")");
        }
        if ((this.lCategory.Text != "")) {
            this.sb.Append(" and ");
            this.sb.Append(tableName);
            this.sb.Append(".Categoryid in (");
            this.sb.Append(this.BuiltSqlList(this.lCategory.Text));
            this.sb.Append(")");
        }
        if ((this.lUnit.Text != "")) {
            this.sb.Append(" and ");
            this.sb.Append(tableName);
            this.sb.Append(".Unitid in (");
            this.sb.Append(this.BuiltSqlList(this.lUnit.Text));
            this.sb.Append(")");
        }
        if ((this.lEmp.Text != "")) {
            this.sb.Append(" and ");
            this.sb.Append(tableName);
            this.sb.Append(".emp_code in (");
            this.sb.Append(this.BuiltSqlList(this.lEmp.Text));
            this.sb.Append(")");
        }
        // Session restrictions are added only when the prefix is empinfo in any letter case.
        if ((tableName.ToLower() == "empinfo")) {
            if ((this.hdnCallFrm.Value.ToLower() == "hr")) {
                if (((this.Session["AllowALL"] != null) 
                            && (this.Session["RestrictALL"] != null))) {
                    this.sb.Append(" AND ");
                    this.sb.Append(System.Convert.ToString(this.Session["AllowALL"]));
                    this.sb.Append(" AND ");
                    this.sb.Append(System.Convert.ToString(this.Session["RestrictALL"]));
                }
            }
        }
        return this.sb.ToString();
    }
    
    /// <summary>
    /// Each flag sets the visibility of one master's label, text box and search button together;
    /// company and batch controls are not affected.
    /// </summary>
    public void HideMasters(bool mGrade, bool mBranch, bool mDept, bool mDivision, bool mUnit, bool mCategory, bool mGroup, bool mEmp) {
        this.lGrade.Visible = mGrade;
        this.lblGrade.Visible = mGrade;
        this.imgGrade.Visible = mGrade;
        this.lBranch.Visible = mBranch;
        this.lblBranch.Visible = mBranch;
        this.imgBranch.Visible = mBranch;
        this.lDept.Visible = mDept;
        this.lblDepartment.Visible = mDept;
        this.imgDept.Visible = mDept;
        this.lDivision.Visible = mDivision;
        this.lblDivision.Visible = mDivision;
        this.imgDivision.Visible = mDivision;
        this.lUnit.Visible = mUnit;
        this.lblUnit.Visible = mUnit;
        this.imgUnit.Visible = mUnit;
        this.lCategory.Visible = mCategory;
        this.lblCategory.Visible = mCategory;
        this.imgCategory.Visible = mCategory;
        this.lGroup.Visible = mGroup;
        this.lblGroup.Visible = mGroup;
        this.imgGroup.Visible = mGroup;
        this.lEmp.Visible = mEmp;
        this.lblEmp.Visible = mEmp;
        this.imgEmp.Visible = mEmp;
    }
    
    /// <summary>
    /// Clears every master's hidden field and text box plus the stored condition, and resets
    /// employee status. Batch values, hdnCallFrm and hdnBatchFilterCond keep their values.
    /// </summary>
    public void ClearSelection() {
        this.HdnGrade.Value = "";
        this.HdnBranch.Value = "";
        this.HdnDept.Value = "";
        this.HdnDivision.Value = "";
        this.HdnUnit.Value = "";
        this.HdnCategory.Value = "";
        this.HdnGroup.Value = "";
        this.HdnEmp.Value = "";
        this.hdnFilterCond.Value = "";
        this.HdnCompany.Value = "";
        this.lGrade.Text = "";
        this.lBranch.Text = "";
        this.lDept.Text = "";
        this.lDivision.Text = "";
        this.lUnit.Text = "";
        this.lCategory.Text = "";
        this.lGroup.Text = "";
        this.lEmp.Text = "";
        this.txtCompanyName.Text = "";
        // Throws ArgumentOutOfRangeException if no rdoEmp item has the value "1".
        this.rdoEmp.SelectedValue = "1";
        this.hdnEmpStatus.Value = "1";
    }
    
    /// <summary>
    /// Returns the displayed comma-separated codes after comma trimming, not the SQL form.
    /// </summary>
    public string GradeValue() {
        return this.lGrade.Text;
    }
    
    public string BranchValue() {
        return this.lBranch.Text;
    }
    
    public string DeptValue() {
        return this.lDept.Text;
    }
    
    public string DivisionValue() {
        return this.lDivision.Text;
    }
    
    public string UnitValue() {
        return this.lUnit.Text;
    }
    
    public string CategoryValue() {
        return this.lCategory.Text;
    }
    
    public string GroupValue() {
        return this.lGroup.Text;
    }
    
    /// <summary>
    /// The employee selection is reset through a shared helper before the condition is rebuilt, and
    /// the newly selected value becomes the stored status.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, System.EventArgs e) {
        SpineCommon.GlobalFunctions.ResetEmpFilter(this.HdnEmp, this.lEmp);
        this.hdnFilterCond.Value = this.GetFilterCondition();
        this.hdnEmpStatus.Value = this.rdoEmp.SelectedValue;
    }
    
    /// <summary>
    /// Method to Get Emp Status Value 0 or 1.
    /// </summary>
    public string getEmpStatus() {
        // Returns the status from first load or ClearSelection, or the radio value from the latest
        // change.
        return this.hdnEmpStatus.Value;
    }
    
    /// <summary>
    /// Follows the same comma trimming as the other handlers but does not blank lEmp; the batch
    /// text feeds the atten.Batchid clause.
    /// </summary>
    protected void HdnBatch_ValueChanged(object sender, System.EventArgs e) {
        this.txtbatch.Text = this.HdnBatch.Value;
        if ((this.txtbatch.Text != "")) {
            if ((this.txtbatch.Text.Substring((this.txtbatch.Text.Length - 1), 1) == ",")) {
                this.txtbatch.Text = this.txtbatch.Text.Substring(0, (this.txtbatch.Text.Length - 1));
                if ((this.txtbatch.Text == "")) {
                    return;
                }
            }
            if ((this.txtbatch.Text.Substring(0, 1) == ",")) {
                this.txtbatch.Text = this.txtbatch.Text.Substring(1, (this.txtbatch.Text.Length - 1));
            }
        }
        this.hdnFilterCond.Value = this.GetFilterCondition();
    }
    
    /// <summary>
    /// Members are numbered from 1, so default(TableName), which is 0, matches no member.
    /// </summary>
    public enum TableName {
        
        EmpInfo = 1,
        
        Atten = 2,
        
        Suplimen = 3,
    }
}

#pragma warning restore 1591
