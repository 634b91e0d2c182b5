/*
 * A filter panel for payroll master data keeps one hidden field per level (company, branch, grade,
 * department, division, unit, category, group, employee, batch) plus a display textbox, and image
 * buttons open browser-side search popups that fill both. Page_Load runs on every request: on the
 * first request only it may preset the batch period from the session task id, then it settles the
 * employee mode in rdoEmp and rebuilds every popup onclick script. The ValueChanged handlers fire
 * on postback and clear the selections that depend on the level the user just changed. Host pages
 * set labels, row visibility and selected values through the public properties.
 * Session["PayRollSpine3TaskId"] is read here, while Session["PayRollSpine3DateRange"] and
 * Session["StrComp"] are written for other pages.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using ClsGeneric;

using System.Security.Cryptography;

public partial class Pay99MasterFilter : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
        
        if (!IsPostBack)
        {
            // Convert.ToString turns a missing session entry (null) into an empty string, so the
            // next test only needs to compare with "".
            strSpine3TaskId = (Convert.ToString(Session["PayRollSpine3TaskId"]));
            string strSpine3CloseVal = "";
            if (strSpine3TaskId != "")
            {
                // Only task id "100272" yields a close value; any other non-empty id leaves
                // strSpine3CloseVal empty, so trBatch keeps its markup visibility.
                if (strSpine3TaskId == "100272")
                {
                    strSpine3CloseVal = "FY2113";
                }
                if (strSpine3CloseVal != "")
                {
                    trBatch.Visible = true;
                    // MskPeriod's setter also fills HdnBatch and the session date range, so the
                    // two lines after it repeat writes it has already made.
                    MskPeriod = strSpine3CloseVal;
                    txtbatch.Text = strSpine3CloseVal;
                    Session["PayRollSpine3DateRange"] = txtbatch.Text;
                }
            }
        }
        if (HdnEmp.Value != "")
        {
            rdoEmp.SelectedValue = HdnEmp.Value;
        }
        else
        {
            // With no value in HdnEmp and no item chosen yet, the mode falls back to "1", which
            // the checks below treat as the default.
            if (rdoEmp.SelectedValue == "")
            {
                rdoEmp.SelectedValue = "1";
            }
        }
        // Mode "1" disables imgEmp and shows trEmp (see the end of Page_Load); any other value
        // enables imgEmp and hides the row.
        if (rdoEmp.SelectedValue == "1")
        {
            imgEmp.Enabled = false;
        }
        else
        {
            imgEmp.Enabled = true;
        }
        
        // Each script gets the child's browser id, built as this control's ClientID plus "_" plus
        // the child ID (ClientID "ctl00_F1" gives "ctl00_F1_txtbatch"), then the hidden field name
        // and the textbox server ID, so renaming a control breaks the popup link.
        ImgBatchbtn.Attributes.Add("onclick", "openBatchSearch('" + this.ClientID + "_txtbatch" + "','HdnBatch', '" + txtbatch.ID + "','hdnBatchFilterCond')");
        // In mode "1" the employee popup also gets the hdnFilterCond name; in any other mode
        // openSearchSingle is called without a filter field.
        if (rdoEmp.SelectedValue == "1")
        {
            imgEmp.Attributes.Add("onclick", "openEmployeeSearch('" + this.ClientID + "_lEmp" + "','HdnEmp', '" + lEmp.ID + "','hdnFilterCond')");
        }
        else
        {
            imgEmp.Attributes.Add("onclick", "openSearchSingle('" + this.ClientID + "_lEmp" + "','HdnEmp', '" + lEmp.ID + "')");
        }

        imgCategory.Attributes.Add("onclick", "openSearch('" + this.ClientID + "_lCategory" + "','HdnCategory', '" + lCategory.ID + "')");
        imgGroup.Attributes.Add("onclick", "openSearch('" + this.ClientID + "_lGroup" + "','HdnGroup', '" + lGroup.ID + "')");
        imgDivision.Attributes.Add("onclick", "openSearch('" + this.ClientID + "_lDivision" + "','HdnDivision', '" + lDivision.ID + "')");
        imgUnit.Attributes.Add("onclick", "openSearch('" + this.ClientID + "_lUnit" + "','HdnUnit', '" + lUnit.ID + "')");

        imgDept.Attributes.Add("onclick", "openSearch('" + this.ClientID + "_lDept" + "','HdnDept', '" + lDept.ID + "')");
        imgBranch.Attributes.Add("onclick", "openSearch('" + this.ClientID + "_lBranch" + "','HdnBranch', '" + lBranch.ID + "')");
        // The company popup writes into txtCompanyName, not an "l"-prefixed textbox like the other
        // levels.
        imgCompnyName.Attributes.Add("onclick", "openSearch('" + this.ClientID + "_txtCompanyName" + "','HdnCompany', '" + txtCompanyName.ID + "')");
        imgGrade.Attributes.Add("onclick", "openSearch('" + this.ClientID + "_lGrade" + "','HdnGrade', '" + lGrade.ID + "')");

        if (rdoEmp.SelectedValue == "1") { trEmp.Visible = true; }
        else { trEmp.Visible = false; }
    }

    #region "Variables"
        public DateTime sDate = new DateTime();
        public Pay99MasterFilter()
        {
        }

        public string requestfor = "";
        string filterCond = "";
        /// <summary>
        /// Assigned only in Page_Load's first-request branch; on later requests a fresh control
        /// instance keeps the null initializer.
        /// </summary>
        string strSpine3TaskId = null;
        #endregion

        #region Properties

        /// <summary>
        /// Wraps a plain instance field, so a value set here lasts only for the current request and
        /// is not kept across postbacks.
        /// </summary>
        public string strFcond
        {
            get { return filterCond; }
            set { filterCond = value; }
        }
        
    
    #endregion
    #region "Text Change Event"
        /// <summary>
        /// Both modes clear the chosen employee in the same way, along with hdnBatchFilterCond,
        /// because the two modes use different popups.
        /// </summary>
        protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rdoEmp.SelectedValue == "1")
            {
                HdnEmp.Value = "";
                lEmp.Text = "";
            }
            else
            {
                HdnEmp.Value = "";
                lEmp.Text = "";
            }
            hdnBatchFilterCond.Value = "";
        }
        /// <summary>
        /// The parent-level handlers share one rule: a non-empty new value forces mode "1" and
        /// discards the employee pick, while clearing the parent changes nothing else.
        /// </summary>
        protected void HdnGrade_ValueChanged(object sender, EventArgs e)
        {
            if (HdnGrade.Value != "")
            {
                rdoEmp.SelectedValue = "1";
                HdnEmp.Value = "";
                lEmp.Text = "";
            }
        }

        /// <summary>
        /// Branch also clears the department, making department the one level beneath branch in
        /// this cascade.
        /// </summary>
        protected void HdnBranch_ValueChanged(object sender, EventArgs e)
        {
            if (HdnBranch.Value != "")
            {
                rdoEmp.SelectedValue = "1";
                HdnDept.Value = "";
                lDept.Text = "";
                HdnEmp.Value = "";
                lEmp.Text = "";
            }
        }

        protected void HdnDept_ValueChanged(object sender, EventArgs e)
        {
            if (HdnDept.Value != "")
            {
                rdoEmp.SelectedValue = "1";
                HdnEmp.Value = "";
                lEmp.Text = "";
            }
        }

        /// <summary>
        /// Division also clears the unit, making unit the child of division here.
        /// </summary>
        protected void HdnDivision_ValueChanged(object sender, EventArgs e)
        {
            
            if (HdnDivision.Value != "")
            {
                rdoEmp.SelectedValue = "1";
                HdnUnit.Value = "";
                lUnit.Text = "";
                HdnEmp.Value = "";
                lEmp.Text = "";
            }
        }

        protected void HdnUnit_ValueChanged(object sender, EventArgs e)
        {
            if (HdnUnit.Value != "")
            {
                rdoEmp.SelectedValue = "1";
                HdnEmp.Value = "";
                lEmp.Text = "";
            }
        }

        protected void HdnCategory_ValueChanged(object sender, EventArgs e)
        {
            if (HdnCategory.Value != "")
            {
                rdoEmp.SelectedValue = "1";
                HdnEmp.Value = "";
                lEmp.Text = "";
            }
        }

        protected void HdnGroup_ValueChanged(object sender, EventArgs e)
        {
            if (HdnGroup.Value != "")
            {
                rdoEmp.SelectedValue = "1";
                HdnEmp.Value = "";
                lEmp.Text = "";
            }
        }

        protected void HdnEmp_ValueChanged(object sender, EventArgs e)
        { 
           
        }
        protected void HdnBatch_ValueChanged(object sender, EventArgs e)
        {
            

        }

        /// <summary>
        /// Company is the top of the cascade: a new company clears unit, category, department,
        /// branch, grade, employee and the batch filter condition, and under task "100272" it also
        /// clears division and group.
        /// </summary>
        protected void HdnCompany_ValueChanged(object sender, EventArgs e)
        {
            if (HdnCompany.Value != "")
            {
                rdoEmp.SelectedValue = "1";

                if (strSpine3TaskId == "100272")
                {
                    HdnDivision.Value = "";
                    lDivision.Text = "";
                    HdnGroup.Value = "";
                    lGroup.Text = "";
                    // Stores the company as a quoted SQL literal with embedded quotes doubled, so
                    // O'Neil becomes 'O''Neil'.
                    Session["StrComp"] = "'" + HdnCompany.Value.Replace("'", "''") + "'";
                }

                HdnUnit.Value = "";
                lUnit.Text = "";
                HdnCategory.Value = "";
                lCategory.Text = "";
                HdnDept.Value = "";
                lDept.Text = "";
                HdnBranch.Value = "";
                lBranch.Text = "";
                
                lGrade.Text = "";
                HdnGrade.Value = "";

                HdnEmp.Value = "";
                lEmp.Text = "";


                hdnBatchFilterCond.Value = "";
            }
            else
            {
                if (strSpine3TaskId == "100272")
                {
                    // With the company cleared under task "100272", the literal text Null is
                    // stored, not an empty string or a null reference.
                    Session["StrComp"] = "Null";
                }
            }
        }

        #endregion 
        #region "Values Get Set Functions"
        public string lblCompanyText
        {
            get { return lblCompany.Text; }
            set { lblCompany.Text = value; }
        }

        public string GetValue
        {
            get { return txtHFld.Value; }
            set { HdnCompany.Value = value; }
        }

        /// <summary>
        /// These get/set pairs read and write the hidden fields directly; setting a value from
        /// server code does not raise the ValueChanged cascade, which only fires when a posted
        /// value differs from the saved one.
        /// </summary>
        public string getCategValue
        {
            set { HdnCategory.Value = value; }
            get { return HdnCategory.Value; }

        }
        public string getGroupValue
        {
            set { HdnGroup.Value = value; }
            get { return HdnGroup.Value; }

        }
        public string getBranchValue
        {
            set { HdnBranch.Value = value; }
            get { return HdnBranch.Value; }
        }
        public string getDeptValue
        {
            set { HdnDept.Value = value; }
            get { return HdnDept.Value; }
        }
        public string getDivisionValue
        {
            set { HdnDivision.Value = value; }
            get { return HdnDivision.Value; }
        }
        public string getUnitValue
        {
            set { HdnUnit.Value = value; }
            get { return HdnUnit.Value; }
        }
        public string getEmpValue
        {
            set
            {  
                HdnEmp.Value = value;

            }
            get {
          
                return HdnEmp.Value;
                }
        }
        public string getCompValue
        {
            set { HdnCompany.Value = value; }
            get { return HdnCompany.Value; }
        }

        public string getGradeValue
        {
            set { HdnGrade.Value = value; }
            get { return HdnGrade.Value; }
        }

        /// <summary>
        /// Each Visible property toggles a whole table row, so label, textbox and popup button are
        /// shown or hidden together.
        /// </summary>
        public bool VisibleCompany
        {
            set
            {
                trComp.Visible = value;
            }
            get { return trComp.Visible; }
        }

        public bool VisibleBranch
        {
            set { trBranch.Visible = value; }
            get { return trBranch.Visible; }
        }

        public bool VisibleDept
        {
            set {
                trDept.Visible = value; }
            get { return trDept.Visible; }
        }

        public bool VisibleDivision
        {
            set {
               
                trdivision.Visible = value; }
            get { return trdivision.Visible; }
        }

        public bool VisibleUnit
        {
            set { trunit.Visible = value; }
            get { return trunit.Visible; }
        }

        public bool VisibleCateg
        {
            set {
                trcateg.Visible = value; }
            get { return trcateg.Visible; }
        }

        public bool VisibleGroup
        {
            set {
                trgroup.Visible = value; }
            get { return trgroup.Visible; }
        }
        
        public bool VisibleEmp
        {
            set { 
                trEmp.Visible = value; }
            get { return trEmp.Visible; }
        }

        public bool VisibleGrade
        {
            set { trGrade.Visible = value; }
            get { return trGrade.Visible; }
        }

        /// <summary>
        /// Setting a value that matches no rdoEmp item throws ArgumentOutOfRangeException from
        /// RadioButtonList.SelectedValue.
        /// </summary>
        public string rdobtnValue
        {
            set { rdoEmp.SelectedValue = value; }
            get { return rdoEmp.SelectedValue; }
        }

        public bool rdobtnVisible
        {
            set { rdoEmp.Visible = value; }
            get { return rdoEmp.Visible; }
        }

    public string LblEmpMst
    {
        set { lblEmp.Text = value; }
        get { return lblEmp.Text; }
    }

    
        /// <summary>
        /// Despite its name, this sets the division label text.
        /// </summary>
        public string LblIndex
    {
        set { lblDivision.Text = value; }
        get { return lblDivision.Text; }
    }

        public string LblComp
        {
            get { return lblCompany.Text; }
            set { lblCompany.Text = value; }
        }
        public string LblGrade
        {
            set { lblGrade.Text = value; }
            get { return lblGrade.Text; }
        }
        public string LblBranch
        {
            set { lblBranch.Text = value; }
            get { return lblBranch.Text; }
        }
        public string LblDepartment
        {
            set { lblDepartment.Text = value; }
            get { return lblDepartment.Text; }
        }
        public string LblUnit
        {
            set { lblUnit.Text = value; }
            get { return lblUnit.Text; }
        }
        public string LblCategory
        {
            set { lblCategory.Text = value; }
            get { return lblCategory.Text; }
        }
        public string LblGroup
        {
            set { lblGroup.Text = value; }
            get { return lblGroup.Text; }
        }
        public string HdnFilterCond
        {
            set { hdnFilterCond.Value = value; }
            get { return hdnFilterCond.Value; }
        }

        public void SetFocusToCategory()
        {
            
        }

        /// <summary>
        /// Setting the period updates txtbatch, HdnBatch and Session["PayRollSpine3DateRange"]
        /// together.
        /// </summary>
        public string MskPeriod
        {
            set { txtbatch.Text = value;
                HdnBatch.Value = value;
                Session["PayRollSpine3DateRange"] = txtbatch.Text;

            }
            get
            {
                // An empty textbox is reported as null, not "", so callers can test for a missing
                // period with a null check.
                if ((Convert.ToString(txtbatch.Text) == "")) { return null; }
                else
                {
                    return Convert.ToString(txtbatch.Text);
                }
            }
        }


    #endregion
    #region "Common Functions"
    /// <summary>
    /// Names must match exactly and are case-sensitive, for example "Department" rather than
    /// "Dept"; an unknown name changes nothing, and each test is independent, so at most one row is
    /// affected per call.
    /// </summary>
    public void Visibleset(string sColumn, bool status)
    {
        if (sColumn == "Company")
        {
            VisibleCompany = status;
        }
        if (sColumn == "Branch")
        {
            VisibleBranch = status;
        }
        if (sColumn == "Grade")
        {
            VisibleGrade = status;
        }
        if (sColumn == "Department")
        {
            VisibleDept = status;
        }
        if (sColumn == "Division")
        {
            VisibleDivision = status;
        }
        if (sColumn == "Unit")
        {
            VisibleUnit = status;
        }
        if (sColumn == "Category")
        {
            VisibleCateg = status;
        }
        if (sColumn == "Group")
        {
            VisibleGroup = status;
        }
        if (sColumn == "Employee")
        {
            VisibleEmp = status;
        }
    }
        #endregion
    #region "Other Controls"
   
    #endregion

}
