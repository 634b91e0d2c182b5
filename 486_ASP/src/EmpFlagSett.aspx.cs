/*
 * Lets a user filter employees, view their tax and statutory flags in a grid, edit them and save
 * them. The selection view collects comma lists (grade, branch, department, division, unit,
 * category, group, employee) and a company value through hidden fields. Their change handlers copy
 * each value into a text box and rebuild an SQL condition fragment. fillGrid passes a condition
 * rebuilt from those text boxes, plus the employee-status choice, to BridaFen.TaxProjection, which
 * sets up SqlDataSource1. GridView1_RowDataBound loads hidden raw columns into checkboxes, a text
 * box and a drop-down and wires client script, and btnSave_Click reads the ticked rows back and
 * writes them one employee at a time through UpdateEmpFlag.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// Code-behind whose protected control fields are matched to markup controls by id, so renaming a
/// field means renaming the markup id as well.
/// </summary>
public class EmpFlagSett : System.Web.UI.Page
{
    /// <summary>
    /// Created anew from the session's Provider string in fillGrid and btnSave_Click. A page
    /// instance serves one request, so nothing held here survives between postbacks.
    /// </summary>
    private BridaFen.TaxProjection objTaxProj = null;

    /// <summary>
    /// Cell indexes into GridView1 rows, which must match the column order of GridView1's markup.
    /// Column 0 holds the row-selection checkbox and columns 1 and 2 show code and name. Columns 3
    /// to 17 hold the editing controls, and columns 18 to 32 hold their raw stored values. Each raw
    /// column sits 15 places after its control: cchkAdd80D1 is 3 and cAdd80D1 is 18, ctxtdesig is
    /// 11 and cdesig is 26.
    /// </summary>
    const int cchk = 0;
    const int cemp_t_code = 1;
    const int cemp_name = 2;
    const int cchkAdd80D1 = 3;
    const int cchkAdd80D = 4;
    const int cchkAdd80DD = 5;
    const int cchkNRIFlag = 6;
    const int cchkpf_noncont = 7;
    const int cchkIsProfessional = 8;
    const int cchkIsLwfManager = 9;
    const int cchkIsSupervisor = 10;
    const int ctxtdesig = 11;
    const int cdrpstayingin = 12;
    const int cchkIsDirector = 13;
    const int cchklab_flag = 14;
    const int cchkpf_flag = 15;
    const int cchkesic_flag = 16;
    const int cchkSurchargeApp = 17;
    /// <summary>
    /// Raw value columns, hidden in both header and data rows. RowDataBound reads their text to set
    /// the matching controls in columns 3 to 17.
    /// </summary>
    const int cAdd80D1 = 18;
    const int cAdd80D = 19;
    const int cAdd80DD = 20;
    const int cNRIFlag = 21;
    const int cpf_noncont = 22;
    const int cIsProfessional = 23;
    const int cIsLwfManager = 24;
    const int cIsSupervisor = 25;
    const int cdesig = 26;
    const int cstayingin = 27;
    const int cIsDirector = 28;
    const int clab_flag = 29;
    const int cpf_flag = 30;
    const int cesic_flag = 31;
    const int cSurchargeApp = 32;
    /// <summary>
    /// Numeric employee key, hidden from view. btnSave_Click reads it with Convert.ToInt32 to pick
    /// the employee to update.
    /// </summary>
    const int cemp_code = 33;

    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.Label Label1;
    protected System.Web.UI.WebControls.Label lblMsg1;
    protected System.Web.UI.WebControls.Label lblErrMsg1;
    protected System.Web.UI.WebControls.Label lblComp;
    protected System.Web.UI.WebControls.TextBox lComp;
    protected System.Web.UI.WebControls.Label lblGrade;
    protected System.Web.UI.WebControls.TextBox lGrade;
    protected System.Web.UI.WebControls.Label lblBranch;
    protected System.Web.UI.WebControls.TextBox lBranch;
    protected System.Web.UI.WebControls.Label lblDepartment;
    protected System.Web.UI.WebControls.TextBox lDept;
    protected System.Web.UI.WebControls.Label lblDivision;
    protected System.Web.UI.WebControls.TextBox lDivision;
    protected System.Web.UI.WebControls.Label lblUnit;
    protected System.Web.UI.WebControls.TextBox lUnit;
    protected System.Web.UI.WebControls.Label lblCategory;
    protected System.Web.UI.WebControls.TextBox lCategory;
    protected System.Web.UI.WebControls.Label lblGroup;
    protected System.Web.UI.WebControls.TextBox lGroup;
    protected System.Web.UI.WebControls.Label lblEmployee;
    protected System.Web.UI.WebControls.RadioButtonList rdoEmp;
    protected System.Web.UI.WebControls.TextBox lEmp;
    protected System.Web.UI.WebControls.Button btnView;
    protected System.Web.UI.WebControls.Button btnClear;
    protected System.Web.UI.WebControls.View SelectView;
    protected System.Web.UI.WebControls.Label lblDetails;
    protected System.Web.UI.WebControls.Label lblMsg2;
    protected System.Web.UI.WebControls.Label lblErrMsg2;
    protected System.Web.UI.WebControls.GridView GridView1;
    protected System.Web.UI.WebControls.Panel pnlGrid;
    protected System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected System.Web.UI.WebControls.Button btnSave;
    protected System.Web.UI.WebControls.Button btnCancel;
    protected System.Web.UI.WebControls.Button btnBack;
    protected System.Web.UI.WebControls.View EditView;
    /// <summary>
    /// The button handlers move between index 0 and index 1: btnView_Click goes to 1, and
    /// btnBack_Click and btnCancel_Click return to 0.
    /// </summary>
    protected System.Web.UI.WebControls.MultiView MultiView1;
    /// <summary>
    /// Only btnClear_Click touches this field in this class.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField txtHFld;
    /// <summary>
    /// Holds the condition last built by GetFilterCondition. fillGrid does not read it and rebuilds
    /// the condition from the text boxes instead.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hdnFilterCond;
    /// <summary>
    /// On a postback where a Hdn* value changed, ASP.NET raises that field's ValueChanged handler,
    /// which copies the value into the matching text box.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField HdnGrade;
    protected System.Web.UI.WebControls.HiddenField HdnBranch;
    protected System.Web.UI.WebControls.HiddenField HdnDept;
    protected System.Web.UI.WebControls.HiddenField HdnDivision;
    protected System.Web.UI.WebControls.HiddenField HdnUnit;
    protected System.Web.UI.WebControls.HiddenField HdnCategory;
    protected System.Web.UI.WebControls.HiddenField HdnGroup;
    protected System.Web.UI.WebControls.HiddenField HdnEmp;
    protected System.Web.UI.WebControls.HiddenField HdnComp;
    /// <summary>
    /// Set from rdoEmp and passed to GetEmpFlagList as the status argument.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hdnEmpStatus;
    protected System.Web.UI.UpdatePanel UpdatePanel1;
    protected System.Web.UI.HtmlControls.HtmlGenericControl divPageContainer;

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // At the start of each load this shows the invalid-request error, hides
            // divPageContainer and redirects to LogOff.aspx. The empty catch discards exceptions
            // raised inside the block.
            Message.ShowError_UP(this, "* Invalid Request", "Error");
            divPageContainer.Visible = false;
            Response.Redirect("LogOff.aspx");
            return;
        }
        catch (System.Exception)
        { }

        // Message labels are reset on each request, so a message appears only on the postback that
        // set it.
        lblMsg1.Text = "";
        lblMsg2.Text = "";
        lblErrMsg1.Text = "";
        lblErrMsg2.Text = "";
        
        // On first load only, selects the first employee-status option and shows the filter view.
        if (!IsPostBack)
        {
            rdoEmp.Items[0].Selected = true;
            MultiView1.ActiveViewIndex = 0;
        }
    }

    /// <summary>
    /// Theme can only be assigned during PreInit; ASP.NET rejects a change at any later stage.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Turns a comma list into a quoted SQL IN list. Each non-empty piece is wrapped in single
    /// quotes and its embedded quotes are doubled, so "A,,O'B" gives 'A','O''B'. Pieces are not
    /// trimmed, so " A" keeps its space. Empty input, or input made only of commas, returns "",
    /// which leaves the caller's clause as in ().
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string s = "";
        foreach(string d in mStr.Split(new string[] {","}, System.StringSplitOptions.RemoveEmptyEntries))
        {
              s = s + "'" + d.Replace("'", "''") + "',";
        }
    
        if (s != "")
        {
            // When s is non-empty it always ends with the comma added in the loop, so this step
            // drops that last comma.
            if (s.Substring(s.Length - 1, 1) == ",")
            {
                s = s.Substring(0, s.Length - 1);
            }
        }
        return s;
    }

    /// <summary>
    /// Builds a numeric IN list. Each piece is trimmed and kept only if it parses as a long, and
    /// the parsed number is written back: " 5,x, 012" gives 5,12. If no piece parses it returns
    /// NULL, so the clause becomes in (NULL), which matches no row.
    /// </summary>
    private string BuiltNumericString(string mStr)
    {
        string s = "";
        foreach (string d in mStr.Split(new string[] { "," }, System.StringSplitOptions.RemoveEmptyEntries))
        {
            long n;
            if (long.TryParse(d.Trim(), out n))
            {
                s = s + n + ",";
            }
        }

        if (s == "")
        {
            return "NULL";
        }
        return s.Substring(0, s.Length - 1);
    }

    /// <summary>
    /// Builds a WHERE fragment with one " and empinfo.&lt;column&gt; in (...)" clause per non-empty
    /// filter box. Grade, branch and department are text codes quoted by BuiltSqlString, while the
    /// id columns go through BuiltNumericString. With every box empty it returns "". Each clause
    /// starts with " and", so the fragment is built to follow an existing condition.
    /// </summary>
    private string GetFilterCondition()
    {
        System.Text.StringBuilder stb = new System.Text.StringBuilder();
        string[] strArr;

        if (lGrade.Text != "")
        {
            stb.Append(" and empinfo.gr_code in (");
            stb.Append(BuiltSqlString(lGrade.Text));
            stb.Append(")");
        }
        if (lBranch.Text != "")
        {
            stb.Append(" and empinfo.br_code in (");
            stb.Append(BuiltSqlString(lBranch.Text));
            stb.Append(")");
        }
        if (lDept.Text != "")
        {
            stb.Append(" and empinfo.dept in (");
            stb.Append(BuiltSqlString(lDept.Text));
            stb.Append(")");
        }
        if (lDivision.Text != "")
        {
            stb.Append(" and empinfo.divisionid in (");
            stb.Append(BuiltNumericString(lDivision.Text));
            stb.Append(")");
        }
        if (lGroup.Text != "")
        {
            stb.Append(" and empinfo.Groupid in (");
            stb.Append(BuiltNumericString(lGroup.Text));
            stb.Append(")");
        }
        if (lCategory.Text != "")
        {
            stb.Append(" and empinfo.Categoryid in (");
            stb.Append(BuiltNumericString(lCategory.Text));
            stb.Append(")");
        }
        if (lUnit.Text != "")
        {
            stb.Append(" and empinfo.Unitid in (");
            stb.Append(BuiltNumericString(lUnit.Text));
            stb.Append(")");
        }
        if (lEmp.Text != "")
        {
            stb.Append(" and empinfo.emp_code in (");
            stb.Append(BuiltNumericString(lEmp.Text));
            stb.Append(")");
        }
        // The company text is split on '-', and only the second piece is used as the id list:
        // "X-3" adds " and empinfo.Compid in (3)". Text without a '-' adds no clause.
        if (lComp.Text != "")
        {
            strArr = lComp.Text.Split(new char[] { '-' }, System.StringSplitOptions.RemoveEmptyEntries);
            if (strArr.Length > 1)
            {
                stb.Append(" and empinfo.Compid in (");
                stb.Append(BuiltNumericString(strArr[1]));
                stb.Append(")");
            }
        }

        return stb.ToString();
    }

    /// <summary>
    /// Copies the picked grades into lGrade and strips at most one trailing and one leading comma,
    /// so ",A,B," becomes "A,B". It clears lEmp whenever the value is non-empty. Unlike the
    /// branch-to-group handlers, it rebuilds hdnFilterCond even when the value is empty.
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
                // A lone "," becomes "" here, and the method returns without rebuilding
                // hdnFilterCond.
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

        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same comma cleanup as HdnGrade_ValueChanged. Here hdnFilterCond is rebuilt only inside the
    /// non-empty branch, so an empty value leaves the previous condition in hdnFilterCond.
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
    }

    /// <summary>
    /// Same pattern as HdnBranch_ValueChanged, applied to departments.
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
    }

    /// <summary>
    /// Same pattern as HdnBranch_ValueChanged. Division ids later pass through BuiltNumericString,
    /// so pieces that are not numbers are dropped from the clause.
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
    }

    /// <summary>
    /// Same pattern as HdnBranch_ValueChanged, applied to units, which are numeric ids.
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
    }

    /// <summary>
    /// Same pattern as HdnBranch_ValueChanged, applied to categories, which are numeric ids.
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
    }

    /// <summary>
    /// Same pattern as HdnBranch_ValueChanged, applied to groups, which are numeric ids.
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
    }

    /// <summary>
    /// Cleans the employee list like the other handlers but clears no other filter. It rebuilds
    /// hdnFilterCond whether or not the list is empty, except after a lone comma.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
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
        }

        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Stores the chosen status, which the next fillGrid call passes to GetEmpFlagList.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }

    /// <summary>
    /// Resets every hidden selection, the stored condition and the visible filter boxes. Assigning
    /// Hdn* values in code does not raise their ValueChanged events, so the text boxes must be
    /// cleared here directly.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        HdnComp.Value = "";

        hdnFilterCond.Value = "";
        txtHFld.Value = "";

        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        lComp.Text = "";
        // Selects the first status option; hdnEmpStatus is left as it was.
        rdoEmp.Items[0].Selected = true;
    }

    /// <summary>
    /// Only copies the value, with no comma cleanup and no condition rebuild. The company clause
    /// appears the next time GetFilterCondition runs, which fillGrid calls directly.
    /// </summary>
    protected void HdnComp_ValueChanged(object sender, EventArgs e)
    {
        lComp.Text = HdnComp.Value;
    }

    /// <summary>
    /// Binds the grid data source before switching to view 1, so the grid view opens with the
    /// filtered rows.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        fillGrid();
        MultiView1.ActiveViewIndex = 1;
    }

    /// <summary>
    /// Creates a fresh TaxProjection for the session's Provider string. GetEmpFlagList then sets up
    /// SqlDataSource1, passed by ref, using a condition rebuilt from the current text boxes and the
    /// hdnEmpStatus value. View, paging and a successful save all reload through this method.
    /// </summary>
    private void fillGrid()
    {
        objTaxProj = new BridaFen.TaxProjection(Convert.ToString(Session["Provider"]));
        objTaxProj.GetEmpFlagList(ref SqlDataSource1, GetFilterCondition(), hdnEmpStatus.Value);
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Formats each row as it binds. The header branch sets titles, tooltips and widths. The data
    /// branch loads the hidden raw values into the editing controls and adds client handlers. Both
    /// branches hide the same cells, which keeps header and data columns aligned. Any exception is
    /// stored in SpineCommon.GlobalFunctions.gException, and the user is sent to ErrorPage.aspx.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            CheckBox chkAdd80D1;
            CheckBox chkAdd80D;
            CheckBox chkAdd80DD;
            CheckBox chkNRIFlag;
            CheckBox chkpf_noncont;
            CheckBox chkIsProfessional;
            CheckBox chkIsLwfManager;
            CheckBox chkIsSupervisor;
            CheckBox chkIsDirector;
            TextBox txtdesig;
            DropDownList drpstayingin;

            CheckBox chklab_flag;
            CheckBox chkpf_flag;
            CheckBox chkesic_flag;
            CheckBox chkSurchargeApp;

            
            string empDet;
            string headerTxt;
            string toolTipTxt;

            CheckBox chkItem;
            TextBox txtItem;
            DropDownList drpItem;
            
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cemp_t_code].Text = "Emp Code";
                e.Row.Cells[cemp_name].Text = "Emp Name";
                e.Row.Cells[cchkAdd80D1].Text = "Extra Deduction For 80D (Parents not Sr. Citizen)";
                e.Row.Cells[cchkAdd80D].Text = "Extra Deduction For 80D & 80DDB (Parents Sr. Citizen)";
                e.Row.Cells[cchkAdd80DD].Text = "DED Under 80DD (Serious Disability)";
                e.Row.Cells[cchkNRIFlag].Text = "NRI Employee";
                // This header holds HTML line breaks, which the data-row code turns into spaces
                // when it reuses the text for hover details.
                e.Row.Cells[cchkpf_noncont].Text = "Physically<br/>Disable<br/>/Blind<br/>/Handicapped";
                e.Row.Cells[cchkIsProfessional].Text = "Professional Employee";
                e.Row.Cells[cchkIsLwfManager].Text = "LWF Manager";
                e.Row.Cells[cchkIsSupervisor].Text = "LWF Supervisor";
                // These four editing columns get empty titles and are hidden further down along
                // with their raw values. Their checkboxes are still bound, and btnSave_Click still
                // reads them.
                e.Row.Cells[cchklab_flag].Text = "";
                e.Row.Cells[cchkpf_flag].Text = "";
                e.Row.Cells[cchkesic_flag].Text = "";
                e.Row.Cells[cchkSurchargeApp].Text = "";
                e.Row.Cells[ctxtdesig].Text = "Occupational Classification of Employment(Code)";
                e.Row.Cells[cdrpstayingin].Text = "Staying In";
                e.Row.Cells[cchkIsDirector].Text = "Is the employee a director or a person with substantial interest in the company";

                e.Row.Cells[cchkAdd80D1].ToolTip = "Claiming Extra Deduction For 80D for Parents(Parents are not Senior Citizen)";
                e.Row.Cells[cchkAdd80D].ToolTip = "Claiming Extra Deduction for 80D & 80DDB as Parents are Senior Citizen";
                e.Row.Cells[cchkAdd80DD].ToolTip = "Claiming Additional DED Under 80DD where Self/Dependent had Serious Disability.";
                e.Row.Cells[cchkNRIFlag].ToolTip = "Do not deduct INCOME TAX as Employee is NRI";
                e.Row.Cells[cchkpf_noncont].ToolTip = "Person is Physically Disable/Blind/orthopedically Handicap";
                e.Row.Cells[cchkIsProfessional].ToolTip = "Do not consider this employee for TDS - Employed as professional";
                e.Row.Cells[cchkIsLwfManager].ToolTip = "Mark as LWF Manager";
                e.Row.Cells[cchkIsSupervisor].ToolTip = "Mark as LWF Supervisor";
                e.Row.Cells[cchklab_flag].ToolTip = "";
                e.Row.Cells[cchkpf_flag].ToolTip = "";
                e.Row.Cells[cchkesic_flag].ToolTip = "";
                e.Row.Cells[cchkSurchargeApp].ToolTip = "";
                e.Row.Cells[ctxtdesig].ToolTip = "For FORM 24";
                e.Row.Cells[cdrpstayingin].ToolTip = "For Perks & Recovery entry";
                e.Row.Cells[cchkIsDirector].ToolTip = "For FORM 12 BA";

                // Widths are set only on header cells.
                e.Row.Cells[cchk].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cemp_t_code].Width = new Unit(80, UnitType.Pixel);

                e.Row.Cells[cemp_name].Width = new Unit(150, UnitType.Pixel);
                e.Row.Cells[cemp_name].Wrap = false;

                e.Row.Cells[cchkAdd80D1].Width = new Unit(80, UnitType.Pixel);
                e.Row.Cells[cchkAdd80D].Width = new Unit(80, UnitType.Pixel);
                e.Row.Cells[cchkAdd80DD].Width = new Unit(80, UnitType.Pixel);
                e.Row.Cells[cchkNRIFlag].Width = new Unit(80, UnitType.Pixel);
                e.Row.Cells[cchkpf_noncont].Width = new Unit(80, UnitType.Pixel);
                e.Row.Cells[cchkIsProfessional].Width = new Unit(80, UnitType.Pixel);
                e.Row.Cells[cchkIsLwfManager].Width = new Unit(80, UnitType.Pixel);
                e.Row.Cells[cchkIsSupervisor].Width = new Unit(80, UnitType.Pixel);
                e.Row.Cells[cchklab_flag].Width = new Unit(80, UnitType.Pixel);
                e.Row.Cells[cchkpf_flag].Width = new Unit(80, UnitType.Pixel);
                e.Row.Cells[cchkesic_flag].Width = new Unit(80, UnitType.Pixel);
                e.Row.Cells[cchkSurchargeApp].Width = new Unit(80, UnitType.Pixel);
                e.Row.Cells[ctxtdesig].Width = new Unit(80, UnitType.Pixel);
                e.Row.Cells[cdrpstayingin].Width = new Unit(80, UnitType.Pixel);
                e.Row.Cells[cchkIsDirector].Width = new Unit(80, UnitType.Pixel);

                // Hides the raw value columns and the four lab, pf, esic and surcharge editing
                // columns.
                e.Row.Cells[cemp_code].Visible = false;
                e.Row.Cells[cAdd80D1].Visible = false;
                e.Row.Cells[cAdd80D].Visible = false;
                e.Row.Cells[cAdd80DD].Visible = false;
                e.Row.Cells[cNRIFlag].Visible = false;
                e.Row.Cells[cpf_noncont].Visible = false;
                e.Row.Cells[cIsProfessional].Visible = false;
                e.Row.Cells[cIsLwfManager].Visible = false;
                e.Row.Cells[cIsSupervisor].Visible = false;
                e.Row.Cells[clab_flag].Visible = false;
                e.Row.Cells[cpf_flag].Visible = false;
                e.Row.Cells[cesic_flag].Visible = false;
                e.Row.Cells[cSurchargeApp].Visible = false;
                e.Row.Cells[cdesig].Visible = false;
                e.Row.Cells[cstayingin].Visible = false;
                e.Row.Cells[cIsDirector].Visible = false;
                e.Row.Cells[cchklab_flag].Visible = false;
                e.Row.Cells[cchkpf_flag].Visible = false;
                e.Row.Cells[cchkesic_flag].Visible = false;
                e.Row.Cells[cchkSurchargeApp].Visible = false;
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                chkAdd80D1 = null;
                chkAdd80D = null;
                chkAdd80DD = null;
                chkNRIFlag = null;
                chkpf_noncont = null;
                chkIsProfessional = null;
                chkIsLwfManager = null;
                chkIsSupervisor = null;
                chkIsDirector = null;
                chklab_flag = null;
                chkpf_flag = null;
                chkesic_flag = null;
                chkSurchargeApp = null;
                txtdesig = null;
                drpstayingin = null;

                // Hides the same cells as the header branch.
                e.Row.Cells[cemp_code].Visible = false;
                e.Row.Cells[cAdd80D1].Visible = false;
                e.Row.Cells[cAdd80D].Visible = false;
                e.Row.Cells[cAdd80DD].Visible = false;
                e.Row.Cells[cNRIFlag].Visible = false;
                e.Row.Cells[cpf_noncont].Visible = false;
                e.Row.Cells[cIsProfessional].Visible = false;
                e.Row.Cells[cIsLwfManager].Visible = false;
                e.Row.Cells[cIsSupervisor].Visible = false;
                e.Row.Cells[clab_flag].Visible = false;
                e.Row.Cells[cpf_flag].Visible = false;
                e.Row.Cells[cesic_flag].Visible = false;
                e.Row.Cells[cSurchargeApp].Visible = false;
                e.Row.Cells[cdesig].Visible = false;
                e.Row.Cells[cstayingin].Visible = false;
                e.Row.Cells[cIsDirector].Visible = false;
                e.Row.Cells[cchklab_flag].Visible = false;
                e.Row.Cells[cchkpf_flag].Visible = false;
                e.Row.Cells[cchkesic_flag].Visible = false;
                e.Row.Cells[cchkSurchargeApp].Visible = false;
                
                e.Row.Cells[cemp_name].Wrap = false;
                empDet = "";
                headerTxt = "";
                toolTipTxt = "";
                chkItem = null;
                txtItem = null;
                drpItem = null;

                // Starts after the selection, code and name columns. Cells hidden above fail the
                // Visible check, so only columns 3 to 13 get handlers.
                for (int i = 3; i < e.Row.Cells.Count; i++)
                {
                    if (e.Row.Cells[i].Visible)
                    {
                        empDet = "";
                        headerTxt = "";
                        toolTipTxt = "";

                        // Hover details combine "code - name" for this row with the title and
                        // tooltip of column i, both set in the header branch. For example, code
                        // 101 and title "LWF Manager" show "101 - <name>" and "LWF Manager".
                        empDet = Convert.ToString(Server.HtmlDecode(e.Row.Cells[cemp_t_code].Text).Trim()) + " - " + Convert.ToString(Server.HtmlDecode(e.Row.Cells[cemp_name].Text).Trim());
                        headerTxt = Convert.ToString(Server.HtmlDecode(GridView1.HeaderRow.Cells[i].Text).Trim()).Replace("<br/>", " ");
                        toolTipTxt = Convert.ToString(Server.HtmlDecode(GridView1.HeaderRow.Cells[i].ToolTip).Trim());

                        e.Row.Cells[i].HorizontalAlign = HorizontalAlign.Center;
                        e.Row.Cells[i].Attributes.Add("onmouseover", "show_details('" + empDet + "','" + headerTxt + "','" + toolTipTxt + "'," + e.Row.RowIndex + "," + i + ")");
                        // On mouse-out, show_details is called with empty strings for the same row
                        // and column.
                        e.Row.Cells[i].Attributes.Add("onmouseout", "show_details('','',''," + e.Row.RowIndex + "," + i + ")");

                        // The editing control is read from Controls[1] of the template cell. Its
                        // type decides the wiring: a checkbox calls AutoRowSelect on click, and a
                        // text box or drop-down calls it on change.
                        if (e.Row.Cells[i].Controls[1].GetType() == typeof(CheckBox))
                        {
                            chkItem = (CheckBox)e.Row.Cells[i].Controls[1];
                            if (chkItem != null)
                            {
                                chkItem.Attributes.Add("onclick", "AutoRowSelect(" + e.Row.RowIndex + ")");
                            }
                        }

                        if (e.Row.Cells[i].Controls[1].GetType() == typeof(TextBox))
                        {
                            txtItem = (TextBox)e.Row.Cells[i].Controls[1];
                            if (txtItem != null)
                            {
                                txtItem.Attributes.Add("onchange", "AutoRowSelect(" + e.Row.RowIndex + ")");
                            }
                        }

                        if (e.Row.Cells[i].Controls[1].GetType() == typeof(DropDownList))
                        {
                            drpItem = (DropDownList)e.Row.Cells[i].Controls[1];
                            if (drpItem != null)
                            {
                                drpItem.Attributes.Add("onchange", "AutoRowSelect(" + e.Row.RowIndex + ")");
                            }
                        }
                    }
                }
                
                // FindControl returns null when a template lacks the id, and each null check below
                // then leaves that control alone.
                chkAdd80D1 = (CheckBox)e.Row.FindControl("chkAdd80D1");
                chkAdd80D = (CheckBox)e.Row.FindControl("chkAdd80D");
                chkAdd80DD = (CheckBox)e.Row.FindControl("chkAdd80DD");
                chkNRIFlag = (CheckBox)e.Row.FindControl("chkNRIFlag");
                chkpf_noncont = (CheckBox)e.Row.FindControl("chkpf_noncont");
                chkIsProfessional = (CheckBox)e.Row.FindControl("chkIsProfessional");
                chkIsLwfManager = (CheckBox)e.Row.FindControl("chkIsLwfManager");
                chkIsSupervisor = (CheckBox)e.Row.FindControl("chkIsSupervisor");
                txtdesig = (TextBox)e.Row.FindControl("txtdesig");
                drpstayingin = (DropDownList)e.Row.FindControl("drpstayingin");
                chkIsDirector = (CheckBox)e.Row.FindControl("chkIsDirector");
                chklab_flag = (CheckBox)e.Row.FindControl("chklab_flag");
                chkpf_flag = (CheckBox)e.Row.FindControl("chkpf_flag");
                chkesic_flag = (CheckBox)e.Row.FindControl("chkesic_flag");
                chkSurchargeApp = (CheckBox)e.Row.FindControl("chkSurchargeApp");
                
                // Flags stored as "1" check the box, and any other text, including a blank cell,
                // unchecks it. The same rule applies to 80D, 80DD and pf_noncont.
                if (chkAdd80D1 != null)
                {
                    if (Convert.ToString(Server.HtmlDecode(e.Row.Cells[cAdd80D1].Text).Trim()) == "1")
                    {
                        chkAdd80D1.Checked = true;
                    }
                    else
                    {
                        chkAdd80D1.Checked = false;
                    }
                }

                if (chkAdd80D != null)
                {
                    if (Convert.ToString(Server.HtmlDecode(e.Row.Cells[cAdd80D].Text).Trim()) == "1")
                    {
                        chkAdd80D.Checked = true;
                    }
                    else
                    {
                        chkAdd80D.Checked = false;
                    }
                }

                if (chkAdd80DD != null)
                {
                    if (Convert.ToString(Server.HtmlDecode(e.Row.Cells[cAdd80DD].Text).Trim()) == "1")
                    {
                        chkAdd80DD.Checked = true;
                    }
                    else
                    {
                        chkAdd80DD.Checked = false;
                    }
                }

                // NRI, professional, LWF manager, LWF supervisor, director and surcharge flags
                // check their box only for "Y", not "1".
                if (chkNRIFlag != null)
                {
                    if (Convert.ToString(Server.HtmlDecode(e.Row.Cells[cNRIFlag].Text).Trim()) == "Y")
                    {
                        chkNRIFlag.Checked = true;
                    }
                    else
                    {
                        chkNRIFlag.Checked = false;
                    }
                }

                if (chkpf_noncont != null)
                {
                    if (Convert.ToString(Server.HtmlDecode(e.Row.Cells[cpf_noncont].Text).Trim()) == "1")
                    {
                        chkpf_noncont.Checked = true;
                    }
                    else
                    {
                        chkpf_noncont.Checked = false;
                    }
                }

                if (chkIsProfessional != null)
                {
                    if (Convert.ToString(Server.HtmlDecode(e.Row.Cells[cIsProfessional].Text).Trim()) == "Y")
                    {
                        chkIsProfessional.Checked = true;
                    }
                    else
                    {
                        chkIsProfessional.Checked = false;
                    }
                }

                if (chkIsLwfManager != null)
                {
                    if (Convert.ToString(Server.HtmlDecode(e.Row.Cells[cIsLwfManager].Text).Trim()) == "Y")
                    {
                        chkIsLwfManager.Checked = true;
                    }
                    else
                    {
                        chkIsLwfManager.Checked = false;
                    }
                }

                if (chkIsSupervisor != null)
                {
                    if (Convert.ToString(Server.HtmlDecode(e.Row.Cells[cIsSupervisor].Text).Trim()) == "Y")
                    {
                        chkIsSupervisor.Checked = true;
                    }
                    else
                    {
                        chkIsSupervisor.Checked = false;
                    }
                }

                // The designation code is copied as trimmed text into the text box.
                if (txtdesig != null)
                {
                    txtdesig.Text = Convert.ToString(Server.HtmlDecode(e.Row.Cells[cdesig].Text).Trim());
                }

                // Only "M" or "N" is pushed into the drop-down. Any other stored value leaves its
                // current selection unchanged.
                if (drpstayingin != null)
                {
                    if ((Convert.ToString(Server.HtmlDecode(e.Row.Cells[cstayingin].Text).Trim()) == "M") || (Convert.ToString(Server.HtmlDecode(e.Row.Cells[cstayingin].Text).Trim()) == "N"))
                    {
                        drpstayingin.SelectedValue = Convert.ToString(Server.HtmlDecode(e.Row.Cells[cstayingin].Text).Trim());
                    }
                }

                if (chkIsDirector != null)
                {
                    if (Convert.ToString(Server.HtmlDecode(e.Row.Cells[cIsDirector].Text).Trim()) == "Y")
                    {
                        chkIsDirector.Checked = true;
                    }
                    else
                    {
                        chkIsDirector.Checked = false;
                    }
                }

                // Lab, pf and esic flags use "1", like the 80D group, even though their columns
                // are hidden.
                if (chklab_flag != null)
                {
                    if (Convert.ToString(Server.HtmlDecode(e.Row.Cells[clab_flag].Text).Trim()) == "1")
                    {
                        chklab_flag.Checked = true;
                    }
                    else
                    {
                        chklab_flag.Checked = false;
                    }
                }

                if (chkpf_flag != null)
                {
                    if (Convert.ToString(Server.HtmlDecode(e.Row.Cells[cpf_flag].Text).Trim()) == "1")
                    {
                        chkpf_flag.Checked = true;
                    }
                    else
                    {
                        chkpf_flag.Checked = false;
                    }
                }

                if (chkesic_flag != null)
                {
                    if (Convert.ToString(Server.HtmlDecode(e.Row.Cells[cesic_flag].Text).Trim()) == "1")
                    {
                        chkesic_flag.Checked = true;
                    }
                    else
                    {
                        chkesic_flag.Checked = false;
                    }
                }

                if (chkSurchargeApp != null)
                {
                    if (Convert.ToString(Server.HtmlDecode(e.Row.Cells[cSurchargeApp].Text).Trim()) == "Y")
                    {
                        chkSurchargeApp.Checked = true;
                    }
                    else
                    {
                        chkSurchargeApp.Checked = false;
                    }
                }
            }
        }
        catch (System.Exception ex)
        {
            // Stores the exception where the error page can read it, then redirects to that page.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Runs fillGrid again after a page change so the data source is set up for the new page.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        fillGrid();
    }

    /// <summary>
    /// Saves the flags of each ticked row on the current grid page, with one UpdateEmpFlag call per
    /// employee. It stops at the first failed update, and rows written before that failure stay
    /// saved. After the loop, result reflects the last row attempted.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        { 
            CheckBox chkItem;
            CheckBox chkAdd80D1;
            CheckBox chkAdd80D;
            CheckBox chkAdd80DD;
            CheckBox chkNRIFlag;
            CheckBox chkpf_noncont;
            CheckBox chkIsProfessional;
            CheckBox chkIsLwfManager;
            CheckBox chkIsSupervisor;
            CheckBox chkIsDirector;
            CheckBox chklab_flag;
            CheckBox chkpf_flag;
            CheckBox chkesic_flag;
            CheckBox chkSurchargeApp;

            TextBox txtdesig;
            DropDownList drpstayingin;

            // Records whether any row was ticked; it is checked only after the loop finishes.
            bool empChecked = false;
            bool result = false;

            // One TaxProjection is reused for every ticked row, which is why all flag properties
            // are reset before each row.
            objTaxProj = new BridaFen.TaxProjection(Convert.ToString(Session["Provider"]));

            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chkItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chkItem != null)
                {
                    if (chkItem.Checked == true)
                    {
                        empChecked = true;
                        chkAdd80D1 = (CheckBox)GridView1.Rows[i].FindControl("chkAdd80D1");
                        chkAdd80D = (CheckBox)GridView1.Rows[i].FindControl("chkAdd80D");
                        chkAdd80DD = (CheckBox)GridView1.Rows[i].FindControl("chkAdd80DD");
                        chkNRIFlag = (CheckBox)GridView1.Rows[i].FindControl("chkNRIFlag");
                        chkpf_noncont = (CheckBox)GridView1.Rows[i].FindControl("chkpf_noncont");
                        chkIsProfessional = (CheckBox)GridView1.Rows[i].FindControl("chkIsProfessional");
                        chkIsLwfManager = (CheckBox)GridView1.Rows[i].FindControl("chkIsLwfManager");
                        chkIsSupervisor = (CheckBox)GridView1.Rows[i].FindControl("chkIsSupervisor");
                        txtdesig = (TextBox)GridView1.Rows[i].FindControl("txtdesig");
                        drpstayingin = (DropDownList)GridView1.Rows[i].FindControl("drpstayingin");
                        chkIsDirector = (CheckBox)GridView1.Rows[i].FindControl("chkIsDirector");
                        chklab_flag = (CheckBox)GridView1.Rows[i].FindControl("chklab_flag");
                        chkpf_flag = (CheckBox)GridView1.Rows[i].FindControl("chkpf_flag");
                        chkesic_flag = (CheckBox)GridView1.Rows[i].FindControl("chkesic_flag");
                        chkSurchargeApp = (CheckBox)GridView1.Rows[i].FindControl("chkSurchargeApp");
                        
                        // Defaults are 0 or "N" for flags and "" for designation and staying-in.
                        // Without this reset, a row missing a control would carry the previous
                        // row's value into its update.
                        objTaxProj.EmpFlag_Add80D1 = 0;
                        objTaxProj.EmpFlag_Add80D = 0;
                        objTaxProj.EmpFlag_Add80DD = 0;
                        objTaxProj.EmpFlag_NRIFlag = "N";
                        objTaxProj.EmpFlag_pf_noncont = 0;
                        objTaxProj.EmpFlag_IsProfessional = "N";
                        objTaxProj.EmpFlag_IsLwfManager = "N";
                        objTaxProj.EmpFlag_IsSupervisor = "N";
                        objTaxProj.EmpFlag_IsDirector = "N";
                        objTaxProj.EmpFlag_lab_flag = 0;
                        objTaxProj.EmpFlag_pf_flag = 0;
                        objTaxProj.EmpFlag_esic_flag = 0;
                        objTaxProj.EmpFlag_SurchargeApp = "N";
                        objTaxProj.EmpFlag_desig = "";
                        objTaxProj.EmpFlag_stayingin = "";

                        if (chkAdd80D1 != null)
                        {
                            if (chkAdd80D1.Checked == true)
                            {
                                objTaxProj.EmpFlag_Add80D1 = 1;
                            }
                        }

                        if (chkAdd80D != null)
                        {
                            if (chkAdd80D.Checked == true)
                            {
                                objTaxProj.EmpFlag_Add80D = 1;
                            }
                        }

                        if (chkAdd80DD != null)
                        {
                            if (chkAdd80DD.Checked == true)
                            {
                                objTaxProj.EmpFlag_Add80DD = 1;
                            }
                        }

                        if (chkNRIFlag != null)
                        {
                            if (chkNRIFlag.Checked == true)
                            {
                                objTaxProj.EmpFlag_NRIFlag = "Y";
                            }
                        }

                        if (chkpf_noncont != null)
                        {
                            if (chkpf_noncont.Checked == true)
                            {
                                objTaxProj.EmpFlag_pf_noncont = 1;
                            }
                        }

                        if (chkIsProfessional != null)
                        {
                            if (chkIsProfessional.Checked == true)
                            {
                                objTaxProj.EmpFlag_IsProfessional = "Y";
                            }
                        }

                        if (chkIsLwfManager != null)
                        {
                            if (chkIsLwfManager.Checked == true)
                            {
                                objTaxProj.EmpFlag_IsLwfManager = "Y";
                            }
                        }

                        if (chkIsSupervisor != null)
                        {
                            if (chkIsSupervisor.Checked == true)
                            {
                                objTaxProj.EmpFlag_IsSupervisor = "Y";
                            }
                        }

                        if (txtdesig != null)
                        {
                            objTaxProj.EmpFlag_desig = txtdesig.Text.Trim();
                        }

                        if (drpstayingin != null)
                        {
                            // Sends the drop-down's selected value unchanged.
                            objTaxProj.EmpFlag_stayingin = drpstayingin.SelectedValue;
                        }

                        if (chkIsDirector != null)
                        {
                            if (chkIsDirector.Checked == true)
                            {
                                objTaxProj.EmpFlag_IsDirector = "Y";
                            }
                        }

                        if (chklab_flag != null)
                        {
                            if (chklab_flag.Checked == true)
                            {
                                objTaxProj.EmpFlag_lab_flag = 1;
                            }
                        }

                        if (chkpf_flag != null)
                        {
                            if (chkpf_flag.Checked == true)
                            {
                                objTaxProj.EmpFlag_pf_flag = 1;
                            }
                        }

                        if (chkesic_flag != null)
                        {
                            if (chkesic_flag.Checked == true)
                            {
                                objTaxProj.EmpFlag_esic_flag = 1;
                            }
                        }

                        if (chkSurchargeApp != null)
                        {
                            if (chkSurchargeApp.Checked == true)
                            {
                                objTaxProj.EmpFlag_SurchargeApp = "Y";
                            }
                        }

                        // Reads the employee key from the hidden cemp_code cell. Text that is not
                        // an integer throws here and lands in the catch, so earlier ticked rows
                        // stay saved and the user goes to the error page.
                        objTaxProj.EmpFlag_emp_code=Convert.ToInt32(Server.HtmlDecode(GridView1.Rows[i].Cells[cemp_code].Text));
                        if(objTaxProj.UpdateEmpFlag())
                        {
                            result = true;
                        }
                        else
                        {
                            result = false;
                            // break leaves result false and skips the remaining ticked rows.
                            break;
                        }
                    }
                }
            }

            // With no ticked row, only the info message is shown and nothing is written.
            if (empChecked == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
                return;
            }

            if (result == true)
            {
                // Rebinds after a successful save so the grid shows the stored values.
                fillGrid();
                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
            }
            else
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
            }
        }
        catch (System.Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Returns to the filter view without saving; edits in the grid are not written.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Runs after each bind and counts only the rows of the current page. With no rows it shows an
    /// info message, hides Save and Cancel and shrinks pnlGrid to 5 px. Otherwise the panel gets
    /// 400 px and both buttons are shown again.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
            btnSave.Visible = false;
            btnCancel.Visible = false;
            pnlGrid.Height = new Unit(5, UnitType.Pixel);
        }
        else
        {
            pnlGrid.Height = new Unit(400, UnitType.Pixel);
            btnSave.Visible = true;
            btnCancel.Visible = true;
        }
    }
}
